/*
 * Validation service for AverageConversion whose own core checks accept every entity, so any
 * failure comes from the injected validators run by ValidationService.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class AverageConversionValidationService : ValidationService<AverageConversion>, IAverageConversionValidationService
    {
        public AverageConversionValidationService(IConfiguration config, IEnumerable<IValidator<AverageConversion>> validators) : base(config, validators)
        {
        }

        /// <summary>
        /// Always succeeds, so deletion is blocked only by an injected validator.
        /// </summary>
        protected override ValidationResponse ValidateDeletionCore(AverageConversion entity)
        {
            return ValidationResponse.Success;
        }

        protected override ValidationResponse ValidateCore(AverageConversion entity)
        {
            return ValidationResponse.Success;
        }
    }
}
