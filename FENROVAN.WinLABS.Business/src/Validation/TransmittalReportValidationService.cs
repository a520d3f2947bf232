/*
 * Validation service for transmittal reports that adds no rules of its own. Both hooks return
 * success, so any other outcome for saving or deleting a report must come from the base
 * ValidationService or the validators handed to it.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Validation
{
    public class TransmittalReportValidationService : ValidationService<global::FENROVAN.WinLABS.Entities.TransmittalReport>, ITransmittalReportValidationService
    {
        public TransmittalReportValidationService(IConfiguration config, IEnumerable<IValidator<global::FENROVAN.WinLABS.Entities.TransmittalReport>> validators)
            : base(config, validators)
        {
        }

        protected override ValidationResponse ValidateDeletionCore(TransmittalReport entity)
        {
            return ValidationResponse.Success;
        }

        protected override ValidationResponse ValidateCore(TransmittalReport entity)
        {
            return ValidationResponse.Success;
        }
    }
}
