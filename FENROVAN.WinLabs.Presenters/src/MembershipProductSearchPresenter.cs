/*
 * Drives a search list of membership products: it fills the list on first bind, opens detail
 * dialogs to edit or copy the selected product, deletes after confirmation, and runs the product
 * wizard. Each action reads the currently bound view model from the view. Changes then call
 * Search, which passes that model through the builder and binds the result back, so the user's
 * filters are kept. Dialog views come from factory delegates, so each action gets a fresh view
 * that is disposed when its using block ends.
 */
using System;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Setup;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters
{
    public class MembershipProductSearchPresenter : BindingBasePresenter<MembershipProductSearchViewModel>, ISearchable
    {
        private readonly IMembershipProductSearchBuilder _builder;
        private readonly IMembershipProductService _membershipProductService;
        /// <summary>
        /// Each call of these factories yields a new dialog, and the callers dispose it after it
        /// closes.
        /// </summary>
        private readonly Func<IMembershipProductDetailView> _membershipProductDetailViewFactory;
        private readonly Func<IMembershipProductWizardView> _membershipProductWizardViewFactory;

        public IMembershipProductSearchView View { get; set; }

        protected override MembershipProductSearchViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel();
        }

        /// <summary>
        /// A first search runs right after the initial bind so the list is filled when the screen
        /// opens.
        /// </summary>
        protected override void AfterBindingAction(MembershipProductSearchViewModel viewModel)
        {
            Search();
        }

        protected override IBindingValidatingView<MembershipProductSearchViewModel> GetView()
        {
            return View;
        }

        public MembershipProductSearchPresenter(IMembershipProductSearchBuilder builder, Func<IMembershipProductDetailView> membershipProductDetailViewFactory, IMembershipProductService membershipProductService, Func<IMembershipProductWizardView> membershipProductWizardViewFactory)
        {
            _builder = builder;
            _membershipProductDetailViewFactory = membershipProductDetailViewFactory;
            _membershipProductService = membershipProductService;
            _membershipProductWizardViewFactory = membershipProductWizardViewFactory;
        }

        public void Search()
        {
            // The bound model includes the user's current filters; whatever the builder returns
            // replaces what the view shows.
            MembershipProductSearchViewModel viewModel = View.BindingView.GetBoundViewModel();
            viewModel = _builder.Search(viewModel);
            View.BindingView.Bind(viewModel);
        }

        public void Edit()
        {
            using (IMembershipProductDetailView detailView = _membershipProductDetailViewFactory())
            {
                MembershipProductSearchViewModel viewModel = View.BindingView.GetBoundViewModel();
                // SelectedProduct is read without a null check, so Edit and Copy expect a row to
                // be selected.
                detailView.ProductId = viewModel.SelectedProduct.Id;
                detailView.Title = "Edit Membership Product";
                detailView.ShowDialog(View);
                // The list is refreshed only when the dialog closed with OK, so cancelling an edit
                // leaves it as it was.
                if (detailView.DialogResultView == DialogResultView.OK)
                {
                    Search();
                }
            }
        }

        public void Copy()
        {
            using (IMembershipProductDetailView detailView = _membershipProductDetailViewFactory())
            {

                MembershipProductSearchViewModel viewModel = View.BindingView.GetBoundViewModel();
                detailView.ProductId = viewModel.SelectedProduct.Id;
                detailView.IsCopy = true;
                detailView.Title = "Set up Membership Product";
                detailView.ShowDialog(View);
                // Unlike Edit, the list is refreshed however the copy dialog was closed.
                Search();
            }
        }

        public void Delete()
        {
            MembershipProductSearchViewModel viewModel = View.BindingView.GetBoundViewModel();
            // With nothing selected, Delete returns before asking anything.
            if (viewModel.SelectedProduct == null)
            {
                return;
            }
            bool ok = View.AskYesNoQuestion("Are you sure you want to delete this membership product?", false);
            if (!ok)
            {
                return;
            }
            DeleteResponse response = _membershipProductService.Delete(viewModel.SelectedProduct);
            // Validation messages from the delete are shown whether or not it succeeded; only
            // success triggers a refresh.
            ShowValidations(response);
            if (response.IsSuccessful)
            {
                Search();
            }
        }

        public void Activate()
        {
            // Sets the main window's headings when this screen becomes active.
            View.MainView.Title = "Setup";
            View.MainView.SubTitle = "Membership Products";
        }

        /// <summary>
        /// Tells the user why the wizard opens before showing it, then reloads the list after it
        /// closes and validates the association again, as the properties and send/receive screens
        /// do, so that it is unlocked once products are available.
        /// </summary>
        public void ShowWizardForFirstTime()
        {
            View.SendInformationMessage("Run the product wizard to update the list of available products.");
            using (IMembershipProductWizardView detailView = _membershipProductWizardViewFactory())
            {
                detailView.ShowDialog(View);
            }
            Search();
            View.MainView.ApplicationStateMachine.Validate();
        }

        public void ShowWizard()
        {
            using (IMembershipProductWizardView detailView = _membershipProductWizardViewFactory())
            {
                detailView.ShowDialog(View);
            }
            // Same as ShowWizardForFirstTime, but without the message and without validating the
            // application state.
            Search();
        }

        public bool IsAvailable(MembershipProduct item)
        {
            // Availability is checked against today's local date, so the same product can give a
            // different answer on another day.
            return _membershipProductService.IsAvailableOnDate(item, DateTime.Today, true);
        }
    }
}
