/*
 * Checks an officer assignment before it is saved. The person must exist, and a person who is
 * deceased, or suspended in a way that bars holding office, cannot take a non-empty role. Deletion
 * is never blocked. The person is loaded through a lazily resolved service on each validation, and
 * OfficerRoleResult simply pairs the required and optional officer role lists.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Officers
{
    public class LeagueOfficerValidationService : ValidationService<OBOfficer>, ILeagueOfficerValidationService
    {
        private readonly System.Lazy<IPersonService> _personService;
        
        public LeagueOfficerValidationService(IConfiguration config, System.Collections.Generic.IEnumerable<IValidator<OBOfficer>> validators, System.Lazy<IPersonService> personService) 
            : base(config, validators)
        {
            _personService = personService;
        }

        protected override ValidationResponse ValidateDeletionCore(OBOfficer entity)
        {
            return ValidationResponse.Success;
        }

        protected override ValidationResponse ValidateCore(OBOfficer entity)
        {
            var response = new ValidationResponse();
            // A missing person yields only the not-found error, since the suspension and deceased
            // checks need the loaded person.
            var person = _personService.Value.Get(entity.PersonId, true);

            if (person == null)
            {
                response.AddErrorMessage("The officer role could not be saved because the person does not exist.");
            }
            else
            {
                // A MayNotHoldOffice or MayNotBowlOrHoldOffice suspension type blocks the role only
                // while IsSuspended is true. Both checks apply only when a role is filled in.
                if ((person.IsSuspended && (person.SuspensionType == SuspensionChoices.MayNotBowlOrHoldOffice.Code || person.SuspensionType == SuspensionChoices.MayNotHoldOffice.Code)) && !string.IsNullOrEmpty(entity.Role))
                {
                    // The suspension and deceased errors are independent, so both can be reported
                    // for the same person.
                    response.AddErrorMessage("({0}) may not be an officer because they are suspended.", person.FullNameLastFirstWithInitialAndLineage);
                }
                if (person.IsDeceased && !string.IsNullOrEmpty(entity.Role))
                {
                    response.AddErrorMessage("({0}) may not be an officer because they are deceased.", person.FullNameLastFirstWithInitialAndLineage);
                }
            }
            return response;
        }
    }

    /// <summary>
    /// The fields cannot be reassigned, and the collections expose no add or remove. They still
    /// wrap whatever lists the caller passed in.
    /// </summary>
    public class OfficerRoleResult
    {
        public readonly ReadOnlyCollection<LeagueOfficers> RequiredRoles;
        public readonly ReadOnlyCollection<LeagueOfficers> OptionalRoles;

        public OfficerRoleResult(ReadOnlyCollection<LeagueOfficers> requiredRoles, ReadOnlyCollection<LeagueOfficers> optionalRoles)
        {
            this.RequiredRoles = requiredRoles;
            this.OptionalRoles = optionalRoles;
        }
    }
}
