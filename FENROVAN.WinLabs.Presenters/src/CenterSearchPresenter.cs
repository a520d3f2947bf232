/*
 * Backs a center search screen bound to a view model. Search asks the builder for centers matching
 * the bound filters plus the traveling and youth options, then rebinds the model with the results.
 * Selecting a center either returns it to a lookup caller or opens the center manager. Selection
 * changes, activation and closing keep the shared last-selection record on the highlighted center.
 */
using System;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters;
using FENROVAN.WinLabs.Presenters.Presenters.Main;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters
{
    public class CenterSearchPresenter : BindingBasePresenter<CenterSearchViewModel>, ISearchable
    {
        private readonly ICenterSearchBuilder _builder;
        private readonly LastSelectionService _lastSelectionService;
        private bool _loadedOnce;

        public ICenterSearchView View { get; set; }

        public CenterSearchPresenter(ICenterSearchBuilder builder, LastSelectionService lastSelectionService)
        {
            _builder = builder;
            _lastSelectionService = lastSelectionService;
        }

        protected override CenterSearchViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel();
        }

        protected override IBindingValidatingView<CenterSearchViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Subscribes to Closed only on the first call, so repeated loads don't add duplicate
        /// handlers, then runs the base load.
        /// </summary>
        public override void Load()
        {
            if (!_loadedOnce)
            {
                View.Closed += View_Closed;
            }
            _loadedOnce = true;

            base.Load();
        }

        public void Search()
        {
            // Reads the current filter values from the view before querying, so the search uses
            // what the user has entered.
            var model = View.BindingView.GetBoundViewModel();
            var centers = _builder.GetCenters(model, View.IncludeTraveling, View.IncludeYouth);
            model.Centers = centers;
            View.BindingView.Bind(model);
        }

        public void SelectCenter()
        {
            var viewModel = View.BindingView.GetBoundViewModel();

            if (View.LookupOnly)
            {
                CenterSelectedForLookup(viewModel.SelectedCenter);
            }
            else
            {
                DisplayCenterManager();
            }
        }

        private void DisplayCenterManager()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            View.MainView.ShowCenterManager(viewModel.SelectedCenter.Id);
        }

        public void Add()
        {
            View.MainView.ShowCenterManager();
        }

        /// <summary>
        /// Ignored while the binding view is missing or still loading, so binding values don't
        /// overwrite the shared selection.
        /// </summary>
        public void SelectedCenterChanged()
        {
            if (View.BindingView == null ||
                View.BindingView.IsLoading)
            {
                return;
            }

            var viewModel = View.BindingView.GetBoundViewModel();
            _lastSelectionService.ChangeCenter(viewModel.SelectedCenter);
        }

        /// <summary>
        /// Needs both a subscriber and a center; the view is closed before ItemSelected is raised
        /// with the center and its name.
        /// </summary>
        public void CenterSelectedForLookup(Center selectedCenter)
        {
            if (View.ItemSelected != null && selectedCenter != null)
            {
                var args = new IdNameEventArgs(selectedCenter, selectedCenter.Name);
                View.Close();
                View.ItemSelected(this, args);
            }
        }

        /// <summary>
        /// Sets the main titles, records the highlighted center, and clears league, person and
        /// tournament.
        /// </summary>
        public void Activate()
        {
            View.MainView.Title = "Advanced Search";
            View.MainView.SubTitle = "Centers";

            var viewModel = View.BindingView.GetBoundViewModel();
            _lastSelectionService.ChangeCenter(viewModel.SelectedCenter);
            _lastSelectionService.ChangeLeague(null, null);
            _lastSelectionService.ChangePerson(null);
            _lastSelectionService.ChangeTournament(null, null);
        }

        public void Deactivated()
        {
        }

        /// <summary>
        /// Clears the shared center when the search view closes.
        /// </summary>
        private void View_Closed(object sender, EventArgs e)
        {
            _lastSelectionService.ChangeCenter(null);
        }
    }
}
