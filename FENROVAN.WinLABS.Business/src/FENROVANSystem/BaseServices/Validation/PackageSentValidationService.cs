/*
 * Fits package-sent validation into the shared ValidationService by passing it the configuration
 * and the injected validators. Both core checks here return success without reading the entity.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Adds no rules of its own: only the injected validators can reject a package sent.
    /// </summary>
    public class PackageSentValidationService : ValidationService<PackageSent>, IPackageSentValidationService
    {
        public PackageSentValidationService(IConfiguration config, IEnumerable<IValidator<PackageSent>> validators)
            : base(config, validators)
        {
        }

        /// <summary>
        /// This class adds no deletion rule of its own.
        /// </summary>
        protected override ValidationResponse ValidateDeletionCore(PackageSent entity)
        {
            return ValidationResponse.Success;
        }

        /// <summary>
        /// This class adds no save rule of its own.
        /// </summary>
        protected override ValidationResponse ValidateCore(PackageSent entity)
        {
            return ValidationResponse.Success;
        }
    }
}
