using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Roles;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// A service for validate Roles before attempting to persist or delete Roles.
    /// </summary>
    public class RoleValidationService : ValidationService<Role>, IRoleValidationService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RoleValidationService"/> class.
        /// </summary>
        /// <param name="config">The configuration service.</param>
        /// <param name="validators">Supporting validators.</param>
        public RoleValidationService(IConfiguration config, IEnumerable<IValidator<Role>> validators)
            : base(config, validators)
        {
        }

        /// <summary>
        /// Validates a call to delete a role.
        /// </summary>
        /// <param name="entity">The role to delete.</param>
        /// <returns>
        /// The validation response.
        /// </returns>
        protected override ValidationResponse ValidateDeletionCore(Role entity)
        {
            ValidationResponse response = new ValidationResponse();
            string roleType = entity.OrganizationTypeCode;
            string roleCode = entity.RoleCode;

            // Then deny deletion of those roles taht require other records to be present.           
            if (roleType == RoleOrganizationType.LocalAssociation.Code && roleCode == LeagueOfficers.Secretary.Code)
            {
                ValidationMessageListHelper.AddError(response.ValidationMessages, "People who are local association secretaries cannot be deleted.");
            }

            if (roleType == RoleOrganizationType.Tournament.Code)
            {
                if (roleCode == LeagueOfficers.TournamentDirector.Code)
                {
                    ValidationMessageListHelper.AddError(response.ValidationMessages, "People who are tournament directors cannot be deleted.");
                }

                if (roleCode == TournamentRoles.TournamentEntryContact.Code)
                {
                    ValidationMessageListHelper.AddError(response.ValidationMessages, "People who are tournament entry contacts cannot be deleted.");
                }

                if (roleCode == TournamentRoles.TournamentConfirmedBowler.Code)
                {
                    ValidationMessageListHelper.AddError(response.ValidationMessages, "People who are tournament bowlers cannot be deleted.");
                }
            }

            if (roleType == RoleOrganizationType.League.Code)
            {
                if (roleCode == LeagueOfficers.President.Code ||
                    roleCode == LeagueOfficers.Secretary.Code ||
                    roleCode == LeagueOfficers.Treasurer.Code)
                {
                    // If entity is a league officer record, check to see if the session for this role is an active session. If so, the delete is not allowed.                    
                    OBSession session = null;
                    // A president, secretary or treasurer role blocks deletion only while its
                    // session is active. A role that is not a LeagueOfficerRole, or whose session
                    // is not found, does not block.
                    IOBSessionService osSvc = ServiceLocator.Retrieve<IOBSessionService>();
                    LeagueOfficerRole lo = entity as LeagueOfficerRole;
                    if (lo != null)
                    {
                        session = osSvc.Get(lo.ObSessionId, true);
                    }

                    if (session != null && session.Active)
                    {
                        ValidationMessageListHelper.AddError(response.ValidationMessages,
                                                             "People who are presidents, secretaries or treasurers of active leagues cannot be deleted.");
                    }
                }

                // Active bowler roles block deletion whatever the state of their session.
                if (roleCode == BowlerRoles.ActiveBowler.Code)
                {
                    ValidationMessageListHelper.AddError(response.ValidationMessages, "People who are active league bowlers cannot be deleted.");
                }
            }

            // The center owner or manager check applies to every organization type.
            if (entity.IsACenterOwnerManager)
            {
                ValidationMessageListHelper.AddError(response.ValidationMessages, "People who are center owners or managers cannot be deleted.");
            }

            return response;
        }

        /// <summary>
        /// Validates the core of role data.
        /// </summary>
        /// <param name="entity">The role data to validate.</param>
        /// <returns>
        /// The results of the validation.
        /// </returns>
        protected override ValidationResponse ValidateCore(Role entity)
        {
            // Saving a role is never blocked here; only deletion has rules.
            return ValidationResponse.Success;
        }
    }
}
