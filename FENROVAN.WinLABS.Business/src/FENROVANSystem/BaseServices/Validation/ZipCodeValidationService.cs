/*
 * Validation service for zip code records that rejects a record repeating another record's code,
 * city and state. Configuration and validators go to the base ValidationService, and the lazily
 * resolved data service is queried again on each ValidateCore call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class ZipCodeValidationService : ValidationService<global::FENROVAN.WinLABS.Entities.ZipCode>, IZipCodeValidationService
    {
        private readonly Lazy<IDataChangeService<global::FENROVAN.WinLABS.Entities.ZipCode>> _dataService;

        public ZipCodeValidationService(IConfiguration config, IEnumerable<IValidator<global::FENROVAN.WinLABS.Entities.ZipCode>> validators, Lazy<IDataChangeService<global::FENROVAN.WinLABS.Entities.ZipCode>> dataService)
            : base(config, validators)
        {
            _dataService = dataService;
        }

        /// <summary>
        /// Deleting a zip code is never blocked here.
        /// </summary>
        protected override ValidationResponse ValidateDeletionCore(ZipCode entity)
        {
            return new ValidationResponse();
        }

        protected override ValidationResponse ValidateCore(ZipCode entity)
        {
            var response = new ValidationResponse();
            // Every stored zip code is fetched and searched for the first record matching all
            // three fields.
            var everything = _dataService.Value.Get();
            var dupMatch = everything.FirstOrDefault(
                x => x.Code == entity.Code
                     && x.City == entity.City
                     && x.State == entity.State);
            // Only the first match is compared; a match with the same Id is the entity itself
            // being saved again and raises no error.
            if (dupMatch != null && dupMatch.Id != entity.Id)
            {
                response.AddErrorMessage(string.Format("Zip code {0} already exists for {1}, {2}", dupMatch.Code,
                                                       dupMatch.City, dupMatch.State));
            }
            return response;
        }
    }
}
