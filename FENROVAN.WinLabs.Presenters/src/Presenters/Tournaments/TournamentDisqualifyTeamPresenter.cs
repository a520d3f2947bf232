/*
 * Loads the disqualification model for the team the view names and titles the form after that
 * team. DisqualifyTeam asks the builder for a team entity built from the bound model and saves it
 * through the team service. Validation results are shown whatever the outcome, and ItemChanged is
 * raised only after a successful save.
 */
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.Business.Tournament;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
    /// <summary>
    /// Presenter for marking the selected team disqualified, with the reason and who disqualified
    /// it. A disqualified team loses its prizes.
    /// </summary>
    public class TournamentDisqualifyTeamPresenter : BindingBasePresenter<TournamentDisqualifyTeamViewModel>
    {
        private readonly ITournamentDisqualifyTeamBuilder _builder;
        private readonly ITrnTeamService _teamService;

        public ITournamentDisqualifyTeamView View { get; set; }

        public TournamentDisqualifyTeamPresenter(ITournamentDisqualifyTeamBuilder builder, ITrnTeamService teamService)
        {
            _builder = builder;
            _teamService = teamService;
        }

        protected override TournamentDisqualifyTeamViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel(View.SelectedTeamId);
        }

        protected override IBindingValidatingView<TournamentDisqualifyTeamViewModel> GetView()
        {
            return View;
        }

        public void SetFormTitle()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            // With no bound model or no team, the plain title is used, so the form always has a
            // title.
            if (viewModel != null && viewModel.SelectedTeam != null)
            {
                View.Title = "Disqualify Team - " + viewModel.SelectedTeam.Name;
            }
            else
            {
                View.Title = "Disqualify Team";
            }
        }

        /// <summary>
        /// Stores the team with the values of the view; listeners are told only when it was stored.
        /// </summary>
        public void DisqualifyTeam()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            // A SelectedTeamId of 0 means there is no team to store, so nothing is saved and no
            // messages appear.
            if (viewModel == null || viewModel.SelectedTeamId == 0)
            {
                return;
            }

            var team = _builder.GetDisqualifyTeam(viewModel);
            var response = _teamService.Save(team);
            // Validations are shown before the success check, so a failed save still shows its
            // messages.
            ShowValidations(response);

            if (response.IsSuccessful && View.ItemChanged != null)
            {
                // The event carries the saved team entity and its name.
                View.ItemChanged(this, new IdNameEventArgs(team, team.Name));
            }
        }
    }
}
