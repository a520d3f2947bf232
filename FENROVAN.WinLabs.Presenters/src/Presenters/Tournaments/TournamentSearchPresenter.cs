/*
 * Searches tournaments through the builder and keeps the view's selection in step with the
 * results. The first bind builds the default criteria, applies the view's IsEditable and runs the
 * search. Reload does the same for a given tournament and selects the matching result by Id. After
 * each bind, reload or search, Populated copies the selected tournament and its id to the view and
 * raises ItemPopulated. Select raises ItemSelected for the current tournament, and Open asks the
 * main view to show its manager.
 */
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
    /// <summary>
    /// Presenter for searching tournaments by name and year of the start of bowling, with hidden
    /// tournaments left out unless asked for.
    /// </summary>
    public class TournamentSearchPresenter : BindingBasePresenter<TournamentSearchViewModel>
    {
        private readonly ITournamentSearchBuilder _builder;

        public ITournamentSearchView View { get; set; }

        public TournamentSearchPresenter(ITournamentSearchBuilder builder)
        {
            _builder = builder;
        }

        protected override TournamentSearchViewModel GetViewModelBindings()
        {
            var viewModel = _builder.GetViewModel();
            // IsEditable comes from the view before the search, so the builder searches with it
            // already set.
            viewModel.IsEditable = View.IsEditable;
            return _builder.Search(viewModel);
        }

        protected override IBindingValidatingView<TournamentSearchViewModel> GetView()
        {
            return View;
        }

        protected override void AfterBindingAction(TournamentSearchViewModel viewModel)
        {
            base.AfterBindingAction(viewModel);
            Populated(viewModel);
        }

        /// <summary>
        /// Searches again with the given tournament as the starting selection.
        /// </summary>
        public void Reload(long? sessionId)
        {
            var viewModel = _builder.GetViewModel(sessionId);
            viewModel.IsEditable = View.IsEditable;
            // The starting tournament is held before the search so it can be found again in the
            // results.
            var selected = viewModel.Tournament;
            viewModel = _builder.Search(viewModel);
            if (selected != null)
            {
                foreach (var tournament in viewModel.Tournaments)
                {
                    // Results are matched by Id; if none matches, the tournament the search left
                    // selected is kept.
                    if (tournament.Id == selected.Id)
                    {
                        viewModel.Tournament = tournament;
                    }
                }
            }

            // Reload binds directly instead of going through the first-bind path, so the Populated
            // call below is what tells listeners.
            BaseBoundViewModel = viewModel;
            View.BindingView.Bind(viewModel);
            Populated(viewModel);
        }

        /// <summary>
        /// Runs the search with the criteria the view holds.
        /// </summary>
        public void Search()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            // The builder returns the model that gets bound, holding the new results.
            viewModel = _builder.Search(viewModel);
            View.BindingView.Bind(viewModel);
            Populated(viewModel);
        }

        /// <summary>
        /// Tells listeners which tournament is selected; nothing happens with no selection.
        /// </summary>
        public void Select()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            var tournament = viewModel == null ? null : viewModel.Tournament;
            // With no bound model or no tournament selected, the view's selection is left as it is
            // and no event is raised.
            if (tournament == null)
            {
                return;
            }

            View.SelectedTournament = tournament;
            View.SelectedTournamentId = tournament.Id;
            if (View.ItemSelected != null)
            {
                View.ItemSelected(this, new IdNameEventArgs(tournament, tournament.Name));
            }
        }

        /// <summary>
        /// Opens the selected tournament in its manager window.
        /// </summary>
        public void Open()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            var tournament = viewModel == null ? null : viewModel.Tournament;
            // Nothing opens without a selected tournament and a main view to open it in.
            if (tournament == null || View.MainView == null)
            {
                return;
            }

            View.MainView.ShowTournamentManager(tournament.Id);
        }

        private void Populated(TournamentSearchViewModel viewModel)
        {
            View.SelectedTournament = viewModel.Tournament;
            // With no selection the view's id is set to 0.
            View.SelectedTournamentId = viewModel.Tournament == null ? 0 : viewModel.Tournament.Id;
            if (View.ItemPopulated != null)
            {
                // Listeners get empty arguments when nothing is selected, so they are told even
                // then.
                View.ItemPopulated(this, viewModel.Tournament == null ? new IdNameEventArgs() : new IdNameEventArgs(viewModel.Tournament, viewModel.Tournament.Name));
            }
        }
    }
}
