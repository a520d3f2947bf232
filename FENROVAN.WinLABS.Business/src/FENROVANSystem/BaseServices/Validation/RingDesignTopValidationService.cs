/*
 * Connects RingDesignTop to ValidationService and hands the configuration and validators to the
 * base constructor. Neither override looks at the entity. Both return ValidationResponse.Success,
 * so this class contributes no failing result itself.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.Validation;
using FENROVAN.WinLABS.Common;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class RingDesignTopValidationService : ValidationService<RingDesignTop>, IRingDesignTopValidationService
    {
        public RingDesignTopValidationService(IConfiguration config, IEnumerable<IValidator<RingDesignTop>> validators) : base(config, validators) { }

        protected override ValidationResponse ValidateDeletionCore(RingDesignTop entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

        /// <summary>
        /// Gives the same unconditional success as the deletion hook above, whatever entity is
        /// passed.
        /// </summary>
        protected override ValidationResponse ValidateCore(RingDesignTop entity)
        {
            return ValidationResponse.Success;
        }
    }
}
