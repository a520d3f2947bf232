/*
 * Data-change service for MailingGroup that adds no members of its own. It passes the
 * configuration, validation service, provider, cache and deleted-object service to the
 * DataChangeService base and also keeps the typed provider in a field.
 */
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Data;

namespace FENROVAN.WinLABS.Business.Unimplemented
{
    public class MailingGroupService : DataChangeService<MailingGroup>, IMailingGroupService
    {
        private readonly IMailingGroupProvider _provider;
        
        
        public MailingGroupService(IConfiguration config, ICacheService cacheService, IMailingGroupValidationService validationService, 
            IMailingGroupProvider provider, 
            IDeletedObjectService deletedObjectService) : base(config, validationService, provider, cacheService, deletedObjectService)
        {
            _provider = provider;
        }
        
        
    }
}
