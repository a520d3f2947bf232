/*
 * Validation service for OBSession that defines no session rules itself; results come from the
 * injected validators run by ValidationService.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Validation
{
    public class ObSessionValidationService : ValidationService<OBSession>, IObSessionValidationService
    {
        public ObSessionValidationService(IConfiguration config, IEnumerable<IValidator<OBSession>> validators) : base(config, validators)
        {
        }

        /// <summary>
        /// Always succeeds, so deletion is refused only through an injected validator.
        /// </summary>
        protected override ValidationResponse ValidateDeletionCore(OBSession entity)
        {
            return ValidationResponse.Success;
        }

        protected override ValidationResponse ValidateCore(OBSession entity)
        {
            return ValidationResponse.Success;
        }
    }
}
