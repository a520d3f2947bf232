/*
 * Data-change service for MergingImportMap with no members beyond its constructor. It forwards the
 * configuration, the MergingImportMap validation service, the provider, the cache and the
 * deleted-object service to the DataChangeService base, and keeps the typed provider in a field.
 */
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Business.Validation;

namespace FENROVAN.WinLABS.Business.Unimplemented
{
    public class MergingImportMapService : DataChangeService<MergingImportMap>, IMergingImportMapService
    {
        private readonly IMergingImportMapProvider _provider;
        
        
        public MergingImportMapService(IConfiguration config, ICacheService cacheService, IMergingImportMapValidationService validationService, 
            IMergingImportMapProvider provider, 
            IDeletedObjectService deletedObjectService) : base(config, validationService, provider, cacheService, deletedObjectService)
        {
            _provider = provider;
        }
        
         
    }
}
