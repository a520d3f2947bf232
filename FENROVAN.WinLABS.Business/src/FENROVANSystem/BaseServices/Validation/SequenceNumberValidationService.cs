/*
 * Validation service for sequence number entities whose own save and delete checks both return
 * success unconditionally. The constructor only hands the configuration and any injected
 * validators to the ValidationService base.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class SequenceNumberValidationService : ValidationService<SequenceNumber>, ISequenceNumberValidationService
    {
        public SequenceNumberValidationService(IConfiguration config,
                                               IEnumerable<IValidator<SequenceNumber>> validators)
                                               : base(config, validators)
        {
        }

        /// <summary>
        /// This override never adds a reason to block deleting a sequence number.
        /// </summary>
        protected override ValidationResponse ValidateDeletionCore(SequenceNumber entity)
        {
            return ValidationResponse.Success;
        }

        protected override ValidationResponse ValidateCore(SequenceNumber entity)
        {
            return ValidationResponse.Success;
        }
    }
}
