/*
 * Validation service for MailingGroup in which both the save hook and the delete hook accept any
 * entity.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class MailingGroupValidationService : ValidationService<MailingGroup>, IMailingGroupValidationService
    {

	    public MailingGroupValidationService(IConfiguration config, IEnumerable<IValidator<MailingGroup>> validators)
            : base(config, validators)
        {
        }

		protected override ValidationResponse ValidateDeletionCore(MailingGroup entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

		/// <summary>
		/// No property is examined, so every MailingGroup, or null, is reported as valid.
		/// </summary>
		protected override ValidationResponse ValidateCore(MailingGroup entity)
		{
            return ValidationResponse.Success;
		}

    }
}
