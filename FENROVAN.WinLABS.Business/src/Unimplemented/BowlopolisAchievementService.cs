/*
 * Data service for BowlopolisAchievement rows. Change handling comes from DataChangeService, and
 * the two added methods fetch achievements through the provider by one or many DB2Achievement ids.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;

namespace FENROVAN.WinLABS.Business.Unimplemented
{
    public class BowlopolisAchievementService : DataChangeService<BowlopolisAchievement>, IBowlopolisAchievementService
    {
        /// <summary>
        /// Typed reference to the same provider that is also passed to the base class.
        /// </summary>
        private readonly IBowlopolisAchievementProvider _provider;

        public BowlopolisAchievementService(IConfiguration config, ICacheService cacheService, IBowlopolisAchievementValidationService validationService, IBowlopolisAchievementProvider provider, IDeletedObjectService deletedObjectService)
            : base(config, validationService, provider, cacheService, deletedObjectService)
        {
            _provider = provider;
        }

        /// <summary>
        /// Forwards the sequence as given; no filtering or deduplication happens here.
        /// </summary>
        public List<BowlopolisAchievement> GetBowlopolisAchievementsByDB2AchievementIds(IEnumerable<long> DB2AchievementIds)
        {
            return _provider.GetBowlopolisAchievementsByDB2AchievementIds(DB2AchievementIds);
        }

        public List<BowlopolisAchievement> GetBowlopolisAchievementsByDB2AchievementId(long id)
        {
            return _provider.GetBowlopolisAchievementsByDB2AchievementId(id);
        }
    }
}
