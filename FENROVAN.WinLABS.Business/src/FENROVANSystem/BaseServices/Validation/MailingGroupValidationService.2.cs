/*
 * Connects MailingGroup to the generic ValidationService base and passes the configuration and
 * injected validators straight through. Both overridden hooks return ValidationResponse.Success
 * without reading the entity, so this class adds no failing result of its own.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.Validation;
using FENROVAN.WinLABS.Common;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class MailingGroupValidationService : ValidationService<MailingGroup>, IMailingGroupValidationService
    {
        public MailingGroupValidationService(IConfiguration config, IEnumerable<IValidator<MailingGroup>> validators) : base(config, validators) { }

        /// <summary>
        /// Deletion hook. The entity is never inspected, so any argument, even null, gives success.
        /// </summary>
        protected override ValidationResponse ValidateDeletionCore(MailingGroup entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

        protected override ValidationResponse ValidateCore(MailingGroup entity)
        {
            return ValidationResponse.Success;
        }
    }
}
