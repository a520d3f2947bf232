/*
 * Validation service for MergingImportMap whose own core checks pass every entity, leaving all
 * rules to the injected validators in ValidationService.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Validation
{
    public class MergingImportMapValidationService : ValidationService<MergingImportMap>, IMergingImportMapValidationService
    {
        public MergingImportMapValidationService(IConfiguration config, IEnumerable<IValidator<MergingImportMap>> validators) : base(config, validators)
        {
        }

        /// <summary>
        /// Always succeeds, so only an injected validator can block deleting a map.
        /// </summary>
        protected override ValidationResponse ValidateDeletionCore(MergingImportMap entity)
        {
            return ValidationResponse.Success;
        }

        protected override ValidationResponse ValidateCore(MergingImportMap entity)
        {
            return ValidationResponse.Success;
        }
    }
}
