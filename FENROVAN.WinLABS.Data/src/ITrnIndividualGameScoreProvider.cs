/*
 * TrnIndividualGameScore provider contract. Besides the shared get, save and delete operations, it
 * inherits IForTransmittalProvider, so it also lists every score selected for transmittal. It adds
 * lookups by team participant and person, a count, and a games-bowled query.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;
namespace FENROVAN.WinLABS.Data
{
    public interface ITrnIndividualGameScoreProvider :
        IProvider<TrnIndividualGameScore>,
        IGetProvider<TrnIndividualGameScore>,
        ISaveProvider<TrnIndividualGameScore>,
        IDeleteProvider<TrnIndividualGameScore>,
         IForTransmittalProvider<TrnIndividualGameScore>
    {
        List<TrnIndividualGameScore> GetTrnIndividualGameScoresByTrnTeamParticipantIds(IEnumerable<long> trnTeamParticipantIds);
        List<TrnIndividualGameScore> GetTrnIndividualGameScoresByTrnTeamParticipantId(long id);
        List<TrnIndividualGameScore> GetTrnIndividualGameScoresByPersonIds(IEnumerable<long> personIds);
        List<TrnIndividualGameScore> GetTrnIndividualGameScoresByPersonId(long id);
        int GetCount();
        /// <summary>
        /// Combines a list of event ids, one TrnVirtualEvent id and one person id in a single call.
        /// It returns TrnGamesBowled rows rather than score entities.
        /// </summary>
        List<TrnGamesBowled> GetGamesBowled(List<long> eventIds, long trnVirtualEventID, long personId);
	}
}
