/*
 * Data service for DB2Award on DataChangeService that adds lookups of awards by one or many
 * achievement ids, forwarding each to the provider.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;

namespace FENROVAN.WinLABS.Business.Unimplemented
{
    public class DB2AwardService : DataChangeService<DB2Award>, IDB2AwardService
    {
        private readonly IDB2AwardProvider _provider;

        public DB2AwardService(IConfiguration config, ICacheService cacheService, IDB2AwardValidationService validationService, IDB2AwardProvider provider, IDeletedObjectService deletedObjectService)
            : base(config, validationService, provider, cacheService, deletedObjectService)
        {
            _provider = provider;
        }

        /// <summary>
        /// The many-id form takes any IEnumerable and hands it to the provider as is; the single-id
        /// form below does the same for one id.
        /// </summary>
        public List<DB2Award> GetDB2AwardsByAchievementIds(IEnumerable<long> AchievementIds)
        {
            return _provider.GetDB2AwardsByAchievementIds(AchievementIds);
        }

        public List<DB2Award> GetDB2AwardsByAchievementId(long id)
        {
            return _provider.GetDB2AwardsByAchievementId(id);
        }
    }
}
