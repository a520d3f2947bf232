/*
 * Looks up TrnIndividualPrize records by check, division, team participant, person, session or id
 * through ITrnIndividualPrizeProvider, and bulk-deletes a division's prizes. Most methods pass
 * their argument straight to the provider. DeleteByDivisionId instead fetches the division's
 * prizes and removes them one at a time through the inherited Delete, so each removal takes the
 * same DataChangeService path as a single delete. Each outcome is added to one combined response.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Validation.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tournament
{
    public class TrnIndividualPrizeService : DataChangeService<TrnIndividualPrize>, ITrnIndividualPrizeService
    {
        /// <summary>
        /// The same instance handed to the base constructor, held under its specific interface for
        /// the prize queries.
        /// </summary>
        private readonly ITrnIndividualPrizeProvider _individualPrizeProvider;

        public TrnIndividualPrizeService(IConfiguration config,
                                         ICacheService cacheService,
                                         ITrnIndividualPrizeValidationService validationService,
                                         ITrnIndividualPrizeProvider provider,
                                         IDeletedObjectService deletedObjectService,
                                         IXmitChangeService<TrnIndividualPrize> xmitChangeService)
            : base(config, validationService, provider, cacheService, deletedObjectService,xmitChangeService)
        {
           
            _individualPrizeProvider = provider;
        }

        public List<TrnIndividualPrize> GetTrnIndividualPrizesByTrnCheckIds(IEnumerable<long> TrnCheckIds)
        {
            return _individualPrizeProvider.GetTrnIndividualPrizesByTrnCheckIds(TrnCheckIds);
        }

        public List<TrnIndividualPrize> GetTrnIndividualPrizesByTrnCheckId(long id)
        {
            return _individualPrizeProvider.GetTrnIndividualPrizesByTrnCheckId(id);
        }

        public List<TrnIndividualPrize> GetTrnIndividualPrizesByTrnDivisionIds(IEnumerable<long> TrnDivisionIds)
        {
            return _individualPrizeProvider.GetTrnIndividualPrizesByTrnDivisionIds(TrnDivisionIds);
        }
        
        public List<TrnIndividualPrize> GetTrnIndividualPrizesByTrnDivisionId(long id)
        {
            return _individualPrizeProvider.GetTrnIndividualPrizesByTrnDivisionId(id);
        }
        
        public List<TrnIndividualPrize> GetTrnIndividualPrizesByTrnTeamParticipantIds(IEnumerable<long> TrnTeamParticipantIds)
        {
            return _individualPrizeProvider.GetTrnIndividualPrizesByTrnTeamParticipantIds(TrnTeamParticipantIds);
        }
        
        public List<TrnIndividualPrize> GetTrnIndividualPrizesByTrnTeamParticipantId(long id)
        {
            return _individualPrizeProvider.GetTrnIndividualPrizesByTrnTeamParticipantId(id);
        }
        
        public List<TrnIndividualPrize> GetTrnIndividualPrizesByPersonIds(IEnumerable<long> PersonIds)
        {
            return _individualPrizeProvider.GetTrnIndividualPrizesByPersonIds(PersonIds);
        }
        
        public List<TrnIndividualPrize> GetTrnIndividualPrizesByPersonId(long id)
        {
            return _individualPrizeProvider.GetTrnIndividualPrizesByPersonId(id);
        }

        /// <summary>
        /// A null session id becomes 0 before the provider call. Callers with no session therefore
        /// get whatever the provider returns for id 0 rather than an exception.
        /// </summary>
        public List<TrnIndividualPrize> GetTrnIndividualPrizesBySessionId(long? id)
        {
            return _individualPrizeProvider.GetTrnIndividualPrizesBySessionId(id.GetValueOrDefault());
        }

        /// <summary>
        /// Builds the response by adding each Delete result in turn. If the division has no prizes,
        /// the returned DeleteResponse holds no results. An exception from Delete ends the loop,
        /// and prizes deleted before it stay deleted.
        /// </summary>
        public DeleteResponse DeleteByDivisionId(long id)
        {
            DeleteResponse response = new DeleteResponse();
            // Calls the provider directly rather than GetTrnIndividualPrizesByDivisionId; both run
            // the same query.
            List<TrnIndividualPrize> prizes = _individualPrizeProvider.GetTrnIndividualPrizesByTrnDivisionId(id);
            foreach (TrnIndividualPrize prize in prizes)
            {
                response.AddResponse(Delete(prize));
            }

            return response;
        }
        public TrnIndividualPrize GetIndividualPrizesByID(long TrnIndividualPrizeId)
        {
            return _individualPrizeProvider.Get(TrnIndividualPrizeId);
        }

        /// <summary>
        /// Repeats the provider call of GetTrnIndividualPrizesByTrnTeamParticipantId under a name
        /// that differs only in casing.
        /// </summary>
        public List<TrnIndividualPrize> GetTrnIndividualPrizesByTrnTeamParticipantID(long TeamParticipantId)
        {
            return _individualPrizeProvider.GetTrnIndividualPrizesByTrnTeamParticipantId(TeamParticipantId);
        }

        /// <summary>
        /// Same query as GetTrnIndividualPrizesByTrnDivisionId, exposed under a shorter name.
        /// </summary>
        public List<TrnIndividualPrize> GetTrnIndividualPrizesByDivisionId(long DivisionId)
        {
            return _individualPrizeProvider.GetTrnIndividualPrizesByTrnDivisionId(DivisionId);
        }
    }
}
