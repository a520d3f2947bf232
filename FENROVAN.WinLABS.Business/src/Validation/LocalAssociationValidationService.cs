/*
 * Both core checks return ValidationResponse.Success unconditionally, so whether a local
 * association may be saved or deleted rests only on the validators handed to the ValidationService
 * base.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Validation
{
    /// <summary>
    /// Adds no rules of its own: only the injected validators can reject a local association.
    /// </summary>
    public class LocalAssociationValidationService : ValidationService<LocalAssociation>, ILocalAssociationValidationService
    {
        public LocalAssociationValidationService(IConfiguration config, IEnumerable<IValidator<LocalAssociation>> validators)
            : base(config, validators)
        {
        }

        /// <summary>
        /// Deletion gets no check beyond the injected validators.
        /// </summary>
        protected override ValidationResponse ValidateDeletionCore(LocalAssociation entity)
        {
            return ValidationResponse.Success;
        }

        protected override ValidationResponse ValidateCore(LocalAssociation entity)
        {
            return ValidationResponse.Success;
        }
    }
}
