using System;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLabs.Presenters.Builders.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tools
{
    /// <summary>
    /// Presenter for Tools ▸ Remove Duplicate Bowlers: finds the pairs of people that may be the
    /// same person, lists the stored pairs by the rule that paired them, and walks the reconciliation
    /// screen through them from the chosen pair.
    /// </summary>
    public class DuplicateReconciliationPresenter : BindingBasePresenter<DuplicateReconciliationViewModel>
    {
        private readonly IDuplicateReconciliationBuilder _builder;
        private readonly IDuplicatePersonPairService _duplicatePersonPairService;
        private readonly Func<IDuplicatePersonReconciliationView> _reconciliationViewFactory;

        public IDuplicateReconciliationView View { get; set; }

        public DuplicateReconciliationPresenter(IDuplicateReconciliationBuilder builder,
            IDuplicatePersonPairService duplicatePersonPairService,
            Func<IDuplicatePersonReconciliationView> reconciliationViewFactory)
        {
            _builder = builder;
            _duplicatePersonPairService = duplicatePersonPairService;
            _reconciliationViewFactory = reconciliationViewFactory;
        }

        protected override DuplicateReconciliationViewModel GetViewModelBindings()
        {
            DuplicateReconciliationViewModel viewModel = _builder.GetViewModel();
            FillPairs(viewModel);
            return viewModel;
        }

        protected override IBindingValidatingView<DuplicateReconciliationViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Looks for new pairs among all people, or only tournament participants, and stores them;
        /// pairs found before keep their ignore flags. The list is then read again.
        /// </summary>
        public void FindDuplicates()
        {
            DuplicateReconciliationViewModel viewModel = View.BindingView.GetBoundViewModel();
            View.ShowProgressBar();
            try
            {
                _duplicatePersonPairService.FindDuplicates(viewModel.CheckOnlyTournamentParticipants);
            }
            finally
            {
                View.HideProgressBar();
            }
            Search();
        }

        /// <summary>
        /// Lists the stored pairs of the chosen rule that were not ignored.
        /// </summary>
        public void Search()
        {
            DuplicateReconciliationViewModel viewModel = View.BindingView.GetBoundViewModel();
            FillPairs(viewModel);
            View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// Opens the reconciliation screen on the chosen pair, able to move through the others;
        /// the list is read again when it closes, since pairs may have been merged or ignored.
        /// </summary>
        public void Reconcile()
        {
            DuplicateReconciliationViewModel viewModel = View.BindingView.GetBoundViewModel();
            if (viewModel.DuplicatePairs == null || viewModel.DuplicatePairs.Count == 0)
            {
                View.SendWarningMessage("There are no duplicate bowlers to reconcile.");
                return;
            }

            var manager = new DuplicateReconciliationManager(viewModel.DuplicatePairs, viewModel.SelectedPair, _duplicatePersonPairService);
            using (IDuplicatePersonReconciliationView reconciliationView = _reconciliationViewFactory())
            {
                reconciliationView.LoadBowler(manager);
                reconciliationView.SetupLayout(false, false, true);
                reconciliationView.ShowDialog(View);
            }

            Search();
        }

        private void FillPairs(DuplicateReconciliationViewModel viewModel)
        {
            viewModel.DuplicatePairs = _builder.Search(viewModel.SelectedDuplicateRule);
            viewModel.ResultText = _builder.GetSearchText(viewModel.DuplicatePairs);
            viewModel.SelectedPair = viewModel.DuplicatePairs.Count > 0 ? viewModel.DuplicatePairs[0] : null;
        }
    }
}
