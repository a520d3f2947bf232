/*
 * Provides zip code data changes through the shared DataChangeService base, which receives the
 * configuration, cache, validation, provider and deleted-object services. It adds one existence
 * check that passes straight to the zip code provider.
 */
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using IZipCodeProvider = FENROVAN.WinLABS.Data.IZipCodeProvider;

namespace FENROVAN.WinLABS.Business
{
    public class ZipCodeService : DataChangeService<ZipCode>, IZipCodeService
    {
        private readonly IZipCodeProvider _provider;

        public ZipCodeService(IConfiguration config, ICacheService cacheService, IZipCodeProvider provider,
            IZipCodeValidationService validationService, IDeletedObjectService deletedObjectService)
            : base(config, validationService, provider, cacheService, deletedObjectService)
        {
            _provider = provider;
        }

        #region IZipCodeService Members

        /// <summary>
        /// Takes the code, city and state together and passes all three to the provider; this class
        /// itself does no matching or normalising.
        /// </summary>
        public bool Exists(string code, string city, string state)
        {
            return _provider.Exists(code, city, state);
        }

        #endregion
    }
}
