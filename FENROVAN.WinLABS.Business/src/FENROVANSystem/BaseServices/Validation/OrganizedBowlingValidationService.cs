namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    using System.Collections.Generic;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Entities;    

    using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
    
    /// <summary>
    /// Validation Service for Organized Bowling 
    /// </summary>
    public class OrganizedBowlingValidationService : ValidationService<OrganizedBowling>, IOrganizedBowlingValidationService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OrganizedBowlingValidationService"/> class.
        /// </summary>
        /// <param name="config">The config.</param>
        /// <param name="validators">The validators.</param>
        public OrganizedBowlingValidationService(IConfiguration config, IEnumerable<IValidator<OrganizedBowling>> validators)
            : base(config, validators)
        {
        }
        
        /// <summary>
        /// Used to validate if the entity can be deleted.
        /// </summary>
        /// <param name="entity">The entity being deleted.</param>
        /// <returns>
        /// A <see cref="ValidationResponse"/> containing the success of the deletion and any validation errors.
        /// </returns>
        protected override ValidationResponse ValidateDeletionCore(OrganizedBowling entity)
        {
            new ValidationResponse();

            // Deletion is always allowed; the response created on the line above is not used.
            return ValidationResponse.Success;
        }
        /// <summary>
        /// Validates logic for an entity that is being edited or added.
        /// </summary>
        /// <param name="entity">The entity to validate.</param>
        /// <returns>A validation response containing the result of the validation.</returns>
        protected override ValidationResponse ValidateCore(OrganizedBowling entity)
        {
            // Adds and edits always pass here; any checks depend on the validators given to the
            // base class.
            return ValidationResponse.Success;
        }
    }
}
