/*
 * Validates bowler memberships before they are saved or deleted, and answers whether a membership
 * can be voided or updated, or whether a participant's primary membership can be changed.
 * ValidateCore loads the linked league and the stored copy of the record, then runs the private
 * Validate in stages. The first stage covers league editability (which returns at once), locked
 * and transmitted fields, the purchase date and void transitions. The second covers valid dates
 * and duplicate checks through the membership service, and the last covers product dues limits.
 * Validate stops between stages when errors exist. Three settable flags change the outcome:
 * RunningStartNewSeason, AlwaysValidateIfProductCanBeChanged and ValidateProductSpecificThings.
 * IsCurrentMembershipProductEnabled reuses the full save and deletion validation to decide whether
 * a primary membership may change.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class BowlerMembershipValidationService : ValidationService<BowlerMembership>, IBowlerMembershipValidationService,
        IStartNewSeasonProcess
    {
        private readonly Lazy<IBowlerMembershipService> _service;
        private readonly Lazy<ILeagueService> _leagueService;
        private readonly ILeagueSeasonService _leagueSeasonService;
        private readonly IMembershipProductService _membershipProductService;
        private readonly ILocalAssociationService _localAssociationService;

        /// <summary>
        /// Set to true in the constructor; when false, the product-specific dues and league checks
        /// at the end of Validate are skipped.
        /// </summary>
        public bool ValidateProductSpecificThings { get; set; }

        /// <summary>
        /// When true, a transmitted membership always gets the product-change error, even if its
        /// product is unchanged.
        /// </summary>
        public bool AlwaysValidateIfProductCanBeChanged { get; set; }

        /// <summary>
        /// When true, deletion validation returns no messages at all.
        /// </summary>
        public bool RunningStartNewSeason { get; set; }

        // ReSharper disable once TooManyDependencies
        public BowlerMembershipValidationService(IConfiguration config,
            IEnumerable<IValidator<BowlerMembership>> validators, Lazy<IBowlerMembershipService> service,
            IMembershipProductService membershipProductService, Lazy<ILeagueService> leagueService,
            ILeagueSeasonService leagueSeasonService, ILocalAssociationService localAssociationService)
            : base(config, validators)
        {
            _service = service;
            _membershipProductService = membershipProductService;
            _leagueService = leagueService;
            _leagueSeasonService = leagueSeasonService;
            _localAssociationService = localAssociationService;
            ValidateProductSpecificThings = true;
        }

        /// <summary>
        /// Deletion is blocked only when the membership's league exists and its associated data
        /// cannot be edited.
        /// </summary>
        protected override ValidationResponse ValidateDeletionCore(BowlerMembership entity)
        {
            ValidationResponse validationResponse = new ValidationResponse();

            if (RunningStartNewSeason)
            {
                return validationResponse;
            }

            League league = null;
            if (entity.OBSessionId != null)
            {
                league = _leagueService.Value.Get(entity.OBSessionId.Value);
            }

            if (league != null && !_leagueService.Value.IsLeagueAssociatedDataEditable(league))
            {
                validationResponse.AddErrorMessage("The league doesn't allow you to change the membership");
                return validationResponse;
            }

            return validationResponse;
        }

        /// <summary>
        /// The stored copy is loaded only for existing records, so a new membership reaches
        /// Validate with a null original and skips every comparison against earlier values.
        /// </summary>
        protected override ValidationResponse ValidateCore(BowlerMembership entity)
        {
            League league = null;
            if (entity.OBSessionId != null)
            {
                league = _leagueService.Value.Get(entity.OBSessionId.Value);
            }
            BowlerMembership originalEntity = null;
            IBowlerMembershipService service = _service.Value;
            if (entity.Id != EntityBase.NewId)
            {
                originalEntity = service.Get(entity.Id, false);
            }

            ValidationResponse validationResponse = Validate(entity, league, originalEntity);
            return validationResponse;
        }

        /// <summary>
        /// Checks run in order, and the first match decides. A null or already voided original
        /// cannot be voided. A membership good beyond the current season's start can be voided. So
        /// can one purchased within its GracePeriod, for example 10 days ago with a 30-day grace
        /// period. Otherwise the league must be editable and not in LockedPastLeague.
        /// </summary>
        public bool CanVoid(BowlerMembership oldMembership, BowlerMembership membership, League league)
        {
            if (oldMembership == null)
            {
                return false;
            }

            if (oldMembership.Voided)
            {
                return false;
            }

            // LockDate2 protects the memberships regardless of setting
            LeagueSeasonInfo seasonInfo = _leagueSeasonService.GetSeasonInfo(DateTime.Today);
            if (seasonInfo.Start < membership.GoodThrough)
            {
                return true;
            }

            // new version checks the purchase date so you can void a membership purchased after a posting
            if (membership.PurchaseDate > DateTime.Today.AddDays(-membership.GracePeriod))
            {
                return true;
            }

            // With no league, a membership that passed neither date test cannot be voided.
            if (league != null)
            {
                if (!_leagueService.Value.IsLeagueAssociatedDataEditable(league))
                {
                    return false;
                }

                LeagueStage stage = _leagueService.Value.GetLeagueStage(league);
                if (stage != LeagueStage.LockedPastLeague)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// A null membership depends only on the league. An existing one is blocked by either
        /// DoNotAllowUpdates or DoNotTransmit.
        /// </summary>
        public bool AllowsUpdates(BowlerMembership membership, League league)
        {
            if (league != null && !_leagueService.Value.IsLeagueAssociatedDataEditable(league))
            {
                return false;
            }

            if (membership != null)
            {
                if (membership.DoNotAllowUpdates)
                {
                    return false;
                }

                if (membership.DoNotTransmit)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The bowler is dereferenced at once, so it must not be null; the league may be null,
        /// which skips the lock check.
        /// </summary>
        public bool CanChangePrimaryMembership(Person person, OBParticipant bowler, BowlerMembership currentPrimaryMembership, League league)
        {
            //  Conditions required to change the primary membership:
            //      - If the bowler is not active in the league, we cannot change the membership
            //      - The league must not be locked
            //      - Current primary membership product is enabled and usable

            bool canChange = true;

            if (!bowler.Active)
            {
                return false;
            }

            if (league != null && _leagueService.Value.IsLeagueLocked(league))
            {
                return false;
            }

            if (currentPrimaryMembership != null)
            {
                // A current primary membership from a different league than the bowler's session
                // cannot be replaced from here.
                if (currentPrimaryMembership.OBSessionId != bowler.OBSessionId)
                {
                    return false;
                }

                canChange = IsCurrentMembershipProductEnabled(currentPrimaryMembership, league);
            }
            else
            {
                // With no current primary membership, a non-primary product already set for this
                // person in the league blocks the change.
                if (league != null)
                {
                    bool isNonPrimaryMembershipProductSet = IsNonPrimaryMembershipProductSet(bowler, league.Id);
                    if (isNonPrimaryMembershipProductSet)
                    {
                        return false;
                    }
                }
            }

            // Even when the product checks pass, the final answer also needs the membership and
            // league to allow updates.
            if (canChange)
            {
                canChange = AllowsUpdates(currentPrimaryMembership, league);
            }

            return canChange;
        }

        /// <summary>
        /// Requires the league to be editable for the local association. The current membership
        /// must then pass both save and deletion validation through the base Validate and
        /// ValidateDeletion, so every flag on this instance affects the result.
        /// </summary>
        private bool IsCurrentMembershipProductEnabled(BowlerMembership currentPrimaryMembership, League league)
        {
            LocalAssociation association = _localAssociationService.GetAssociation();

            bool isLeagueEditable = _leagueService.Value.IsEditable(league, association);
            if (!isLeagueEditable)
            {
                return false;
            }

            ValidationResponse response = Validate(currentPrimaryMembership);
            if (!response.IsSuccessful)
            {
                return false;
            }

            ValidationResponse deleteResponse = ValidateDeletion(currentPrimaryMembership);
            if (!deleteResponse.IsSuccessful)
            {
                return false;
            }

            return true;
        }

        private bool IsNonPrimaryMembershipProductSet(OBParticipant participant, long leagueId)
        {
            long personId = participant.PersonId;

            var isNonPrimaryMembershipProductSet = _service.Value.IsNonPrimaryMembershipProductSet(leagueId, personId);

            return isNonPrimaryMembershipProductSet;
        }

        /// <summary>
        /// Errors are collected in stages, and the method returns after each stage that left the
        /// response unsuccessful. This keeps the duplicate and product lookups from running on a
        /// record that already failed.
        /// </summary>
        private ValidationResponse Validate(BowlerMembership entity, League league, BowlerMembership originalEntity)
        {
            IBowlerMembershipService service = _service.Value;

            var validationResponse = new ValidationResponse();

            // A non-editable league ends validation at once with one message chosen by youth
            // status and whether the membership is new.
            if (league != null && !_leagueService.Value.IsLeagueAssociatedDataEditable(league))
            {
                if (IsYouth(league))
                {
                    if (entity.Id == EntityBase.NewId)
                    {
                        validationResponse.AddErrorMessage("Cannot add a membership to a youth online league");
                    }
                    else
                    {
                        validationResponse.AddErrorMessage("Cannot modify a membership of a youth online league");
                    }
                }
                else
                {
                    validationResponse.AddErrorMessage("Cannot add or modify a membership for this league");
                }

                return validationResponse;
            }

            // A locked membership compares only these fields with the stored copy; other changes,
            // such as NationalDues or the void fields, are not caught here.
            if (entity.DoNotAllowUpdates && originalEntity != null)
            {
                if (entity.PurchaseDate != originalEntity.PurchaseDate ||
                    entity.MembershipProductId != originalEntity.MembershipProductId ||
                    entity.OBSessionId != originalEntity.OBSessionId || entity.GoodFrom != originalEntity.GoodFrom ||
                    entity.GoodThrough != originalEntity.GoodThrough ||
                    entity.LocalDues != originalEntity.LocalDues ||
                    entity.StateDues != originalEntity.StateDues)
                {
                    validationResponse.AddErrorMessage("Membership cannot be modified.");
                        // league is closed or membership product set by another line in a league
                }
            }

            // A future purchase date and one before SQLDateAttribute.MinDate are exclusive cases,
            // so at most one purchase-date message is added.
            if (entity.PurchaseDate > DateTime.Now)
            {
                validationResponse.AddErrorMessage("The Purchase Date cannot be a future date.");
            }
            else if (entity.PurchaseDate < SQLDateAttribute.MinDate)
            {
                validationResponse.AddErrorMessage("The Purchase Date is required and must greater than the year 1900.");
            }

            if (league != null && !league.Active)
            {
                validationResponse.AddErrorMessage("The league must be active.");
            }

            // Once the stored copy is transmitted, product, membership year, purchase date and all
            // three dues amounts are frozen, and each changed value adds its own message.
            if (originalEntity != null && originalEntity.Transmitted)
            {
                if (originalEntity.MembershipProductId != entity.MembershipProductId || AlwaysValidateIfProductCanBeChanged)
                {
                    validationResponse.AddErrorMessage("The Product cannot be changed after the membership is transmitted.");
                }

                if (originalEntity.GoodFrom != entity.GoodFrom || originalEntity.GoodThrough != entity.GoodThrough)
                {
                    validationResponse
                        .AddErrorMessage("The year of the membership cannot be changed after the membership is transmitted.");
                }

                if (originalEntity.PurchaseDate != entity.PurchaseDate)
                {
                    validationResponse
                        .AddErrorMessage("The purchase date cannot be changed after the membership is transmitted.");
                }

                if (originalEntity.LocalDues != entity.LocalDues)
                {
                    validationResponse
                        .AddErrorMessage("The local dues cannot be changed after the membership is transmitted.");
                }

                if (originalEntity.StateDues != entity.StateDues)
                {
                    validationResponse
                        .AddErrorMessage("The state dues cannot be changed after the membership is transmitted.");
                }

                if (originalEntity.NationalDues != entity.NationalDues)
                {
                    validationResponse
                        .AddErrorMessage("The national dues cannot be changed after the membership is transmitted.");
                }
            }

            // Void rules: a voided membership can never be unvoided, and voiding an existing one
            // needs CanVoid. Voiding for the first time, including a new record created already
            // voided, needs a reason, a signature and a void date. Once voided, those three values
            // cannot change.
            var isVoidingAllowed = CanVoid(originalEntity, entity, league);
            if (originalEntity != null && originalEntity.Voided && entity.Voided == false)
            {
                validationResponse.AddErrorMessage("The membership cannot be unvoided.");
            }
            else if (originalEntity != null && originalEntity.Voided == false && entity.Voided && !isVoidingAllowed)
            {
                validationResponse.AddErrorMessage("The membership cannot be voided.");
            }
            else if (entity.Voided)
            {
                if (originalEntity == null || originalEntity.Voided == false)
                {
                    if (string.IsNullOrEmpty(entity.VoidReason))
                    {
                        validationResponse.AddErrorMessage("The Reason is required to void a membership.");
                    }

                    if (string.IsNullOrEmpty(entity.VoidSignature))
                    {
                        validationResponse.AddErrorMessage("The Signature is required to void a membership.");
                    }

                    if (entity.VoidDate == null)
                    {
                        validationResponse.AddErrorMessage("The Void Date is required to void a membership.");
                    }
                }

                if (originalEntity != null && originalEntity.Voided)
                {
                    if (originalEntity.VoidReason != entity.VoidReason || originalEntity.VoidSignature != entity.VoidSignature || originalEntity.VoidDate != entity.VoidDate)
                    {
                        validationResponse.AddErrorMessage("The Void Reason, Signature and date can't be changed.");
                    }
                }
            }

            if (!validationResponse.IsSuccessful)
            {
                return validationResponse;
            }

            DateTime goodFrom = entity.GoodFrom;
            // A Good From or Good Through left at a default or very old date (year below 1900) is
            // rejected.
            if (goodFrom.Year < 1900 || entity.GoodThrough.Year < 1900)
            {
                validationResponse.AddErrorMessage("The Good From and Good Through must have a valid value.");
            }

            // The person's memberships are loaded once and shared by both duplicate checks.
            List<BowlerMembership> personBowlerMemberships = service.GetByPersonId(entity.PersonId);

            // A duplicate product for the same season is an error. A second national membership in
            // the same year is only a warning, worded by whether the membership has a league, and
            // it is checked only when no duplicate product was found.
            bool isDuplicate = service.IsDuplicate(entity.PersonId, entity, personBowlerMemberships);
            if (isDuplicate)
            {
                validationResponse.AddErrorMessage("Duplicated products for the same membership season were found.");
            }
            else
            {
                bool isDuplicateNationalInYearAndLeague = service.IsDuplicateNationalInYearAndLeague(entity.PersonId, entity, personBowlerMemberships);
                if (isDuplicateNationalInYearAndLeague)
                {
                    if (entity.OBSessionId != null)
                    {
                        validationResponse.AddWarningMessage(
                            "This person has two memberships in the same league for the same year.  Please correct this problem.");
                    }
                    else
                    {
                        validationResponse.AddWarningMessage(
                            "This person has two memberships in the same year.  Please correct this problem.");
                    }
                }
            }

            if (!validationResponse.IsSuccessful)
            {
                return validationResponse;
            }

            // When the product cannot be found, every product check is skipped without a message.
            if (ValidateProductSpecificThings)
            {
                MembershipProduct product = _membershipProductService.Get(entity.MembershipProductId);
                if (product != null)
                {
                    // The negative check is the else branch, so dues above the maximum report only
                    // the maximum error. With no maximum set, only the negative check applies.
                    if (product.MaxLocalDues != null && entity.LocalDues > product.MaxLocalDues)
                    {
                        validationResponse.AddErrorMessage("The Local Dues cannot be larger than the Max Local Dues");
                    }
                    else if (entity.LocalDues < 0)
                    {
                        validationResponse.AddErrorMessage("The Local Dues cannot be less than zero");
                    }

                    if (product.MaxStateDues != null && entity.StateDues > product.MaxStateDues)
                    {
                        validationResponse.AddErrorMessage("The State Dues cannot be larger than the Max State Dues");
                    }
                    else if (entity.StateDues < 0)
                    {
                        validationResponse.AddErrorMessage("The State Dues cannot be less than zero");
                    }

                    // National dues must match the product exactly, whatever the transmitted
                    // state.
                    if (entity.NationalDues != product.NationalDues)
                    {
                        validationResponse.AddErrorMessage("The national dues cannot be changed.");
                    }

                    // A product that collects any of its dues from the league needs the membership
                    // to have a league.
                    var checkLeague = CollectFromChoices.League.Code;
                    if (product.CollectLocalFrom == checkLeague || product.CollectStateFrom == checkLeague ||
                        product.CollectNationalFrom == checkLeague)
                    {
                        if (entity.OBSessionId == null)
                        {
                            validationResponse.AddErrorMessage("A league is required for this product.");
                        }
                    }
                }
            }

            return validationResponse;
        }

        /// <summary>
        /// A null league counts as not youth.
        /// </summary>
        private static bool IsYouth(League league)
        {
            return league != null && league.IsYouth;
        }
    }
}
