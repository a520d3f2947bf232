/*
 * Declares the duplicate-person-pair service. It adds lookups by first and second person, lookup
 * by method, ownership transfer, duplicate search and ignoring a pair to the inherited data
 * operations.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IDuplicatePersonPairService : IDataChangeService<DuplicatePersonPair>
    {
        List<DuplicatePersonPair> GetDuplicatePersonPairsByFirstPersonIds(IEnumerable<long> firstPersonIds);
        List<DuplicatePersonPair> GetDuplicatePersonPairsByFirstPersonId(long id);
        List<DuplicatePersonPair> GetDuplicatePersonPairsBySecondPersonIds(IEnumerable<long> secondPersonIds);
        List<DuplicatePersonPair> GetDuplicatePersonPairsBySecondPersonId(long id);
        /// <summary>
        /// The method id is an int, while the other lookups use long ids.
        /// </summary>
        List<DuplicatePersonPair> GetByMethod(int id);
        ChangeResponse ChangeOwner(long fromPersonId, long targetPersonId);

        /// <summary>
        /// Takes only a bool that limits the search to tournament participants. Results are not
        /// returned, so they must be read back through the getters.
        /// </summary>
        void FindDuplicates(bool onlyTournamentParticipants);

        /// <summary>
        /// Takes a pair id and returns nothing.
        /// </summary>
        void IgnorePair(long id);
    }
}
