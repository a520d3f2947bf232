/*
 * Checks Person records before they are saved or deleted, overriding ValidateCore and
 * ValidateDeletionCore of the generic ValidationService base. The save check tests national ID
 * uniqueness and length, address fields that depend on the local association type, email format,
 * birth date range and the suspension fields. It then uses the person's roles, cached per person,
 * to decide whether the youth online rules apply and to add suspension errors and warnings about
 * suspended or deceased people. The delete check gathers the person's averages, achievements,
 * memberships and roles and merges the deletion check from each one's own service. IsAdultOrGrowUp
 * and the AllowsUpdates overloads share one youth test: a youth counts as adult-like once they
 * hold an officer, center contact or non-youth league role.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Roles;

#endregion

namespace FENROVAN.WinLABS.Business.Validation
{
    /// <summary>
    ///     Service to handle processing logic around <see cref="Person" />.
    /// </summary>
    public class PersonValidationService : ValidationService<Person>, IPersonValidationService
    {
        private readonly FENROVANSystem.BaseServices.Validation.IBowlerAchievementValidationService _achievementValidationService;
        private readonly IBowlerAchievementService _achievementService;
        private readonly IBowlerAverageService _averageService;
        private readonly FENROVANSystem.BaseServices.Validation.IBowlerAverageValidationService _averageValidationService;
        private readonly ICacheService _cacheService;
        private readonly IBowlerMembershipService _membershipService;
        private readonly FENROVANSystem.BaseServices.Validation.IBowlerMembershipValidationService _bowlerMembershipValidationService;
        private readonly ILeagueTypeService _leagueTypeService;
        private readonly IRoleService _roleService;
        /// <summary>
        /// The three Lazy services are only resolved on first access to Value, in ValidateCore and
        /// AllowsUpdates.
        /// </summary>
        private readonly Lazy<ILocalAssociationService> _localAssociationService;
        private readonly Lazy<IPersonService> _personService;
        private readonly IYouthOnlineValidator _youthOnlineValidator;
        private readonly Lazy<ILeagueService> _leagueService;

        #region Construction

        /// <summary>
        ///     Initializes a new instance of the <see cref="PersonValidationService" /> class.
        /// </summary>
        /// <param name="config">Configuration data.</param>
        /// <param name="averageService">Average service.</param>
        /// <param name="cacheService">The cache service.</param>
        /// <param name="membershipService">The membership service.</param>
        /// <param name="roleService">Service supporting roles.</param>
        /// <param name="localAssociationService">The local association service.</param>
        /// <param name="personService">Service hanlding persons.</param>
        /// <param name="validators">The validators.</param>
        /// <param name="bowlerMembershipValidationService">The bowler membership validation service.</param>
        /// <param name="achievementService">The service supporting achievements.</param>
        /// <param name="achievementValidationService">The service supporting achievement validation.</param>
        /// <param name="averageValidationService">The service supporting average validation.</param>
        /// <param name="youthOnlineValidator">The youth online validator.</param>
        /// <param name="leagueTypeService">The league type service.</param>
        /// <param name="leagueService">The league service.</param>
        public PersonValidationService(IConfiguration config,
                                       IBowlerAverageService averageService,
                                       ICacheService cacheService,
                                       IBowlerMembershipService membershipService,
                                       IRoleService roleService,
                                       Lazy<ILocalAssociationService> localAssociationService,
                                       Lazy<IPersonService> personService,
                                       IEnumerable<IValidator<Person>> validators,
                                       FENROVANSystem.BaseServices.Validation.IBowlerMembershipValidationService bowlerMembershipValidationService,
                                       IBowlerAchievementService achievementService,
                                       FENROVANSystem.BaseServices.Validation.IBowlerAchievementValidationService achievementValidationService,
                                       FENROVANSystem.BaseServices.Validation.IBowlerAverageValidationService averageValidationService,
                                       IYouthOnlineValidator youthOnlineValidator,
                                       ILeagueTypeService leagueTypeService,
                                       Lazy<ILeagueService> leagueService)
            : base(config, validators)
        {
            _averageService = averageService;
            _cacheService = cacheService;
            _membershipService = membershipService;
            _roleService = roleService;
            _localAssociationService = localAssociationService;
            _personService = personService;
            _bowlerMembershipValidationService = bowlerMembershipValidationService;
            _achievementService = achievementService;
            _achievementValidationService = achievementValidationService;
            _averageValidationService = averageValidationService;
            _youthOnlineValidator = youthOnlineValidator;
            _leagueTypeService = leagueTypeService;
            _leagueService = leagueService;
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Validates a call to delete a person.
        /// </summary>
        /// <param name="person">Person to delete.</param>
        /// <returns>The validation response.</returns>
        protected override ValidationResponse ValidateDeletionCore(Person person)
        {
            // Every sub-check below is merged into this one response with no early exit, so the
            // caller sees all blocking problems at once.
            ValidationResponse response = new ValidationResponse();

            List<BowlerAverage> personAverages = _averageService.GetByPersonId(person.Id);
            List<BowlerAchievement> personAchievements = _achievementService.GetBowlerAchievementsByPersonId(person.Id);
            List<BowlerMembership> personMemberships = _membershipService.GetByPersonId(person.Id);
            // Roles are loaded with different flags here than in ValidateCore and AllowsUpdates,
            // and are read straight from the role service rather than from the cache.
            List<Role> personRoles = _roleService.GetByPersonId(person.Id, false, true);

            // The youth online deletion rules apply only to a youth who has no tournament entry
            // contact or tournament bowler role and no adult-like role as defined in
            // IsAdultOrGrowUp.
            if (!IsAdultOrGrowUpOrParticipatesInTournament(person, personRoles))
            {
                response.AddResponse(_youthOnlineValidator.ValidateDeletion(person));
            }

            // Each dependent record is checked by its own validation service. An empty list adds
            // nothing, so a person with no averages, achievements, memberships or roles passes
            // these loops.
            foreach (BowlerAverage ba in personAverages)
            {
                ValidationResponse averageValidationResponse = _averageValidationService.ValidateDeletion(ba);
                response.AddResponse(averageValidationResponse);
            }

            foreach (BowlerAchievement ba in personAchievements)
            {
                ValidationResponse achievementValidationResponse = _achievementValidationService.ValidateDeletion(ba);
                response.AddResponse(achievementValidationResponse);
            }

            foreach (BowlerMembership bm in personMemberships)
            {
                ValidationResponse bmResponse = _bowlerMembershipValidationService.ValidateDeletion(bm);
                response.AddResponse(bmResponse);
            }

            // Role deletion is checked through the role service for each role, so any role-based
            // deletion rule can block removal of the whole person.
            foreach (Role r in personRoles)
            {
                ValidationResponse roleValidationResponse = _roleService.ValidateDeletion(r);
                response.AddResponse(roleValidationResponse);
            }

            return response;
        }

        /// <summary>
        ///     Validates the core of person data.
        /// </summary>
        /// <param name="person">The person data to validate.</param>
        /// <returns>The results of the validation.</returns>
        protected override ValidationResponse ValidateCore(Person person)
        {
            // The checks run in stages. A national ID conflict returns at once, a prefix or suffix
            // that is too long returns before the field checks, and the remaining checks all add
            // to the same response.
            ValidationResponse response = new ValidationResponse();

            // Make sure the NationalID is unique 
            Person p = _personService.Value.GetByNationalId(person.NationalIDPrefix, person.NationalIDSuffix);

            // A match with the same Id is the record being validated, so only a different person
            // holding the same prefix and suffix counts as a conflict.
            if (p != null && p.Id != person.Id)
            {
                response.AddErrorMessage("This National Id is already assigned to another person named {0}", p.FullNameLastFirstWithInitialAndLineage);
                // Returning here skips the length checks, because the other holder's full name is
                // the only message reported.
                return response;
            }

            // The length is measured on the value's text form. For example, a prefix that prints
            // as 12345 has five characters and fails, while 1234 passes.
            if (person.NationalIDPrefix.ToString().Length > 4)
            {
                response.AddErrorMessage("The National Id Prefix cannot be longer than 4 digits");
            }

            if (person.NationalIDSuffix.ToString().Length > 7)
            {
                response.AddErrorMessage("The National Id Suffix cannot be longer than 7 digits");
            }

            // If either length check failed, the address, email, birth date, suspension and role
            // checks are not run.
            if (!response.IsSuccessful)
            {
                return response;
            }

            // Make sure requied fields are completed
            LocalAssociation association = _localAssociationService.Value.GetAssociation();
            // Address, city and zip are required only when the association is not a state
            // association and is not fantasy doubles. Otherwise they may be empty.
            if (association.AssociationType != AssociationTypes.StateAssociation.Code && !association.IsFantasyDoubles)
            {
                // Address is required for FENROVAN and AMF person records
                if (string.IsNullOrEmpty(person.Address1))
                {
                    response.AddErrorMessage("An address is required.");
                }
                if (string.IsNullOrEmpty(person.City))
                {
                    response.AddErrorMessage("An city is required.");
                }
                if (string.IsNullOrEmpty(person.Zip))
                {
                    response.AddErrorMessage("An zip code is required.");
                }
            }

            // A false result from the shared email validator adds the error. The second argument
            // is passed through as given.
            bool isAnEmailAddress = FENROVAN.WinLabs.Presenters.Validation.DataValidator.ValidateEmail(person.EmailAddress, true);
            if (isAnEmailAddress == false)
            {
                response.AddErrorMessage("The email address format is not correct.  It must include an at sign '@' and a period.");
            }

            // The lower bound compares years only, so a birth date anywhere in the calendar year
            // 120 years back passes. The upper bound compares whole dates, so any date after today
            // fails.
            if (person.Birthdate != null && (person.Birthdate.Value.Year < DateTime.Now.AddYears(-120).Year || person.Birthdate.Value.Date > DateTime.Today))
            {
                response.AddErrorMessage("WinLABS will not accept a birth date older than 120 years or in the future.");
            }

            // This check and the next one make the suspension date and suspension type required
            // together: both present or both empty.
            if (person.SuspensionDate != null && string.IsNullOrEmpty(person.SuspensionType))
            {
                response.AddErrorMessage("A suspension type is required");
            }
            if (person.SuspensionDate == null && !string.IsNullOrEmpty(person.SuspensionType))
            {
                response.AddErrorMessage("A suspension date is required");
            }

            // The cache key is built from the person's Id, so every validation that goes through
            // the same cache service shares one role list per person.
            string key = this.GetCacheKey(person);
            List<Role> currentRoles = this._cacheService.GetFromCache(key) as List<Role>;
            if (currentRoles == null)
            {
                // On a cache miss the roles are loaded and stored with the short timeout. Within
                // that time, later validations of the same person reuse this list instead of
                // querying again.
                currentRoles = this._roleService.GetByPersonId(person.Id, false, false);
                this._cacheService.AddToCache(key, currentRoles, _cacheService.DefaultShortTimeout);
            }

            // The youth check looks at all roles, current or not, while the suspension and warning
            // checks below see only current roles.
            if (!IsAdultOrGrowUpOrParticipatesInTournament(person, currentRoles))
            {
                response.AddResponse(_youthOnlineValidator.Validate(person));
            }

            List<Role> activeRoles = currentRoles.Where(x => x.IsCurrent).ToList();

            // A suspension date turns any current officer role into an error, which blocks the
            // save.
            if (person.SuspensionDate.HasValue)
            {
                response.AddResponse(ValidateSuspension(activeRoles));
            }

            // The suspended and deceased role notices are added only as warnings, never as errors.
            response.AddResponse(SendWarnings(person, activeRoles));

            return response;
        }

        /// <summary>
        /// Validates whether the roles passed in indicate the person is a youth.
        /// </summary>
        /// <param name="person">The person.</param>
        /// <param name="roles">The roles.</param>
        /// <returns>
        /// Validity.
        /// </returns>
        public bool IsAdultOrGrowUp(Person person, List<Role> roles)
        {
            // ReSharper disable once ConvertIfStatementToReturnStatement
            if (!person.IsYouth)
            {
                // Adults pass at once, before any role lookup or mix type query.
                return true;
            }
            // An association officer, center contact or tournament officer role makes a youth
            // count as adult-like whatever league they are in.
            if (roles.Any(r => r is AssociationOfficerRole || r is CenterContactRole || r is TournamentOfficerRole))
            {
                return true;
            }

            // League roles whose mix type matches one of these uneditable mix types do not count.
            // If the list is empty, All is true for every role, so every league bowler or officer
            // role counts.
            List<LeagueMixTypes> youthMixTypes = _leagueTypeService.GetUneditableMixTypes();

            // then check the roles for league roles other than youth mix types
            List<LeagueBowlerRole> bowlerRoles =
                roles.Where(r => r is LeagueBowlerRole)
                     .Cast<LeagueBowlerRole>()
                     .Where(r => youthMixTypes.All(type => type.Code != r.MixType))
                     .ToList();

            // Example: a youth whose only role is a league bowler role with an uneditable mix type
            // ends with both lists empty and returns false. A youth with one officer role in a
            // league whose mix type is not in the list returns true.
            List<LeagueOfficerRole> leagueOfficerRoles =
                roles.Where(r => r is LeagueOfficerRole)
                     .Cast<LeagueOfficerRole>()
                     .Where(r => youthMixTypes.All(type => type.Code != r.MixType))
                     .ToList();

            if (bowlerRoles.Any() || leagueOfficerRoles.Any())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Determines whether the person record allows updates by checking roles.
        /// </summary>
        /// <param name="person">The person.</param>
        /// <returns>
        /// <c>true</c> if updates are allowed.
        /// </returns>
        public bool AllowsUpdates(Person person)
        {
            // Every public overload funnels into the private four-argument method. This one passes
            // no context, so a youth's stored roles decide the result.
            return this.AllowsUpdates(person, null, null, null);
        }

        /// <summary>
        /// Determines whether the person record allows updates by checking league association.
        /// </summary>
        /// <param name="person">The person.</param>
        /// <param name="league">The league.</param>
        /// <returns>
        ///   <c>true</c> if updates are allowed.
        /// </returns>
        public bool AllowsUpdates(Person person, League league)
        {
            // The league, tournament and new-role overloads reject null so that a null context can
            // only come from the person-only overload.
            if (league == null)
            {
                throw new ArgumentNullException("league");
            }
            return this.AllowsUpdates(person, league, null, null);
        }

        /// <summary>
        /// Determines whether the person record allows updates by checking tournament association.
        /// </summary>
        /// <param name="person">The person.</param>
        /// <param name="tournament">The tournament.</param>
        /// <returns>
        ///   <c>true</c> if updates are allowed.
        /// </returns>
        public bool AllowsUpdates(Person person, Entities.Tournament tournament)
        {
            if (tournament == null)
            {
                throw new ArgumentNullException("tournament");
            }
            return this.AllowsUpdates(person, null, tournament, null);
        }

        /// <summary>
        /// Determines whether the person record allows updates by checking the inclusion of a new role.
        /// </summary>
        /// <param name="person">The person.</param>
        /// <param name="newRole">The new role.</param>
        /// <returns>
        ///   <c>true</c> if updates are allowed.
        /// </returns>
        public bool AllowsUpdates(Person person, Role newRole)
        {
            if (newRole == null)
            {
                throw new ArgumentNullException("newRole");
            }
            return this.AllowsUpdates(person, null, null, newRole);
        }

        /// <summary>
        /// A league is checked first, then a tournament, then the stored roles plus any new role.
        /// Through the public overloads at most one of the three is non-null.
        /// </summary>
        private bool AllowsUpdates(Person person, League league, Entities.Tournament tournament, Role newRole)
        {
            // null person means we are updating person office by league or tournament
            if (person == null)
            {
                // A null person is accepted without any check.
                return true;
            }

            // always allow an update for adults, but apply rules for youth
            // ReSharper disable once ConvertIfStatementToReturnStatement
            if (person.IsYouth)
            {
                // For a youth in a league context, the result comes only from whether that
                // league's associated data is editable. Their roles are not read.
                if (league != null)
                {
                    // ReSharper disable once ConvertIfStatementToReturnStatement
                    if (_leagueService.Value.IsLeagueAssociatedDataEditable(league))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else if (tournament != null)
                {
                    // Any youth in a tournament context is allowed.
                    return true;
                }
                else
                {
                    // A person with the new-entity Id has no stored roles yet, so updates are
                    // allowed before any role lookup.
                    if (person.Id == EntityBase.NewId)
                    {
                        return true;
                    }

                    List<Role> personRoles = _roleService.GetByPersonId(person.Id, false, false);
                    if (newRole != null)
                    {
                        // The proposed role is added to the loaded list so that it counts in the
                        // youth test. For example, adding an association officer role to a youth
                        // with no roles turns the result to true.
                        personRoles.Add(newRole);
                    }

                    // This uses IsAdultOrGrowUp directly, so tournament entry contact and
                    // tournament bowler roles do not help here, unlike in the save and delete
                    // checks.
                    return IsAdultOrGrowUp(person, personRoles);
                }
            }

            return true;
        }

        /// <summary>
        /// For example, Id 42 gives the key "Roles42".
        /// </summary>
        private string GetCacheKey(Person person)
        {
            return string.Format("Roles{0}", person.Id);
        }

        /// <summary>
        /// Builds one warning listing every current role that should be removed from a suspended or
        /// deceased person. If there is no such role, the response is empty.
        /// </summary>
        private ValidationResponse SendWarnings(Person person, List<Role> currentRoles)
        {
            ValidationResponse response = new ValidationResponse();
            StringBuilder warningMessage = new StringBuilder();

            // Gets Warnings for Suspended Bowlers
            List<Role> suspendedRoles = GetBowlerWarningRoles(person, currentRoles);

            // Gets Warnings for Deceased Persons
            List<Role> deceasedRoles = GetDeceasedWarningRoles(person, currentRoles);

            // Union keeps each role once, using the default equality for Role, when it appears in
            // both the suspension list and the deceased list.
            List<Role> rolesToReport = suspendedRoles.Union(deceasedRoles).ToList();

            // Prepare message
            if (rolesToReport.Any())
            {
                warningMessage.AppendLine("This person holds the following roles: ");
                warningMessage.AppendLine(string.Empty);

                // Numbering starts at 1 and follows the order of the union result, so two roles
                // print as "1. ..." and "2. ...".
                int lineNumber = 0;
                foreach (Role role in rolesToReport)
                {
                    lineNumber += 1;
                    warningMessage.AppendLine(PrintRoleLine(role, lineNumber));
                }
                warningMessage.AppendLine(string.Empty);
                warningMessage.AppendLine("You should remove any active roles for the suspended or deceased person.");

                response.AddWarningMessage(warningMessage.ToString());
            }

            return response;
        }

        /// <summary>
        /// Tournament entry contact and tournament bowler roles exempt a person from the youth
        /// online rules, in addition to the rules in IsAdultOrGrowUp.
        /// </summary>
        private bool IsAdultOrGrowUpOrParticipatesInTournament(Person person, List<Role> roles)
        {
            if (roles.Any(r => r is TournamentEntryContactRole || r is TournamentBowlerRole))
            {
                return true;
            }
            return IsAdultOrGrowUp(person, roles);
        }

        /// <summary>
        /// Returns an error rather than a warning if any current role is an association, league or
        /// tournament officer role. ValidateCore calls it only when a suspension date is set.
        /// </summary>
        private ValidationResponse ValidateSuspension(List<Role> currentRoles)
        {
            ValidationResponse response = new ValidationResponse();
            StringBuilder warningMessage = new StringBuilder();

            List<Role> officerRoles = currentRoles.Where(x => x.IsAnAssociationOfficer || x.IsALeagueOfficer || x.IsATournamentOfficer).ToList();

            int lineNumber = 0;
            if (officerRoles.Any())
            {
                warningMessage.AppendLine("Cannot suspend a person who currently holds office.");
                warningMessage.AppendLine(string.Empty);
                warningMessage.AppendLine("This person holds the following roles: ");
                warningMessage.AppendLine(string.Empty);

                // Listed roles are sorted by organization type code. OrderBy is stable, so roles
                // of the same type keep their original order.
                var roleSource = officerRoles.OrderBy(x => x.OrganizationTypeCode);
                foreach (Role role in roleSource)
                {
                    lineNumber += 1;
                    warningMessage.AppendLine(PrintRoleLine(role, lineNumber));
                }
                warningMessage.AppendLine(string.Empty);
                warningMessage.AppendLine("You must remove these roles before you can suspend this person.");

                response.AddErrorMessage(warningMessage.ToString());
            }
            return response;
        }

        /// <summary>
        /// Only the may-not-bowl-or-hold-office suspension type flags roles, and then only bowler
        /// roles. Officer roles are handled as errors in ValidateSuspension.
        /// </summary>
        private List<Role> GetBowlerWarningRoles(Person person, List<Role> currentRoles)
        {
            List<Role> suspendedRoles = new List<Role>();

            // Check Suspension Type
            if (person.SuspensionDate != null && person.SuspensionType == SuspensionChoices.MayNotBowlOrHoldOffice.Code)
            {
                suspendedRoles.AddRange(currentRoles.Where(x => x.IsABowler));
            }

            return suspendedRoles;
        }

        private List<Role> GetDeceasedWarningRoles(Person person, List<Role> currentRoles)
        {
            List<Role> deceasedRoles = new List<Role>();
            // A person with no deceased date gets no deceased warnings.
            if (person.DeceasedDate == null)
            {
                return deceasedRoles;
            }

            // Every current officer role and every current center owner or manager role is listed.
            // Bowler roles are listed only when they are league bowler roles bowling this season.
            deceasedRoles.AddRange(currentRoles.Where(x =>
                {
                    LeagueBowlerRole bowlerRole = x as LeagueBowlerRole;
                    // A league bowler role with no session counts as bowling this season. A bowler
                    // role of any other type gives false here and is left out.
                    bool isBowlingThisSeason = bowlerRole != null && (bowlerRole.ObSession == null || bowlerRole.ObSession.Active);
                    return x.IsAnAssociationOfficer || x.IsATournamentOfficer || x.IsACenterOwnerManager || x.IsALeagueOfficer ||
                           (x.IsABowler && isBowlingThisSeason);
                }));

            return deceasedRoles;
        }

        /// <summary>
        /// Formats one numbered line of a role list for the warning and error messages.
        /// </summary>
        private string PrintRoleLine(Role role, int lineNumber)
        {
            // Center and local association roles leave out the organization name, for example "3.
            // RoleName". Other roles print as "3. RoleName - OrganizationName".
            if (role.OrganizationTypeCode == RoleOrganizationType.Center.Code || role.OrganizationTypeCode == RoleOrganizationType.LocalAssociation.Code)
            {
                return string.Format("{0}. {1}", lineNumber, role.RoleName);
            }
            else
            {
                return string.Format("{0}. {1} - {2}", lineNumber, role.RoleName, role.OrganizationName);
            }
        }

        #endregion
    }

}
