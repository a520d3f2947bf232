/*
 * Validation for associations that rejects nothing itself: the save check and the deletion check
 * both return ValidationResponse.Success unconditionally. The validators collection is only passed
 * to the base class.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class AssociationValidationService : ValidationService<Association>, IAssociationValidationService
    {
        public AssociationValidationService(IConfiguration config, IEnumerable<IValidator<Association>> validators)
            : base(config, validators)
        {
        }

        protected override ValidationResponse ValidateDeletionCore(Association entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

        protected override ValidationResponse ValidateCore(Association entity)
        {
            return ValidationResponse.Success;
        }

    }
}
