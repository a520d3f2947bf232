/*
 * Validation service for ApplicationOption that adds no rules of its own, so both override hooks
 * accept every entity.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class ApplicationOptionValidationService : ValidationService<ApplicationOption>, IApplicationOptionValidationService
    {

	    public ApplicationOptionValidationService(IConfiguration config, IEnumerable<IValidator<ApplicationOption>> validators)
            : base(config, validators)
        {
        }

		/// <summary>
		/// Returns the shared ValidationResponse.Success for any entity, null included, since the
		/// entity is never read, so deletion is never blocked here.
		/// </summary>
		protected override ValidationResponse ValidateDeletionCore(ApplicationOption entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

		protected override ValidationResponse ValidateCore(ApplicationOption entity)
		{
            return ValidationResponse.Success;
		}

    }
}
