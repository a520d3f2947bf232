/*
 * Declares data access for DuplicatePersonPair records: inherited get, save and delete, a
 * duplicate search, an existence check, a method filter, lookups by either person and a count.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public interface IDuplicatePersonPairProvider : IProvider<DuplicatePersonPair>, IGetProvider<DuplicatePersonPair>, ISaveProvider<DuplicatePersonPair>, IDeleteProvider<DuplicatePersonPair>
	{
        /// <summary>
        /// The flag limits the search to tournament participants when true.
        /// </summary>
        List<DuplicatePersonPair> FindDuplicates(bool onlyTournamentParticipants);
        /// <summary>
        /// Pairs carry distinct first and second person ids, so argument order may matter for the
        /// match.
        /// </summary>
        bool ExistsByPersonIds(long firstPersonID, long secondPersonID);
        /// <summary>
        /// Filters pairs by an integer method code.
        /// </summary>
        List<DuplicatePersonPair> GetByMethod(int method);
        List<DuplicatePersonPair> GetDuplicatePersonPairsByFirstPersonIds(IEnumerable<long> firstPersonIds);
        List<DuplicatePersonPair> GetDuplicatePersonPairsByFirstPersonId(long id);
        List<DuplicatePersonPair> GetDuplicatePersonPairsBySecondPersonIds(IEnumerable<long> secondPersonIds);
        List<DuplicatePersonPair> GetDuplicatePersonPairsBySecondPersonId(long id);
        int GetCount();
	}
}
