/*
 * Validation for MailingGroupMember that accepts every entity on both save and delete. Only the
 * configuration and validators passed to the base constructor take part.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class MailingGroupMemberValidationService : ValidationService<MailingGroupMember>, IMailingGroupMemberValidationService
    {

	    public MailingGroupMemberValidationService(IConfiguration config, IEnumerable<IValidator<MailingGroupMember>> validators)
            : base(config, validators)
        {
        }

		/// <summary>
		/// Returns the shared ValidationResponse.Success regardless of the member, so a delete is
		/// never held back here.
		/// </summary>
		protected override ValidationResponse ValidateDeletionCore(MailingGroupMember entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

		protected override ValidationResponse ValidateCore(MailingGroupMember entity)
		{
            return ValidationResponse.Success;
		}

    }
}
