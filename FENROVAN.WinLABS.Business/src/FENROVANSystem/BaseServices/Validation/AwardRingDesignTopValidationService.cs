/*
 * Accepts every AwardRingDesignTop on both save and delete. Its constructor only forwards the
 * configuration and the injected validators to the ValidationService base.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class AwardRingDesignTopValidationService : ValidationService<AwardRingDesignTop>, IAwardRingDesignTopValidationService
    {

	    public AwardRingDesignTopValidationService(IConfiguration config, IEnumerable<IValidator<AwardRingDesignTop>> validators)
            : base(config, validators)
        {
        }

		protected override ValidationResponse ValidateDeletionCore(AwardRingDesignTop entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

		/// <summary>
		/// Never inspects the entity, so the outcome is ValidationResponse.Success whatever its
		/// fields hold.
		/// </summary>
		protected override ValidationResponse ValidateCore(AwardRingDesignTop entity)
		{
            return ValidationResponse.Success;
		}

    }
}
