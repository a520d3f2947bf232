/*
 * Binds the prize awarding screen and keeps it bound. Every action rebuilds or changes the view
 * model through the builder and passes it to Show, which stores it as the bound model and binds
 * it. When a tournament manager view is attached, Show also moves that manager to the selected
 * event division. The view's HideDuplicateTeams checkbox is copied into the model before each
 * rebuild, and assigning or disclaiming a prize raises ItemChanged so listeners can refresh.
 */
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
    /// <summary>
    /// Presenter for awarding the prize list of an event division to its ranked teams, and for
    /// marking a team's prize disclaimed.
    /// </summary>
    public class TournamentAwardPrizesPresenter : BindingBasePresenter<TournamentAwardPrizesViewModel>
    {
        private readonly ITournamentAwardPrizesBuilder _builder;

        public ITournamentAwardPrizesView View { get; set; }

        public TournamentAwardPrizesPresenter(ITournamentAwardPrizesBuilder builder)
        {
            _builder = builder;
        }

        protected override TournamentAwardPrizesViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel();
        }

        protected override IBindingValidatingView<TournamentAwardPrizesViewModel> GetView()
        {
            return View;
        }

        public void Reload(long? sessionId, long? eventId, long? divisionId)
        {
            var viewModel = _builder.GetViewModel(sessionId, eventId, divisionId);
            // The builder's model may carry a different duplicate-teams setting than the checkbox.
            // The checkbox wins, but re-filtering needs a selected division, so without one the
            // model's own setting is kept.
            if (viewModel.HideDuplicateTeams != View.HideDuplicateTeams && viewModel.SelectedDivision != null)
            {
                viewModel.HideDuplicateTeams = View.HideDuplicateTeams;
                _builder.ShowHideDuplicateTeams(viewModel);
            }

            Show(viewModel);
        }

        public void SelectEventAndDivision()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            // Before a model with event divisions is bound there is nothing to pick from, so the
            // call does nothing.
            if (viewModel == null || viewModel.ListOfEventDivisions == null)
            {
                return;
            }

            viewModel.HideDuplicateTeams = View.HideDuplicateTeams;
            Show(_builder.SelectEventAndDivision(viewModel));
        }

        public void ShowHideDuplicateTeams()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            if (viewModel == null || viewModel.SelectedDivision == null)
            {
                return;
            }

            viewModel.HideDuplicateTeams = View.HideDuplicateTeams;
            Show(_builder.ShowHideDuplicateTeams(viewModel));
        }

        /// <summary>
        /// Pays the division's prize list to its teams by rank, after the user agrees.
        /// </summary>
        public void AssignPrizes()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            // A division id of 0 means none is selected, so the user is warned before any
            // confirmation question is asked.
            if (viewModel == null || viewModel.SelectedDivisionId == 0)
            {
                View.SendWarningMessage("Select an event division first.");
                return;
            }

            if (!View.AskYesNoQuestion("Assign the prizes of this division to its teams by rank?"))
            {
                return;
            }

            Show(_builder.AssignPrizes(viewModel));
            Changed();
        }

        /// <summary>
        /// Flips the disclaimed mark of the selected team's prize.
        /// </summary>
        public void DisclaimPrize()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            var selected = View.SelectedTrnTeamAwardPrize;
            if (viewModel == null || selected == null || viewModel.SelectedDivision == null)
            {
                View.SendWarningMessage("Select a team first.");
                return;
            }

            // The grid selection is read from the view and set on the model, so the builder acts
            // on the team chosen in the grid.
            viewModel.SelectedTrnTeamAwardPrize = selected;
            Show(_builder.DisclaimPrize(viewModel));
            Changed();
        }

        private void Changed()
        {
            if (View.ItemChanged != null)
            {
                View.ItemChanged(this, new IdNameEventArgs());
            }
        }

        private void Show(TournamentAwardPrizesViewModel viewModel)
        {
            // BaseBoundViewModel is set along with the binding, so the base presenter holds the
            // same model the view shows.
            BaseBoundViewModel = viewModel;
            View.BindingView.Bind(viewModel);

            var manager = View.TournamentManagerView;
            if (manager != null && viewModel.SelectedEventDivision != null)
            {
                long eventId;
                manager.DivisionId = viewModel.SelectedEventDivision.Id;
                // The event division's Code is parsed as the event id; for example code "42" sets
                // EventId 42. If it does not parse, the manager keeps its previous EventId while
                // DivisionId is still updated.
                if (long.TryParse(viewModel.SelectedEventDivision.Code, out eventId))
                {
                    manager.EventId = eventId;
                }
            }
        }
    }
}
