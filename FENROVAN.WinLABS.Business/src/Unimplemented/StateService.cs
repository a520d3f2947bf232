/*
 * Data-change service for State that forwards its configuration, validation service, provider,
 * cache and deleted-object service to the DataChangeService base. It adds country-based lookups
 * that delegate straight to the typed provider.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.Unimplemented
{
    public class StateService : DataChangeService<State>, IStateService
    {
        private readonly IStateProvider _provider;


        public StateService(IConfiguration config, ICacheService cacheService, IStateValidationService validationService, 
            IStateProvider provider, 
            IDeletedObjectService deletedObjectService) : base(config, validationService, provider, cacheService, deletedObjectService)
        {
            _provider = provider;
        }

        
        /// <summary>
        /// Hands the whole country ID set to the provider in one call and returns its list
        /// unchanged.
        /// </summary>
        public List<State> GetStatesByCountryIds(IEnumerable<long> CountryIds)
        {
            return _provider.GetStatesByCountryIds(CountryIds);
        }

        /// <summary>
        /// Single-country form of the lookup above.
        /// </summary>
        public List<State> GetStatesByCountryId(long id)
        {
            return _provider.GetStatesByCountryId(id);
        }
    }
}
