/*
 * TrnIndividualPrize provider contract. It adds lookups keyed by check, division, team
 * participant, person and session, plus a count and a bulk delete by division, to the shared get,
 * save and delete operations.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public interface ITrnIndividualPrizeProvider :
        IProvider<TrnIndividualPrize>,
        IGetProvider<TrnIndividualPrize>,
        ISaveProvider<TrnIndividualPrize>,
        IDeleteProvider<TrnIndividualPrize>
    {
        /// <summary>
        /// Every key except session has a batch form taking any sequence of ids and a single-id
        /// form. All of them return lists.
        /// </summary>
        List<TrnIndividualPrize> GetTrnIndividualPrizesByTrnCheckIds(IEnumerable<long> trnCheckIds);
        List<TrnIndividualPrize> GetTrnIndividualPrizesByTrnCheckId(long id);
        List<TrnIndividualPrize> GetTrnIndividualPrizesByTrnDivisionIds(IEnumerable<long> trnDivisionIds);
        List<TrnIndividualPrize> GetTrnIndividualPrizesByTrnDivisionId(long id);
        List<TrnIndividualPrize> GetTrnIndividualPrizesByTrnTeamParticipantIds(IEnumerable<long> trnTeamParticipantIds);
        List<TrnIndividualPrize> GetTrnIndividualPrizesByTrnTeamParticipantId(long id);
        List<TrnIndividualPrize> GetTrnIndividualPrizesByPersonIds(IEnumerable<long> personIds);
        List<TrnIndividualPrize> GetTrnIndividualPrizesByPersonId(long id);
        int GetCount();

        /// <summary>
        /// Deletes by division id rather than by prize id, and returns an int.
        /// </summary>
        int DeleteByDivisionId(long divisionId);
        /// <summary>
        /// Keyed by session id, and offered only in single-id form.
        /// </summary>
        List<TrnIndividualPrize> GetTrnIndividualPrizesBySessionId(long id);
	}
}
