/*
 * Builds the bowler membership detail view model, either from a stored membership or from a blank
 * membership for a bowler and an optional league. It also maps the edited view model back onto the
 * membership entity. Both GetViewModel overloads pass through FillVmFromBowlerMembership, which
 * works out the edit permissions, loads the league, fills the product list and coverage dates
 * through SetupLeagueCore, and copies dues and void data. After the user changes the league,
 * purchase date or product, the caller can run SetupLeague, UpdatePurchaseBowlingYear,
 * UpdateDatesByBowlingYear or UpdateViewModelFromProduct to recompute the dependent fields.
 * GetMembership writes into the same MembershipItem instance the fill step stored, so the view
 * model must be filled first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class BowlerMembershipHistoryDetailBuilder: ViewModelBuilder, IBowlerMembershipHistoryDetailBuilder
    {
        private readonly IBowlerMembershipValidationService _membershipValidationService;
        private readonly IBowlerMembershipService _membershipService;
        private readonly IMembershipProductService _membershipProductService;
        private readonly IStateAndStandardService _stateAndStandardService;
        private readonly ILeagueService _leagueService;
        private readonly ILeagueSeasonService _leagueSeasonService;
        private readonly IPersonService _personService;

        /// <summary>
        /// The lookup and local association services go to the base builder. The lookup service is
        /// read back through the inherited _lookupService field when dues collection codes are
        /// resolved.
        /// </summary>
        public BowlerMembershipHistoryDetailBuilder(IBowlerMembershipService membershipService, IMembershipProductService membershipProductService, ILeagueService leagueService, IPersonService personService
            , ILeagueSeasonService leagueSeasonService, ILookupService lookupService, ILocalAssociationService localAssociationService, IBowlerMembershipValidationService membershipValidationService, IStateAndStandardService stateAndStandardService) : base(lookupService, localAssociationService)
        {
            _membershipService = membershipService;
            _membershipProductService = membershipProductService;
            _leagueService = leagueService;
            _personService = personService;
            _leagueSeasonService = leagueSeasonService;
            _membershipValidationService = membershipValidationService;
            _stateAndStandardService = stateAndStandardService;
        }

        /// <summary>
        /// Loads a saved membership and fills the view model from it, passing the membership's own
        /// product id and product object so the dues limits and coverage flags reflect what was
        /// stored.
        /// </summary>
        public BowlerMembershipHistoryDetailViewModel GetViewModel(long membershipId)
        {
            var vm = new BowlerMembershipHistoryDetailViewModel();
            var membership = _membershipService.Get(membershipId, false);
            // A missing membership is an error here rather than an empty model, because the fill
            // step needs the membership's person id.
            if (membership == null)
                throw new Exception("The membership was not found for ID: " + membershipId);

            vm.MembershipId = membershipId;
            FillVmFromBowlerMembership(vm, membership, false, membership.MembershipProductId, membership.MembershipProduct);
            return vm;
        }

        /// <summary>
        /// Prepares a view model for a new membership: an unsaved BowlerMembership dated today,
        /// tied to the bowler and, when leagueId is given, to that league. No product is selected,
        /// so no product values are applied and the dues keep the entity's defaults.
        /// </summary>
        public BowlerMembershipHistoryDetailViewModel GetViewModel(long bowlerId, long? leagueId)
        {
            var vm = new BowlerMembershipHistoryDetailViewModel();
            var membershipItem = new BowlerMembership();
            membershipItem.PurchaseDate = DateTime.Today;
            membershipItem.PersonId = bowlerId;
            membershipItem.OBSessionId = leagueId;
           
            // isNew is true, which makes the record editable without asking the validation service
            // and lets SetupLeagueCore derive the bowling year and coverage dates from today's
            // purchase date.
            FillVmFromBowlerMembership(vm, membershipItem, true, null, null);
            return vm;
        }

        /// <summary>
        /// Rebuilds the league-dependent fields after a league change and always recomputes the
        /// bowling year and coverage dates. While the product can still be changed, no product id
        /// goes to the product list filter; once it is locked, the current product id is passed
        /// along with the new league.
        /// </summary>
        public void SetupLeague(League league, BowlerMembershipHistoryDetailViewModel viewModel)
        {
            if (viewModel.CanChangeMembershipProduct)
                SetupLeagueCore(league, null, viewModel, true);
            else
                SetupLeagueCore(league, viewModel.MembershipProductId, viewModel, true);
        }

        /// <summary>
        /// Copies the editable view model fields onto the MembershipItem held by the view model and
        /// returns that same instance, so the entity is changed in place.
        /// </summary>
        public BowlerMembership GetMembership(BowlerMembershipHistoryDetailViewModel viewModel)
        {
            var membershipItem = viewModel.MembershipItem;

            League league = viewModel.League;
            // The league supplies the session id, bowling year and season. With no league all
            // three are cleared, so a membership moved off a league does not keep the old league's
            // values.
            if (league != null)
            {
                membershipItem.OBSessionId = league.Id;
                membershipItem.BowlingYear = league.BowlingYear;
                membershipItem.Season = league.Season;
            }
            else
            {
                membershipItem.OBSessionId = null;
                membershipItem.BowlingYear = null;
                membershipItem.Season = null;
            }

            // A null product id leaves the existing product id untouched, so clearing the product
            // choice does not erase the stored product.
            if(viewModel.MembershipProductId.HasValue)
                membershipItem.MembershipProductId = viewModel.MembershipProductId.Value;

            membershipItem.PurchaseDate = viewModel.PurchaseDate;
            membershipItem.Validated = viewModel.Validated;
            membershipItem.LocalDues = viewModel.LocalDues;
            membershipItem.StateDues = viewModel.StateDues;
            membershipItem.NationalDues = viewModel.NationalDues;
            membershipItem.CollectLocalFrom = viewModel.CollectLocalFrom;
            membershipItem.CollectStateFrom = viewModel.CollectStateFrom;
            membershipItem.CollectNationalFrom = viewModel.CollectNationalFrom;
            membershipItem.GoodFrom = viewModel.GoodFrom;
            membershipItem.GoodThrough = viewModel.GoodThrough;
            membershipItem.Voided = viewModel.Voided;
            membershipItem.VoidDate = viewModel.VoidDate;
            membershipItem.VoidReason = viewModel.VoidReason;
            membershipItem.VoidSignature = viewModel.VoidSignature;
            return membershipItem;
        }

        /// <summary>
        /// The purchase bowling year is the calendar year in which the membership year range
        /// containing the purchase date begins. A range that starts in one year and ends in the
        /// next is therefore labeled with the earlier year.
        /// </summary>
        public void UpdatePurchaseBowlingYear(League league, BowlerMembershipHistoryDetailViewModel viewModel)
        {
            DateRange range = _membershipService.GetMembershipYearRange(league, viewModel.PurchaseDate);
            viewModel.PurchaseBowlingYear = (short)range.From.Year;
        }

        /// <summary>
        /// Must run after PurchaseBowlingYear is set, because it reads that value to look up the
        /// range. GoodFrom and GoodThrough are replaced by the range bounds, discarding any dates
        /// entered by hand.
        /// </summary>
        public void UpdateDatesByBowlingYear(BowlerMembershipHistoryDetailViewModel viewModel)
        {
            DateRange range = _membershipService.GetMembershipYearRange((int)viewModel.PurchaseBowlingYear);
            viewModel.GoodFrom = range.From;
            viewModel.GoodThrough = range.To;
        }

        /// <summary>
        /// isNew decides whether permissions are forced open and whether coverage dates are
        /// computed or copied from the record. The order of steps matters: the league and purchase
        /// date are set before SetupLeagueCore and UpdateViewModelFromProduct read them, and
        /// MembershipItem is set before UpdateViewModelFromProduct writes the product onto it.
        /// </summary>
        private void FillVmFromBowlerMembership(BowlerMembershipHistoryDetailViewModel viewModel, BowlerMembership membershipItem, bool isNew, long? membershipProductId, MembershipProduct membershipProduct)
        {
            var person = _personService.Get(membershipItem.PersonId, true);
            if (person == null)
                throw new Exception("A bowler is required, and was not found for ID: " + membershipItem.PersonId);

            League league = null;
            // Only a membership linked to a session has a league; otherwise league stays null for
            // the permission checks and the product list.
            if (membershipItem.OBSessionId != null)
                league = _leagueService.Get(membershipItem.OBSessionId.Value, true);


            List<SimpleLookup> duesCollectedCodes;
            viewModel.IsImportedMembership = membershipItem.DoNotTransmit;
            // A new record is always editable; a saved one is editable only when the validation
            // service allows updates for it in its league context.
            viewModel.CanModify = isNew || _membershipValidationService.AllowsUpdates(membershipItem, league);
            // Once transmitted, the product, purchase bowling year and dues are frozen even while
            // the record is otherwise editable, but the league can still be changed.
            viewModel.CanChangeMembershipProduct = !membershipItem.Transmitted && viewModel.CanModify;
            viewModel.CanChangePurchaseBowlingYear = !membershipItem.Transmitted && viewModel.CanModify;
            viewModel.CanChangeLeague = viewModel.CanModify;
            viewModel.CanChangeDues = !membershipItem.Transmitted && viewModel.CanModify;
            viewModel.CanVoid = _membershipValidationService.CanVoid(membershipItem, membershipItem, league);
            viewModel.CanSeeDues = true;
            viewModel.Title = string.Format("Membership for {0}", person.FullName);

            viewModel.BowlerId = membershipItem.PersonId;

            viewModel.PurchaseDate = membershipItem.PurchaseDate;
            viewModel.CanSelectLeague = viewModel.CanModify;
            
            // For a new record this derives the bowling year and coverage dates from the purchase
            // date. For a saved one the stored dates are kept and the bowling year is looked up
            // from GoodFrom below.
            SetupLeagueCore(league, membershipProductId, viewModel, isNew);
            if (!isNew)
            {
                viewModel.GoodFrom = membershipItem.GoodFrom;
                viewModel.GoodThrough = membershipItem.GoodThrough;
                // If no bowling year matches GoodFrom, the year falls back to zero.
                viewModel.PurchaseBowlingYear = _leagueSeasonService.GetBowlingYear(viewModel.GoodFrom) ?? default(short);
            }

            viewModel.MembershipProductId = membershipProductId;
            viewModel.LastLoadedMembershipProductId = membershipProductId;

            viewModel.MembershipItem = membershipItem;
            viewModel.DateTransmitted = membershipItem.DateTransmitted;
            viewModel.DateFulfilled = membershipItem.DateFulfilled;

            // Loading the product sets the maximum dues, the coverage flags and the product on
            // MembershipItem. The dues and collect-from values it also writes are overwritten just
            // below by the membership's stored values, so saved amounts win over product defaults.
            if (membershipProductId != null)
                this.UpdateViewModelFromProduct(viewModel, membershipProductId.Value);

            viewModel.LocalDues = membershipItem.LocalDues;
            viewModel.StateDues = membershipItem.StateDues;
            viewModel.NationalDues = membershipItem.NationalDues;

            viewModel.CollectLocalFrom = membershipItem.CollectLocalFrom;
            viewModel.CollectStateFrom = membershipItem.CollectStateFrom;
            viewModel.CollectNationalFrom = membershipItem.CollectNationalFrom;
            duesCollectedCodes = _lookupService.GetDuesCollectedFromCodes("");
            // Each collect-from code is shown as the name of its matching lookup entry; a code
            // with no match displays as null.
            viewModel.CollectLocalFromDisplay = GetCollectFromText(membershipItem.CollectLocalFrom, duesCollectedCodes);
            viewModel.CollectStateFromDisplay = GetCollectFromText(membershipItem.CollectStateFrom, duesCollectedCodes);
            viewModel.CollectNationalFromDisplay = GetCollectFromText(membershipItem.CollectNationalFrom, duesCollectedCodes);

            viewModel.Voided = membershipItem.Voided;
            viewModel.VoidDate = membershipItem.VoidDate;
            viewModel.VoidReason = membershipItem.VoidReason;
            viewModel.VoidSignature = membershipItem.VoidSignature;
            viewModel.Validated = membershipItem.Validated;

            // For a saved record the product object loaded with the membership replaces the flags
            // set by UpdateViewModelFromProduct. A new record passes null here and keeps its
            // flags.
            if (membershipProduct != null)
            {
                //We'll always take the values provided by the product for this first load.
                viewModel.IncludesLocal = membershipProduct.IncludesLocal;
                viewModel.IncludesState = membershipProduct.IncludesState;
                viewModel.IncludesNational = membershipProduct.IncludesNational;
            }
        }

        /// <summary>
        /// When updateDates is true, the bowling year is recomputed from the purchase date first
        /// and then the coverage dates from that year; this order is needed because the second step
        /// reads the first step's result.
        /// </summary>
        private void SetupLeagueCore(League league, long? membershipProductId, BowlerMembershipHistoryDetailViewModel viewModel, bool updateDates)
        {
            viewModel.League = league;
            viewModel.MembershipProducts = GetMembershipProducts(league, membershipProductId);

            if (updateDates)
            {
                UpdatePurchaseBowlingYear(league, viewModel);
                UpdateDatesByBowlingYear(viewModel);
            }
        }

        /// <summary>
        /// Resets dues, maximums, collect-from codes and coverage flags from a product and attaches
        /// that product to MembershipItem, which must already be set. A null id, or a product that
        /// cannot be found, yields a blank MembershipProduct, so every field falls back to its
        /// default.
        /// </summary>
        public void UpdateViewModelFromProduct(BowlerMembershipHistoryDetailViewModel viewModel,
                                                             long? productId)
        {
            MembershipProduct membershipProduct = null;
            if (productId != null)
            {
                var range = _membershipService.GetMembershipYearRange(
                                                                viewModel.League,
                                                                viewModel.PurchaseDate);
                // This id does not name a stored product; instead a shortcut product is built for
                // the start of the membership year range of the current league and purchase date.
                if (productId == MembershipProduct.StatesAndStandardId)
                {
                    membershipProduct = _stateAndStandardService.CreateShortCutProduct(range.From, viewModel.League);
                }
                else
                {
                    membershipProduct = _membershipProductService.Get(productId.Value, true);
                }
            }
            if (membershipProduct == null)
                membershipProduct = new MembershipProduct();

            // Zero or negative dues become 0, so a product value of -5 shows as 0 while 25 passes
            // through unchanged.
            viewModel.LocalDues = membershipProduct.LocalDues > 0 ? membershipProduct.LocalDues : 0;
            viewModel.StateDues = membershipProduct.StateDues > 0 ? membershipProduct.StateDues : 0;
            viewModel.NationalDues = membershipProduct.NationalDues > 0 ? membershipProduct.NationalDues : 0;

            viewModel.MaxLocalDues = membershipProduct.MaxLocalDues;
            viewModel.MaxStateDues = membershipProduct.MaxStateDues > 0 ? membershipProduct.MaxStateDues : 0;
            viewModel.MaxNationalDues = membershipProduct.NationalDues > 0 ? membershipProduct.NationalDues : 0;


            viewModel.CollectLocalFrom = membershipProduct.CollectLocalFrom;
            viewModel.CollectStateFrom = membershipProduct.CollectStateFrom;
            viewModel.CollectNationalFrom = membershipProduct.CollectNationalFrom;
            var duesCollectedCodes = _lookupService.GetDuesCollectedFromCodes("");
            viewModel.CollectLocalFromDisplay = GetCollectFromText(membershipProduct.CollectLocalFrom, duesCollectedCodes);
            viewModel.CollectStateFromDisplay = GetCollectFromText(membershipProduct.CollectStateFrom, duesCollectedCodes);
            viewModel.CollectNationalFromDisplay = GetCollectFromText(membershipProduct.CollectNationalFrom, duesCollectedCodes);

            viewModel.IncludesLocal = membershipProduct.IncludesLocal;
            viewModel.IncludesState = membershipProduct.IncludesState;
            viewModel.IncludesNational = membershipProduct.IncludesNational;
            viewModel.MembershipItem.MembershipProduct = membershipProduct;
        }

        /// <summary>
        /// Builds the product choices for a league, filtered as of the league's schedule start, or
        /// with no date when there is no league. A blank entry with a null id always comes first so
        /// the choice can be left empty, followed by one entry per product showing its alias.
        /// </summary>
        private List<SimpleLookup> GetMembershipProducts(League league, long? requiredEntry)
        {
            DateTime? effectiveDate = null;
            if (league != null)
                effectiveDate = league.ScheduleBegins;

            var products = _membershipProductService.GetFilteredProductList(effectiveDate, league, requiredEntry);
            var list = new List<SimpleLookup>();
            list.Add(new SimpleLookup("", (long?)null));
            list.AddRange(products.Select(x => new SimpleLookup(x.Alias, (long?)x.Id)));
            return list;
        }

        /// <summary>
        /// Returns the display name for a collect-from code. Null and empty codes are looked up the
        /// same way, and a code with no matching entry gives null.
        /// </summary>
        private static string GetCollectFromText(string code, List<SimpleLookup> duesCollectedCodes)
        {
            string collectFrom = string.IsNullOrEmpty(code) ? "" : code;
            var collectOption = duesCollectedCodes.FirstOrDefault(z => z.Code == collectFrom);

            string value = null;
            if (collectOption != null)
                value = collectOption.Name;
            return value;
        }
    }
}
