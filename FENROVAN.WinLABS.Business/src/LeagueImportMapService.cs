namespace FENROVAN.WinLABS.Business
{
    using System.Collections.Generic;
    using System.Linq;
    using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Data;
    using FENROVAN.WinLABS.Entities;

    /// <summary>   Service for league import map data. </summary>
    public class LeagueImportMapService : DataChangeService<LeagueImportMap>, ILeagueImportMapService
    {
        private readonly ILeagueImportMapProvider _provider;

        /// <summary> Initializes a new instance of the <see cref="LeagueImportMapService" /> class. </summary>
        /// <param name="config">               The configuration. </param>
        /// <param name="cacheService">         The cache service. </param>
        /// <param name="validationService">    The validation service. </param>
        /// <param name="provider">             The provider. </param>
        /// <param name="deletedObjectService"> The deleted object service. </param>
        public LeagueImportMapService(IConfiguration config
            , ICacheService cacheService
            , ILeagueImportMapValidationService validationService
            , ILeagueImportMapProvider provider
            , IDeletedObjectService deletedObjectService) : base(config, validationService, provider, cacheService, deletedObjectService, null)
        {
            _provider = provider;
        }

        /// <summary> Gets a league import map by the identifier. </summary>
        /// <param name="id">               The identifier. </param>
        /// <param name="returnLastUsed">   if set to <c>true</c> [return last used]. </param>
        /// <returns> The league import map. </returns>
        public override LeagueImportMap Get(long id, bool returnLastUsed = true)
        {
            return _provider.Get(id);
        }

        /// <summary> Gets all league import map data. </summary>
        /// <returns> A List&lt;LeagueImportMap&gt; </returns>
        public List<LeagueImportMap> GetAll()
        {
            List<LeagueImportMap> leagueImportMap = _provider.Get();
            return leagueImportMap;
        }

        /// <summary> Saves the core described by the LeagueImportMap. </summary>
        /// <param name="entity"> The entity. </param>
        protected override void SaveCore(LeagueImportMap entity)
        {
            // Entities with ObjectType 500 are not written. Their Id is left as it was.
            switch (entity.ObjectType)
            {
                case (long)ObjectType.OBOfficer:
                    break;
                default:
                    // The provider returns the stored Id, which is written back so that a new
                    // entity carries its key after the save.
                    entity.Id = _provider.Save(entity);
                    break;
            }
        }

        /// <summary> Gets League Import Maps by a list of league Ids. </summary>
        /// <param name="LeagueIds"> List of IDs for the leagues. </param>
        /// <returns> A collection of league import maps. </returns>
        public List<LeagueImportMap> GetLeagueImportMapsByLeagueIds(IEnumerable<long> LeagueIds)
        {
            return _provider.GetLeagueImportMapsByLeagueIds(LeagueIds);
        }

        /// <summary> Gets a league import map by league identifier. </summary>
        /// <param name="id">   The identifier. </param>
        /// <returns> A List of the league import map. </returns>
        public List<LeagueImportMap> GetLeagueImportMapsByLeagueId(long id)
        {
            return _provider.GetLeagueImportMapsByLeagueId(id);
        }

        /// <summary>   Delete by league. </summary>
        /// <param name="sessionId">    League identifier. </param>
        /// <returns>   A DeleteResponse. </returns>
        public DeleteResponse DeleteByLeague(long sessionId)
        {
            var response = new DeleteResponse();

            // All maps are loaded and then filtered in memory, so the cost grows with the total
            // number of maps, not just this league's.
            var leagues = GetAll();

            leagues = leagues.Where(x => x.LeagueId == sessionId).ToList();

            foreach (var league in leagues)
            {
                // Each map is deleted on its own, and every result is collected in the response.
                // One failure does not stop the remaining deletes.
                response.AddResponse(Delete(league));
            }
            
            return response;
        }
    }
}
