/*
 * Validates ApplicationOption entities on the generic ValidationService base, which is handed the
 * configuration and injected validators unchanged. Both core hooks return
 * ValidationResponse.Success without reading the entity, so neither saving nor deleting adds an
 * option-specific error here.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class ApplicationOptionValidationService : ValidationService<ApplicationOption>, IApplicationOptionValidationService
    {
        public ApplicationOptionValidationService(IConfiguration config, IEnumerable<IValidator<ApplicationOption>> validators)
            : base(config, validators)
        {
        }
        protected override ValidationResponse ValidateDeletionCore(ApplicationOption entity)
        {
            return ValidationResponse.Success;
        }

        protected override ValidationResponse ValidateCore(ApplicationOption entity)
        {              
            return ValidationResponse.Success;
        }
    }
}
