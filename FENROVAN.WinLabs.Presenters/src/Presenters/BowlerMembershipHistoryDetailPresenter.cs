/*
 * Edits one membership record of a bowler. It loads an existing record when View.MembershipId is
 * set, and otherwise a new one for the view's bowler and league. viewModel_PropertyChanged keeps
 * dependent fields in step as the user edits the product, purchase date, bowling year and void
 * flag; the Last* fields stop a repeated value from triggering a recalculation. SearchForLeague
 * opens a league picker, and the chosen league is checked before the builder attaches it: the
 * league must be active and must keep the bowling year when that year is locked, and a bowler not
 * enrolled in it gets a warning. SaveViewModel sends shortcut products to a separate save, then
 * raises ItemSaved and closes the dialog on success.
 */
using System;
using System.ComponentModel;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters.Presenters
{
    public class BowlerMembershipHistoryDetailPresenter : SavingPresenter<BowlerMembershipHistoryDetailViewModel>
    {
        private readonly IBowlerMembershipHistoryDetailBuilder _builder;
        private readonly ILeagueService _leagueService;
        private readonly IBowlerMembershipService _bowlerMembershipService;
        private readonly IOBParticipantService _obParticipantService;
        /// <summary>
        /// Invoked once per SearchForLeague; the picker is disposed when the dialog returns.
        /// </summary>
        private readonly Func<ILeagueSelectionView> _leagueSearchFactory;

        public BowlerMembershipHistoryDetailPresenter(IBowlerMembershipHistoryDetailBuilder builder, ILeagueService leagueService, IBowlerMembershipService bowlerMembershipService, IOBParticipantService obParticipantService, Func<ILeagueSelectionView> leagueSearchFactory)
        {
            _builder = builder;
            _leagueService = leagueService;
            _bowlerMembershipService = bowlerMembershipService;
            _obParticipantService = obParticipantService;
            _leagueSearchFactory = leagueSearchFactory;
        }

        public IBowlerMembershipHistoryDetailView View { get; set; }

        protected override BowlerMembershipHistoryDetailViewModel GetViewModelBindings()
        {
            BowlerMembershipHistoryDetailViewModel viewModel;
            if (View.MembershipId != null)
            {
                viewModel = _builder.GetViewModel(View.MembershipId.Value);
            }
            else
            {
                viewModel = _builder.GetViewModel(View.BowlerId, View.LeagueId);
            }

            // The handler is attached to each model built here, so edits to its fields trigger the
            // dependent updates in viewModel_PropertyChanged.
            viewModel.PropertyChanged += viewModel_PropertyChanged;

            return viewModel;
        }

        protected override IBindingValidatingView<BowlerMembershipHistoryDetailViewModel> GetView()
        {
            return View;
        }

        public void ProductSelected()
        {
            BowlerMembershipHistoryDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            // Rebinding pushes the current model back to the view, so fields that changed along
            // with the product selection are shown.
            View.BindingView.Bind(viewModel);
        }

        protected override BaseResponse SaveViewModel(BowlerMembershipHistoryDetailViewModel viewModel)
        {
            BowlerMembership membership = _builder.GetMembership(viewModel);
            SaveResponse response;
            // Shortcut products are saved through SaveShortcutMembershipsFrom instead of the plain
            // Save.
            if (_bowlerMembershipService.IsShortCutMembership(membership.MembershipProductId))
            {
                response = _bowlerMembershipService.SaveShortcutMembershipsFrom(membership);
            }
            else
            {
                response = _bowlerMembershipService.Save(membership);
            }
            if (response.IsSuccessful)
            {
                // ItemSaved may be unset, in which case the dialog just closes; a failed save
                // neither raises it nor closes.
                if (View.ItemSaved != null)
                {
                    View.ItemSaved(this, new IdNameEventArgs(membership, membership.Alias));
                }
                View.Close();
            }
            return response;
        }

        public void SearchForLeague()
        {
            using (ILeagueSelectionView searchView = _leagueSearchFactory.Invoke())
            {
                BowlerMembershipHistoryDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
                searchView.PersonId = viewModel.BowlerId;
                // While the picker is open, its selection is handled by searchView_LeagueSelected.
                searchView.LeagueSelectButton += searchView_LeagueSelected;
                searchView.ShowDialog(View);
            }
        }

        private void searchView_LeagueSelected(object sender, CenterIdSessionIdEventArg arg)
        {
            BowlerMembershipHistoryDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            League league = _leagueService.Get(arg.SessionId, true);
            // An inactive league is rejected at once and the model is left unchanged.
            if (!league.Active)
            {
                View.SendWarningMessage("League must be active, in order to add memberships");
                return;
            }
            if (!viewModel.CanChangePurchaseBowlingYear)
            {
                // When the bowling year is locked, the league's BowlingYear must equal GoodFrom's
                // year: if GoodFrom falls in year Y, only a league with BowlingYear Y passes. A
                // league with no bowling year is always refused.
                if (league.BowlingYear != viewModel.GoodFrom.Year || league.BowlingYear == null)
                {
                    View.SendWarningMessage("You cannot select a League that will change the season of this membership.");
                    return;
                }
            }
            var participantsOfPerson = _obParticipantService.GetByPersonId(viewModel.BowlerId);
            // A bowler who is not enrolled in the league only gets a warning, and the league is
            // still attached below; a bowler with no participants at all also gets the warning.
            if (participantsOfPerson.All(p => p.OBSessionId != league.Id))
            {
                View.SendWarningMessage("This membership is attached to a league, but this person is not in that league.");
            }
            _builder.SetupLeague(league, viewModel);
            View.BindingView.Bind(viewModel);
        }

        private void viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var viewModel = sender as BowlerMembershipHistoryDetailViewModel;
            if (viewModel == null)
            {
                return;
            }

            // Property names are resolved from lambdas, so each branch matches the exact name the
            // view model raises.
            var properties = new ObjectProperties<BowlerMembershipHistoryDetailViewModel>();
            if (e.PropertyName == properties.Name(vm => vm.MembershipProductId))
            {
                // The product reload runs only when the id differs from the last one loaded and
                // the product may be changed. CanSeeDues is recomputed on every product change,
                // with a null product treated as 0.
                if (viewModel.MembershipProductId != viewModel.LastLoadedMembershipProductId && viewModel.CanChangeMembershipProduct)
                {
                    viewModel.LastLoadedMembershipProductId = viewModel.MembershipProductId;
                    _builder.UpdateViewModelFromProduct(viewModel, viewModel.MembershipProductId);
                }

                viewModel.CanSeeDues = !_bowlerMembershipService.IsShortCutMembership(viewModel.MembershipProductId.GetValueOrDefault());
            }
            if (e.PropertyName == properties.Name(vm => vm.PurchaseDate))
            {
                // A changed purchase date recalculates the purchase bowling year only when no
                // league is attached and the year may be changed.
                if (viewModel.PurchaseDate != viewModel.LastPurchaseDate && viewModel.League == null)
                {
                    if (viewModel.CanChangePurchaseBowlingYear)
                    {
                        viewModel.LastPurchaseDate = viewModel.PurchaseDate;
                        _builder.UpdatePurchaseBowlingYear(null, viewModel);
                    }
                }
            }
            if (e.PropertyName == properties.Name(vm => vm.PurchaseBowlingYear))
            {
                // Comparing with LastPurchaseBowlingYear stops repeated notices for the same year
                // from recalculating the dates again.
                if (viewModel.LastPurchaseBowlingYear != viewModel.PurchaseBowlingYear)
                {
                    viewModel.LastPurchaseBowlingYear = viewModel.PurchaseBowlingYear;
                    _builder.UpdateDatesByBowlingYear(viewModel);
                }
            }
            if (e.PropertyName == properties.Name(vm => vm.Voided))
            {
                // Void fields are editable only while the record is voided and voiding is allowed.
                // Checking Voided with no VoidDate fills in today, an existing date is kept, and
                // unchecking leaves the date in place.
                viewModel.CanChangeVoidData = viewModel.Voided && viewModel.CanVoid;
                if (viewModel.Voided)
                {
                    if (viewModel.VoidDate == null)
                    {
                        viewModel.VoidDate = DateTime.Today;
                    }
                }
            }
        }

        public void ClearLeague()
        {
            BowlerMembershipHistoryDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            // Passing null to SetupLeague detaches the league from the model.
            _builder.SetupLeague(null, viewModel);
        }
    }
}
