/*
 * Data-change service for RingDesignTop with no members beyond its constructor. It hands the
 * configuration, validation service, provider, cache and deleted-object service to the
 * DataChangeService base and keeps the typed provider in a field.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Unimplemented
{
    public class RingDesignTopService : DataChangeService<RingDesignTop>, IRingDesignTopService
    {
        private readonly IRingDesignTopProvider _provider;


        public RingDesignTopService(IConfiguration config, ICacheService cacheService, IRingDesignTopValidationService validationService, 
            IRingDesignTopProvider provider, 
            IDeletedObjectService deletedObjectService) : base(config, validationService, provider, cacheService, deletedObjectService)
        {
            _provider = provider;
        }

        
    }
}
