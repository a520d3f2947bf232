/*
 * Data-change service for NationalAwardData that forwards its dependencies to the
 * DataChangeService base. It exposes two award-based lookups that go straight to the typed
 * provider.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.Unimplemented
{
    public class NationalAwardDataService : DataChangeService<NationalAwardData>, INationalAwardDataService
    {
        private readonly INationalAwardDataProvider _provider;


        public NationalAwardDataService(IConfiguration config, ICacheService cacheService, INationalAwardDataValidationService validationService, 
            INationalAwardDataProvider provider, 
            IDeletedObjectService deletedObjectService) : base(config, validationService, provider, cacheService, deletedObjectService)
        {
            _provider = provider;
        }

        
        /// <summary>
        /// Returns the provider's list unchanged for several award IDs. No filling or extra
        /// filtering happens in this layer.
        /// </summary>
        public List<NationalAwardData> GetNationalAwardDatasByAwardIds(IEnumerable<long> AwardIds)
        {
            return _provider.GetNationalAwardDatasByAwardIds(AwardIds);
        }

        /// <summary>
        /// Single-ID form of the lookup above, also returned as the provider gives it.
        /// </summary>
        public List<NationalAwardData> GetNationalAwardDatasByAwardId(long id)
        {
            return _provider.GetNationalAwardDatasByAwardId(id);
        }
    }
}
