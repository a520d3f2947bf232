/*
 * Lists one bowler's memberships and lets the user add, edit, delete or pick one. Loading, Search,
 * a successful delete and a save in a detail dialog all refill the list through FillMemberships,
 * which asks the builder for the bowler's memberships and the results-count text. Each refresh
 * takes the view's currently bound view model, changes it and binds it again. Detail dialogs come
 * from a factory, one per Add or Edit, and are disposed when their using block ends.
 */
using System;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters.Presenters
{
    /// <summary>
    /// Presenter for a bowler's membership history: lists the memberships, opens the detail
    /// dialog to add or edit one, deletes one after confirmation, and hands a chosen membership to
    /// the caller through ItemSelected.
    /// </summary>
    public class BowlerMembershipHistorySearchPresenter : BindingBasePresenter<BowlerMembershipHistorySearchViewModel>, ISearchable
    {
        private readonly IBowlerMembershipHistorySearchBuilder _builder;
        private readonly IBowlerMembershipService _bowlerMembershipService;
        /// <summary>
        /// A new detail view is made for each dialog, because each one is disposed at the end of
        /// its using block.
        /// </summary>
        private readonly Func<IBowlerMembershipHistoryDetailView> _detailViewFactory;

        public IBowlerMembershipHistorySearchView View { get; set; }

        public BowlerMembershipHistorySearchPresenter(IBowlerMembershipHistorySearchBuilder builder,
            IBowlerMembershipService bowlerMembershipService,
            Func<IBowlerMembershipHistoryDetailView> detailViewFactory)
        {
            _builder = builder;
            _bowlerMembershipService = bowlerMembershipService;
            _detailViewFactory = detailViewFactory;
        }

        protected override BowlerMembershipHistorySearchViewModel GetViewModelBindings()
        {
            // The builder makes the model from View.BowlerId, but FillMemberships searches by the
            // model's own BowlerId.
            BowlerMembershipHistorySearchViewModel viewModel = _builder.GetViewModel(View.BowlerId);
            FillMemberships(viewModel);
            return viewModel;
        }

        protected override IBindingValidatingView<BowlerMembershipHistorySearchViewModel> GetView()
        {
            return View;
        }

        public void Search()
        {
            // The list is refilled on the model that is bound now, then rebound so the view shows
            // the new rows.
            BowlerMembershipHistorySearchViewModel viewModel = View.BindingView.GetBoundViewModel();
            FillMemberships(viewModel);
            View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// A new membership starts for the view's bowler, in the view's league when one is given.
        /// </summary>
        public void Add()
        {
            using (IBowlerMembershipHistoryDetailView detailView = _detailViewFactory())
            {
                detailView.BowlerId = View.BowlerId;
                detailView.LeagueId = View.LeagueId;
                // A save in the dialog refreshes this list through DetailSaved.
                detailView.ItemSaved += DetailSaved;
                detailView.ShowDialog(View);
            }
        }

        public void Edit()
        {
            BowlerMembershipHistorySearchViewModel viewModel = View.BindingView.GetBoundViewModel();
            if (viewModel.SelectedMembership == null)
            {
                return;
            }

            using (IBowlerMembershipHistoryDetailView detailView = _detailViewFactory())
            {
                detailView.BowlerId = View.BowlerId;
                detailView.LeagueId = View.LeagueId;
                // Edit differs from Add only in setting MembershipId, which names the membership
                // to edit.
                detailView.MembershipId = viewModel.SelectedMembership.Id;
                detailView.ItemSaved += DetailSaved;
                detailView.ShowDialog(View);
            }
        }

        /// <summary>
        /// The service checks whether the membership may go (for example a locked league's); its
        /// messages are shown when it refuses.
        /// </summary>
        public void Delete()
        {
            BowlerMembershipHistorySearchViewModel viewModel = View.BindingView.GetBoundViewModel();
            BowlerMembershipHistorySearchItemViewModel selected = viewModel.SelectedMembership;
            if (selected == null)
            {
                return;
            }

            if (!View.AskYesNoQuestion("Are you sure that you want to remove this membership? This action is permanent.", true))
            {
                return;
            }

            // The item's BowlerMembership is passed to the service, not just its id.
            DeleteResponse response = _bowlerMembershipService.Delete(selected.BowlerMembership);
            // Validation messages are shown whatever the outcome; only a successful delete
            // refreshes the list.
            ShowValidations(response);
            if (response.IsSuccessful)
            {
                Search();
            }
        }

        /// <summary>
        /// Closes the view after handing the chosen membership to the caller. Nothing happens
        /// without a caller or a selection.
        /// </summary>
        public void Select()
        {
            BowlerMembershipHistorySearchViewModel viewModel = View.BindingView.GetBoundViewModel();
            BowlerMembershipHistorySearchItemViewModel selected = viewModel.SelectedMembership;
            // Checking ItemSelected for null keeps the delegate call below from failing when no
            // caller listens.
            if (selected == null || View.ItemSelected == null)
            {
                return;
            }

            // The event carries the membership itself, with the item's Alias as its name.
            View.ItemSelected(this, new IdNameEventArgs(selected.BowlerMembership, selected.Alias));
            View.Close();
        }

        /// <summary>
        /// The event arguments are ignored: any save refreshes the whole list.
        /// </summary>
        private void DetailSaved(object sender, IdNameEventArgs args)
        {
            Search();
        }

        private void FillMemberships(BowlerMembershipHistorySearchViewModel viewModel)
        {
            viewModel.BowlerMembershipHistories = _builder.Search(viewModel.BowlerId);
            // The count text is built from the noun "Membership" and the number of rows; with
            // three rows the builder gets ("Membership", 3).
            viewModel.ResultsCount = _builder.GetResultsCount("Membership", viewModel.BowlerMembershipHistories.Count);
        }
    }
}
