/*
 * Extends IDataChangeService for TrnIndividualGameScore with lookups by team participant or by
 * person, a member that adds a score, and a query of games bowled across events.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tournament
{        
    public interface ITrnIndividualGameScoreService : IDataChangeService<FENROVAN.WinLABS.Entities.TrnIndividualGameScore>
    {
        List<TrnIndividualGameScore> GetTrnIndividualGameScoresByTrnTeamParticipantIds(IEnumerable<long> TrnTeamParticipantIds);
        List<FENROVAN.WinLABS.Entities.TrnIndividualGameScore> GetTrnIndividualGameScoresByTrnTeamParticipantId(long id);
        List<FENROVAN.WinLABS.Entities.TrnIndividualGameScore> GetTrnIndividualGameScoresByPersonIds(IEnumerable<long> PersonIds);
        List<FENROVAN.WinLABS.Entities.TrnIndividualGameScore> GetTrnIndividualGameScoresByPersonId(long id);
        /// <summary>
        /// AddGameScore takes the whole list of scores and returns a nullable short, so callers
        /// must handle a null result.
        /// </summary>
        short? AddGameScore(List<TrnIndividualGameScore> GameScores);
        FENROVAN.WinLABS.Entities.TrnIndividualGameScore GetTrnIndividualGameScoresByID(long TrnIndividualGameScoresId);
        List<FENROVAN.WinLABS.Entities.TrnIndividualGameScore> GetTrnIndividualGameScoresByTrnTeamParticipantID(long TeamParticipantId);
        /// <summary>
        /// Takes event ids, a virtual event id and a person id, and returns TrnGamesBowled rows
        /// rather than score entities.
        /// </summary>
        List<FENROVAN.WinLABS.Entities.TrnGamesBowled> GetGameScoredBowled(List<long> eventIds,
            long trnVirtualEventID, long personId);
    }
}
