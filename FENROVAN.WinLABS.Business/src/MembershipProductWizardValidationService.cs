/*
 * Validates MembershipProductWizard entities on the ValidationService base, which receives the
 * configuration and validators as given. Both the deletion and save hooks accept every wizard by
 * returning ValidationResponse.Success without looking at it.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class MembershipProductWizardValidationService : ValidationService<MembershipProductWizard>, IMembershipProductWizardValidationService
    {
        public MembershipProductWizardValidationService(IConfiguration config, IEnumerable<IValidator<MembershipProductWizard>> validators)
            : base(config, validators)
        {
        }
        protected override ValidationResponse ValidateDeletionCore(MembershipProductWizard entity)
        {
            return ValidationResponse.Success;
        }

        protected override ValidationResponse ValidateCore(MembershipProductWizard entity) 
        {              
            return ValidationResponse.Success;
        }
    }
}
