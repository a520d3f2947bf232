/*
 * Saves tournament sessions and reads them back through a tournament provider. SaveCore first
 * creates or updates the linked organized-bowling record and stores its id on the tournament, then
 * saves the tournament and writes back the id the provider returns. SaveAfterCore records that id
 * as the last tournament in the application options, so it needs the id SaveCore assigned. Reads
 * go straight to the provider.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Validation.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tournament
{
    public class TournamentSessionService : DataChangeService<Entities.Tournament>, ITournamentSessionService
    {
        private readonly IOrganizedBowlingService _organizedBowlingService;
        private readonly IApplicationOptionService _applicationOptionService;

        /// <summary>
        /// Kept with its own type, not just handed to the base, because GetByTrnEntryId and GetAll
        /// are called on it here.
        /// </summary>
        private readonly ITournamentProvider _provider;

        public TournamentSessionService(IConfiguration config, 
                                        ITournamentProvider provider, 
                                        IOrganizedBowlingService organizedBowlingService,
                                        ITournamentSessionValidationService validationService,
                                        XmitChangeService<Entities.Tournament> xmitChangeService,
                                        IDeletedObjectService deletedObjectService,
                                        ICacheService cacheService,
                                        IApplicationOptionService applicationOptionService): 
            base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
        {
            _organizedBowlingService = organizedBowlingService;
            _applicationOptionService = applicationOptionService;
            _provider = provider;
        }

        protected override void SaveCore(Entities.Tournament entity)
        {
            // Runs before the provider save so the stored tournament already carries its
            // organized-bowling link.
            entity.OrganizedBowlingId = _organizedBowlingService.CreateOrUpdateOrganizedBowling(entity, OBSessionTypes.Tournament);
            // The returned id is written back onto the entity, which SaveAfterCore then reads.
            entity.Id = _provider.Save(entity);
        }

        public List<Entities.Tournament> GetTournaments()
        {
          return _provider.GetAll();
        }

        public Entities.Tournament GetByTrnEntryId(long entryId)
        {
          return _provider.GetByTrnEntryId(entryId);
        }

        public List<Entities.Tournament> GetActiveTournaments()
        {
          // Loads every tournament and filters in memory, giving an empty list when none is
          // active.
          return _provider.GetAll().Where(x => x.Active).ToList();
        }

        protected override BaseResponse SaveAfterCore(Entities.Tournament entity)
        {
          var applicationOption = _applicationOptionService.GetOption();
          // Overwritten on each save, so it holds the id of the most recently saved tournament.
          applicationOption.LastTournamentId = entity.Id;
          _applicationOptionService.Save(applicationOption);
          return base.SaveAfterCore(entity);
        }
    }
}
