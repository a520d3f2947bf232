/*
 * Validation service for NDC reports whose own save and delete checks always succeed. The
 * configuration and validators are handed to the ValidationService base.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Validation
{
    public class NDCReportValidationService : ValidationService<NDCReport>, INDCReportValidationService
    {
        public NDCReportValidationService(IConfiguration config,
                                          IEnumerable<IValidator<NDCReport>> validators)
            :base(config, validators)
        {
        }

        /// <summary>
        /// This override never blocks a report from being deleted.
        /// </summary>
        protected override ValidationResponse ValidateDeletionCore(NDCReport entity)
        {
            return ValidationResponse.Success;
        }

        protected override ValidationResponse ValidateCore(NDCReport entity)
        {
            return ValidationResponse.Success;
        }
    }
}
