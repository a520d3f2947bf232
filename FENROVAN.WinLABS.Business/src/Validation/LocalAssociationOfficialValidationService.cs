/*
 * Validates a local association official before it is saved, collecting every failed rule together
 * with the property it concerns. ValidateCore loads the stored copy when the Id is non-zero, then
 * the person record, and hands both to the private Validate. Validate checks required and future
 * dates, delegate limits and affiliation, membership at election, and the three-year term limit.
 * It also checks cosigner dates, overlapping President or AssociationManager terms, and whether a
 * newly assigned person is deceased or suspended. Messages are gathered in an ObjectValidationList
 * and copied into one ValidationResponse, while deletion is never blocked.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;


namespace FENROVAN.WinLABS.Business.Validation
{
    public class LocalAssociationOfficialValidationService :
        ValidationService<LocalAssociationOfficial>,
        ILocalAssociationOfficialValidationService
    {
        readonly Lazy<ILocalAssociationService> _localAssociationService;
        private readonly IAssociationService _associationService;
        readonly IAssociationOfficialRolesService _roleService;
        readonly IPersonService _personService;
        /// <summary>
        /// Its GetMaxInRange results drive both the delegate limit and the overlapping-term checks.
        /// </summary>
        readonly LocalAssociationOfficialInDateRangeService _officialInDateRangeService;
        private readonly IBowlerMembershipService _bowlerMembershipService;
        readonly ILocalAssociationOfficialProvider _provider;

        public LocalAssociationOfficialValidationService(
            IConfiguration config,
            IAssociationOfficialRolesService roleService,
            Lazy<ILocalAssociationService> localAssociationService,
            LocalAssociationOfficialInDateRangeService officialInDateRangeService,
            IPersonService personService,
            IAssociationService associationService,
            ILocalAssociationOfficialProvider provider,
            IEnumerable<IValidator<LocalAssociationOfficial>> validators,
            IBowlerMembershipService bowlerMembershipService)
            : base(config, validators)
        {
            _roleService = roleService;
            _localAssociationService = localAssociationService;
            _officialInDateRangeService = officialInDateRangeService;
            _personService = personService;
            _associationService = associationService;
            _provider = provider;
            _bowlerMembershipService = bowlerMembershipService;
        }

        protected override ValidationResponse ValidateDeletionCore(LocalAssociationOfficial entity)
        {
            return ValidationResponse.Success;
        }

        protected override ValidationResponse ValidateCore(LocalAssociationOfficial officer)
        {
            LocalAssociationOfficial dbOfficer = null;

            // An Id of 0 marks a new official, so there is no stored record to compare with and
            // dbOfficer stays null.
            if (officer.Id != 0)
            {
                dbOfficer = _provider.Get(officer.Id);
            }

            // Validate skips the person checks when this lookup yields null.
            var person = _personService.Get(officer.PersonId, true);

            ValidationResponse officialValidation = Validate(officer, dbOfficer, person);

            return officialValidation;
        }

        /// <summary>
        /// An open term has no GoodThroughDate, so the range runs to SqlDateTime.MaxValue, the
        /// latest date a SQL Server datetime can hold.
        /// </summary>
        private static DateRange GetGoodDateRange(LocalAssociationOfficial officer)
        {
            DateRange goodDateRange = new DateRange
            {
                From = officer.GoodFromDate,
                To = officer.GoodThroughDate ?? SqlDateTime.MaxValue.Value
            };
            return goodDateRange;
        }

        private ValidationResponse Validate(LocalAssociationOfficial officer, LocalAssociationOfficial dbOfficer, Person person)
        {
            var validationMessages = new ObjectValidationList<LocalAssociationOfficial>();

            AssociationOfficers officialRole = _roleService.GetRole(officer.Role);
            Entities.LocalAssociation la = _localAssociationService.Value.GetAssociation();

            // Only an AssociationManager may have an open-ended term.
            if (officer.GoodThroughDate == null && officialRole != AssociationOfficers.AssociationManager)
            {
                validationMessages.AddError("Good Through Date is required.", o => o.GoodThroughDate);
            }

            // The Elected On Date must be present and not after today; the two errors exclude each
            // other.
            if (officer.ElectedOnDate == null)
            {
                validationMessages.AddError("Elected On Date is required.", o => o.ElectedOnDate);
            }
            else if (officer.ElectedOnDate > DateTime.Today)
            {
                validationMessages.AddError("Elected On Date cannot be in the future.", o => o.ElectedOnDate);
            }

            // Delegates face two checks: the association must not be affiliated, and the delegate
            // count over the term must stay under the limit.
            if (officialRole == AssociationOfficers.Delegate)
            {
                short? max = la.FENROVANMaximumDelegates;
                short? maxAdjusted = la.FENROVANAdjustedMaximumDelegates;
                // A null or zero value counts as no limit, and when both values are set the
                // adjusted maximum takes priority.
                bool haveMaxAdjusted = maxAdjusted.HasValue && maxAdjusted.Value > 0;
                bool haveMax = max.HasValue && max.Value > 0;

                Entities.Association laAssoc = _associationService.GetByLocalAssociationNumber(la.FENROVANAssociationNo);

                if (laAssoc != null && laAssoc.Affiliate)
                {
                    validationMessages.AddError("You cannot create delegates for an affiliated association.", o => o.Role);
                }

                // With neither limit set, the count is never fetched.
                if (haveMax || haveMaxAdjusted)
                {
                    DateRange goodDateRange = GetGoodDateRange(officer);

                    // The term range, this officer's Id and the Delegate role code go to
                    // GetMaxInRange, and its HighestCount is compared with the limit.
                    var delegates = _officialInDateRangeService.GetMaxInRange(goodDateRange,
                        officer.Id,
                        AssociationOfficers.Delegate.Code);

                    int numberOfDelegates = delegates.HighestCount;
                    // The test is >=, so reaching the limit already fails. With an adjusted
                    // maximum of 4 and a HighestCount of 4, the error is added.
                    if (haveMaxAdjusted)
                    {
                        if (numberOfDelegates >= maxAdjusted.Value)
                        {
                            validationMessages.AddError("The maximum number of delegates has been exceeded. Please selected Alternate Delegate Role for this person.", o => o.Role);
                        }
                    }
                    else if (numberOfDelegates >= max.Value)
                    {
                        validationMessages.AddError("The maximum number of delegates has been exceeded. Please selected Alternate Delegate Role for this person.", o => o.Role);
                    }
                }
            }

            // Membership at election is checked only for delegates and alternates whose term ends
            // after today and who have an Elected On Date; a missing date was already reported
            // above.
            if (officialRole == AssociationOfficers.Delegate || officialRole == AssociationOfficers.AlternateDelegate)
            {
                if (officer.GoodThroughDate != null && officer.GoodThroughDate.Value > DateTime.Today)
                {
                    if (officer.ElectedOnDate != null)
                    {
                        DateTime electedOnDate = officer.ElectedOnDate.Value;

                        var bowlerMemberships = _bowlerMembershipService.GetBowlerMembershipsByPersonId(officer.PersonId);
                        // Asks whether the person held a Local-level membership in this
                        // association on the election date, using the memberships just loaded.
                        bool wasMemberOfLA = _bowlerMembershipService.WasMember(OwnerChoices.Local.Code, electedOnDate, false, false, false, la, bowlerMemberships);
                        if (!wasMemberOfLA)
                        {
                            validationMessages.AddError("Delegates and alternates must be member of the local association when elected.", o => o.Role);
                        }
                    }
                }
            }
            
            // Term checks need an end date, so an open-ended AssociationManager term skips them.
            if (officer.GoodThroughDate != null)
            {
                DateTime thru = officer.GoodThroughDate.Value;
                DateTime from = officer.GoodFromDate;

                if (thru < from)
                {
                    validationMessages.AddError("The Beginning of Term date must be before the End of Term date", o => o.GoodThroughDate);
                }

                if (officialRole != AssociationOfficers.AssociationManager)
                {
                    // AssociationManager terms have no length limit. For other roles, a term that
                    // GetYearDifference measures at more than 3.0 years, for example 3.5, fails.
                    double totalYears = DateUtility.GetYearDifference(from, thru);

                    if (totalYears > 3.0)
                    {
                        validationMessages.AddError($"The term of a FENROVAN {officialRole.Name} may not exceed 3 years", o => o.GoodThroughDate);
                    }
                }
            }

            // Without a term end, cosigner dates have no upper bound and are checked only against
            // GoodFromDate.
            DateTime maxDate = DateTime.MaxValue;

            const string errorMessage = "The cosigner dates must be within the same range as the term dates.";
            // Both cosigner checks share one message. This flag stops it being added twice when
            // both dates are out of range, in which case only CosignerThroughDate is marked.
            bool validationError = false;

            if (officer.GoodThroughDate != null)
            {
                maxDate = officer.GoodThroughDate.Value;
            }

            if (officer.CosignerThroughDate != null &&
                ((officer.CosignerThroughDate.Value > maxDate) ||
                    officer.CosignerThroughDate.Value < officer.GoodFromDate))
            {
                validationMessages.AddError(errorMessage, o => o.CosignerThroughDate);
                validationError = true;
            }

            if (officer.CosignerFromDate != null && 
                (officer.CosignerFromDate > maxDate || 
                 officer.CosignerFromDate < officer.GoodFromDate))
            {
                if (!validationError)
                {
                    validationMessages.AddError(errorMessage, o => o.CosignerFromDate);
                }
            }


            // President and AssociationManager terms may not overlap another official holding the
            // same role.
            if (new[] {AssociationOfficers.President, AssociationOfficers.AssociationManager}.Contains(officialRole))
            {
                DateRange goodDateRange = GetGoodDateRange(officer);

                var presidentsInPeriod = _officialInDateRangeService.GetMaxInRange(goodDateRange,
                    officer.Id,
                    officialRole.Code);


                // Any count above zero counts as an overlap, and the message names the person on
                // the first result that has officers.
                if (presidentsInPeriod.HighestCount > 0)
                {
                    LocalAssociationOfficial lao = presidentsInPeriod.Results.First(r => r.Officers.Any()).Officers.First();
                    Entities.Person p = _personService.Get(lao.PersonId, true);

                    string message = string.Format("The term of the officer overlaps that of '{0}'.", p.FullName);
                    validationMessages.AddError(message, o => o.Role);
                }
            }

            if (person != null)
            {
                // dbOfficer is read only when Id is non-zero, the same case in which ValidateCore
                // loaded it. The deceased and suspension checks run for new officials or when the
                // person changes, so editing an existing official who keeps the same person does
                // not repeat them.
                bool isChangingPerson = officer.Id == 0 || officer.PersonId != dbOfficer.PersonId;
                if (isChangingPerson)
                {
                    // A deceased person gets only the deceased message. A suspension blocks the
                    // assignment only when its type is MayNotBowlOrHoldOffice.
                    if (person.IsDeceased)
                    {
                        validationMessages.AddError("This person may not be an association official because they are deceased.");
                    }
                    else if (person.IsSuspended &&
                             person.SuspensionType == SuspensionChoices.MayNotBowlOrHoldOffice.Code)
                    {
                        validationMessages.AddError("This person may not be an association official because they are suspended.");
                    }
                }
            }

            // All messages gathered above are returned together in one new response.
            var response = new ValidationResponse();
            response.ValidationMessages.AddRange(validationMessages);

            return response;
        }
    }
}
