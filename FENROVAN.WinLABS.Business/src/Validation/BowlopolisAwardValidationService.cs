/*
 * Validation service for BowlopolisAward that adds no checks of its own; only injected validators,
 * run by ValidationService, can fail an award.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Validation
{
    public class BowlopolisAwardValidationService : ValidationService<BowlopolisAward>, IBowlopolisAwardValidationService
    {
        public BowlopolisAwardValidationService(IConfiguration config, IEnumerable<IValidator<BowlopolisAward>> validators) : base(config, validators)
        {
        }

        protected override ValidationResponse ValidateDeletionCore(BowlopolisAward entity)
        {
            return ValidationResponse.Success;
        }

        /// <summary>
        /// Always succeeds; the result is still added as the last child of the response.
        /// </summary>
        protected override ValidationResponse ValidateCore(BowlopolisAward entity)
        {
            return ValidationResponse.Success;
        }
    }
}
