/*
 * Reads TrnIndividualGameScore records by team participant, person or id, and lists the games a
 * person bowled across events, passing each query to ITrnIndividualGameScoreProvider. Writes and
 * their side services come from the DataChangeService base. AddGameScore is the only method here
 * that computes anything: it totals scores from a list already in memory and does not touch the
 * provider.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Validation.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tournament
{
    public class TrnIndividualGameScoreService : DataChangeService<TrnIndividualGameScore>, ITrnIndividualGameScoreService
    {
        /// <summary>
        /// The same instance the base constructor receives, held under its specific interface for
        /// the participant and person queries.
        /// </summary>
        private readonly ITrnIndividualGameScoreProvider _individualGameScoreProvider;
        
        public TrnIndividualGameScoreService(IConfiguration config,
                                         ICacheService cacheService,
                                         ITrnIndividualGameScoreValidationService validationService,
                                         ITrnIndividualGameScoreProvider provider,
                                         IDeletedObjectService deletedObjectService,
                                         IXmitChangeService<TrnIndividualGameScore> xmitChangeService)
            : base(config, validationService, provider, cacheService, deletedObjectService,xmitChangeService)
        {

            _individualGameScoreProvider = provider;
        }

        public List<TrnIndividualGameScore> GetTrnIndividualGameScoresByTrnTeamParticipantIds(IEnumerable<long> TrnTeamParticipantIds)
        {
            return _individualGameScoreProvider.GetTrnIndividualGameScoresByTrnTeamParticipantIds(TrnTeamParticipantIds);
        }

        public List<TrnIndividualGameScore> GetTrnIndividualGameScoresByTrnTeamParticipantId(long id)
        {
            return _individualGameScoreProvider.GetTrnIndividualGameScoresByTrnTeamParticipantId(id);
        }

        public List<TrnIndividualGameScore> GetTrnIndividualGameScoresByPersonIds(IEnumerable<long> PersonIds)
        {
            return _individualGameScoreProvider.GetTrnIndividualGameScoresByPersonIds(PersonIds);
        }

        public List<TrnIndividualGameScore> GetTrnIndividualGameScoresByPersonId(long id)
        {
            return _individualGameScoreProvider.GetTrnIndividualGameScoresByPersonId(id);
        }

        /// <summary>
        /// Passes the event id list, the virtual event id and the person id unchanged to the
        /// provider's GetGamesBowled and returns its TrnGamesBowled rows.
        /// </summary>
        public List<TrnGamesBowled> GetGameScoredBowled(List<long> eventIds, long trnVirtualEventID, long personId)
        {
            return _individualGameScoreProvider.GetGamesBowled(eventIds, trnVirtualEventID, personId);
        }

        /// <summary>
        /// Sums Score over the list and counts a null Score as 0. An empty list gives 0, so the
        /// result is never null even though the return type allows it. Example: scores 200, null
        /// and 185 give 385. The running total is cast back to short after each addition, so in the
        /// default unchecked context a total above 32767 wraps to a negative number. A null list
        /// throws when it is enumerated.
        /// </summary>
        public short? AddGameScore(List<TrnIndividualGameScore> GameScores)
        {
            short Value=0;
            foreach(var obj in GameScores)
            {
                Value = (short)(Value + obj.Score.GetValueOrDefault());
            }
            return Value; 
        }

        public TrnIndividualGameScore GetTrnIndividualGameScoresByID(long TrnIndividualGameScoresId)
        {
            return _individualGameScoreProvider.Get(TrnIndividualGameScoresId);
        }

        /// <summary>
        /// Same provider query as GetTrnIndividualGameScoresByTrnTeamParticipantId; only the casing
        /// of the name differs.
        /// </summary>
        public List<TrnIndividualGameScore> GetTrnIndividualGameScoresByTrnTeamParticipantID(long TeamParticipantId)
        {
            return _individualGameScoreProvider.GetTrnIndividualGameScoresByTrnTeamParticipantId(TeamParticipantId);
        }
    }
}
