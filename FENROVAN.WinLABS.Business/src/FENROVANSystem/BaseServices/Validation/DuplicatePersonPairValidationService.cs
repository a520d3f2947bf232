/*
 * Validates DuplicatePersonPair entities by accepting them unconditionally. Both the save check
 * and the deletion check return the shared Success response. The constructor only forwards the
 * configuration and the injected validators to the base class.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class DuplicatePersonPairValidationService:
        ValidationService<DuplicatePersonPair>,IDuplicatePersonPairValidationService
    {
        #region Constructors
        public DuplicatePersonPairValidationService(IConfiguration config, IEnumerable<IValidator<DuplicatePersonPair>> validators) : base(config, validators) { }

        #endregion Constructors


        #region Protected Methods
        /// <summary>
        /// Deletion checks do not inspect the entity, so every pair may be deleted.
        /// </summary>
        protected override FENROVANSystem.Responses.ValidationResponse ValidateDeletionCore(DuplicatePersonPair entity)
        {
            var response = new FENROVANSystem.Responses.ValidationResponse();

            return Business.FENROVANSystem.Responses.ValidationResponse.Success;
        }

        /// <summary>
        /// Save-time validation likewise returns Success for any pair, because the entity is never
        /// read.
        /// </summary>
        protected override FENROVANSystem.Responses.ValidationResponse ValidateCore(DuplicatePersonPair entity)
        {
            return Business.FENROVANSystem.Responses.ValidationResponse.Success;
        }
        #endregion Protected Methods
    }
}
