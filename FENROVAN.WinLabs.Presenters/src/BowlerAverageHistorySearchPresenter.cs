/*
 * Drives a list of one bowler's average history. The bound view model is built from the view's
 * person, league and title text, and the builder's Search fills it. Add and Edit each open a new
 * detail dialog from the factory and pass it the person and league; Edit also passes the selected
 * average's id. Both subscribe DetailSaved, so a save in the dialog reruns the search. Delete asks
 * for confirmation, sends the selected average's attached entity to the average service, shows the
 * response's validations and reruns Search on success. Every action reads the current model back
 * from View.BindingView, so View must be set before any of them runs.
 */
using System;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters
{
    public class BowlerAverageHistorySearchPresenter : BindingBasePresenter<BowlerAverageHistorySearchViewModel>
    {
        private readonly IBowlerAverageHistorySearchBuilder _builder;

        private readonly IBowlerAverageService _averageService;
        /// <summary>
        /// Invoked once per Add or Edit; each dialog it returns is disposed when that method's
        /// using block ends.
        /// </summary>
        private readonly Func<IBowlerAverageHistoryDetailView> _detailview;

        public BowlerAverageHistorySearchPresenter(IBowlerAverageHistorySearchBuilder builder, IBowlerAverageService averageService, Func<IBowlerAverageHistoryDetailView> detailview)
        {
            _builder = builder;
            _averageService = averageService;
            _detailview = detailview;
        }

        public IBowlerAverageHistorySearchView View { get; set; }

        protected override BowlerAverageHistorySearchViewModel GetViewModelBindings()
        {
            // A missing pre-text gets a default containing a {0} placeholder, and it is written
            // back to View so later bindings reuse it.
            if (string.IsNullOrEmpty(View.Title_PreText))
            {
                View.Title_PreText = "Select Average for {0}";
            }

            // GetViewModel builds the model and Search then populates it; what Search returns is
            // the model that gets bound.
            var viewModel = _builder.GetViewModel(View.PersonId, View.LeagueId, View.Title_PreText);
            viewModel = _builder.Search(viewModel);
            return viewModel;
        }

        protected override IBindingValidatingView<BowlerAverageHistorySearchViewModel> GetView()
        {
            return View;
        }

        public void Activate()
        {
        }

        public void Edit()
        {
            // The dialog is disposed when the using block ends, which includes the early return
            // below.
            using (var detailView = _detailview.Invoke())
            {
                BowlerAverageHistorySearchViewModel viewModel = View.BindingView.GetBoundViewModel();
                detailView.PersonId = viewModel.PersonId;
                // Edit does nothing when no row is selected.
                if (viewModel.SelectedAverage == null)
                {
                    return;
                }
                detailView.AverageId = viewModel.SelectedAverage.Id;
                detailView.LeagueId = viewModel.LeagueId;
                // DetailSaved is attached to each new dialog, so only saves made in that dialog
                // refresh this list.
                detailView.ItemSaved += DetailSaved;
                detailView.ShowDialog(View);
            }
        }

        private void DetailSaved(object sender, EventArguments.IdNameEventArgs idNameEventArgs)
        {
            BowlerAverageHistorySearchViewModel viewModel = View.BindingView.GetBoundViewModel();
            // Search runs on the model currently bound to the view, so the refresh keeps the
            // user's current person and league.
            _builder.Search(viewModel);
        }

        public void Search()
        {
            BowlerAverageHistorySearchViewModel viewModel = View.BindingView.GetBoundViewModel();
            _builder.Search(viewModel);
        }

        public void Delete()
        {
            // Confirmation comes first; answering no returns before the bound model is even read.
            bool wantDelete = View.AskYesNoQuestion("Are you sure that you want to remove this average?", true);
            if (!wantDelete)
            {
                return;
            }
            BowlerAverageHistorySearchViewModel viewModel = View.BindingView.GetBoundViewModel();
            // Nothing is deleted when no row is selected or the selected row has no attached
            // entity, and no message is shown in that case.
            if (viewModel.SelectedAverage != null && viewModel.SelectedAverage.AttachedEntity != null)
            {
                DeleteResponse response = _averageService.Delete(viewModel.SelectedAverage.AttachedEntity);
                // Validations are shown whether or not the delete succeeded; only a successful
                // delete refreshes the list.
                ShowValidations(response);
                if (response.IsSuccessful)
                {
                    Search();
                }
            }
        }

        public void Add()
        {
            using (var detailView = _detailview.Invoke())
            {
                BowlerAverageHistorySearchViewModel viewModel = View.BindingView.GetBoundViewModel();
                detailView.PersonId = viewModel.PersonId;
                // Unlike Edit, Add sets no AverageId, so the dialog opens without an existing
                // average.
                detailView.LeagueId = viewModel.LeagueId;
                detailView.ItemSaved += DetailSaved;
                detailView.ShowDialog(View);
            }
        }
    }
}
