using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tournament
{
    /// <summary>
    /// Adds no rules of its own: only the injected validators can reject a tournament check.
    /// </summary>
    public class TrnCheckValidationService : ValidationService<TrnCheck>, ITrnCheckValidationService
    {
        public TrnCheckValidationService(IConfiguration config, IEnumerable<IValidator<TrnCheck>> validators)
            : base(config, validators)
        {
        }

        protected override ValidationResponse ValidateDeletionCore(TrnCheck entity)
        {
            return ValidationResponse.Success;
        }

        protected override ValidationResponse ValidateCore(TrnCheck entity)
        {
            return ValidationResponse.Success;
        }
    }
}
