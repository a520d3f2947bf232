/*
 * Data service for Country that adds nothing to DataChangeService. It only wires the
 * configuration, cache, Country validation service, provider and deleted-object service into the
 * base constructor.
 */
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;

namespace FENROVAN.WinLABS.Business.Unimplemented
{
    public class CountryService : DataChangeService<Country>, ICountryService
    {
        private readonly ICountryProvider _provider;

        public CountryService(IConfiguration config, ICacheService cacheService, ICountryValidationService validationService, ICountryProvider provider, IDeletedObjectService deletedObjectService)
            : base(config, validationService, provider, cacheService, deletedObjectService)
        {
            _provider = provider;
        }

    }
}
