/*
 * Validation service for LaneConditionsAvailability whose two overrides contain no rules. Both the
 * save check and the delete check return ValidationResponse.Success for any entity.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class LaneConditionsAvailabilityValidationService : ValidationService<LaneConditionsAvailability>, ILaneConditionsAvailabilityValidationService
    {

	    public LaneConditionsAvailabilityValidationService(IConfiguration config, IEnumerable<IValidator<LaneConditionsAvailability>> validators)
            : base(config, validators)
        {
        }

		protected override ValidationResponse ValidateDeletionCore(LaneConditionsAvailability entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

		/// <summary>
		/// Because the entity is never dereferenced, a null argument also produces the success
		/// response rather than an exception here.
		/// </summary>
		protected override ValidationResponse ValidateCore(LaneConditionsAvailability entity)
		{
            return ValidationResponse.Success;
		}

    }
}
