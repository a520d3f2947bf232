/*
 * Data-change service for ScholasticAchievement that forwards its configuration, validation
 * service, provider, cache and deleted-object service to the DataChangeService base. It adds two
 * lookups keyed by DB2AchievementId that delegate directly to the typed provider.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.Unimplemented
{
    public class ScholasticAchievementService : DataChangeService<ScholasticAchievement>, IScholasticAchievementService
    {
        private readonly IScholasticAchievementProvider _provider;


        public ScholasticAchievementService(IConfiguration config, ICacheService cacheService, IScholasticAchievementValidationService validationService, 
            IScholasticAchievementProvider provider, 
            IDeletedObjectService deletedObjectService) : base(config, validationService, provider, cacheService, deletedObjectService)
        {
            _provider = provider;
        }

        
        /// <summary>
        /// Passes the whole ID set to the provider in one call and returns its list as is, with no
        /// post-processing here.
        /// </summary>
        public List<ScholasticAchievement> GetScholasticAchievementsByDB2AchievementIds(IEnumerable<long> DB2AchievementIds)
        {
            return _provider.GetScholasticAchievementsByDB2AchievementIds(DB2AchievementIds);
        }

        /// <summary>
        /// Single-ID form of the lookup above, with the provider's result returned unchanged.
        /// </summary>
        public List<ScholasticAchievement> GetScholasticAchievementsByDB2AchievementId(long id)
        {
            return _provider.GetScholasticAchievementsByDB2AchievementId(id);
        }
    }
}
