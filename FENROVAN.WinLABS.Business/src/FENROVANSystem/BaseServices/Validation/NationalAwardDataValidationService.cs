/*
 * Connects NationalAwardData to the generic ValidationService base and forwards the configuration
 * and the injected IValidator<NationalAwardData> set unchanged. The deletion hook and the general
 * hook each return the shared ValidationResponse.Success value, so no rule specific to this entity
 * is checked here.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.Validation;
using FENROVAN.WinLABS.Common;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class NationalAwardDataValidationService : ValidationService<NationalAwardData>, INationalAwardDataValidationService
    {
        public NationalAwardDataValidationService(IConfiguration config, IEnumerable<IValidator<NationalAwardData>> validators) : base(config, validators) { }

        protected override ValidationResponse ValidateDeletionCore(NationalAwardData entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

        /// <summary>
        /// Gives success for any entity, null included, because the argument is never read.
        /// </summary>
        protected override ValidationResponse ValidateCore(NationalAwardData entity)
        {
            return ValidationResponse.Success;
        }
    }
}
