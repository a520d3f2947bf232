/*
 * Connects State to the generic ValidationService base and passes the configuration and injected
 * validators through. Both overridden hooks return ValidationResponse.Success regardless of the
 * entity, so this class adds no errors of its own.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.Validation;
using FENROVAN.WinLABS.Common;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class StateValidationService : ValidationService<State>, IStateValidationService
    {
        public StateValidationService(IConfiguration config, IEnumerable<IValidator<State>> validators) : base(config, validators) { }

        protected override ValidationResponse ValidateDeletionCore(State entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

        /// <summary>
        /// Gives unconditional success, just like the deletion hook.
        /// </summary>
        protected override ValidationResponse ValidateCore(State entity)
        {
            return ValidationResponse.Success;
        }
    }
}
