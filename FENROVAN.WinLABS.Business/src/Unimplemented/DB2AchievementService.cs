/*
 * Gives DB2Achievement the inherited DataChangeService behaviour with no members of its own. It
 * passes the validation service, provider, cache and deleted-object service to the base and also
 * keeps the provider in a typed field.
 */
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;

namespace FENROVAN.WinLABS.Business.Unimplemented
{
    public class DB2AchievementService : DataChangeService<DB2Achievement>, IDB2AchievementService
    {
        private readonly IDB2AchievementProvider _provider;

        public DB2AchievementService(IConfiguration config, ICacheService cacheService, IDB2AchievementValidationService validationService, IDB2AchievementProvider provider, IDeletedObjectService deletedObjectService)
            : base(config, validationService, provider, cacheService, deletedObjectService)
        {
            _provider = provider;
        }

    }
}
