/*
 * Loads a tournament team into a disqualification view model and writes the edited
 * disqualification back onto the team. GetViewModel copies the team's disqualified flag, reason
 * and who disqualified it. GetDisqualifyTeam fetches the team again by SelectedTeamId, applies the
 * edits, and zeroes both prizes when the team is disqualified. Neither method saves the team; the
 * caller receives the updated object.
 */
#region Using Directives

using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;

#endregion Using Directives

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public class TournamentDisqualifyTeamBuilder : ITournamentDisqualifyTeamBuilder
    {
        #region Declarations

        private readonly ITournamentService _tournamentService;

        #endregion

        #region Constructors

        public TournamentDisqualifyTeamBuilder(ITournamentService tournamentService)
        {
            _tournamentService = tournamentService;
        }

        #endregion

        #region ITournamentDisqualifyTeamBuilder

        /// <summary>
        /// A null id returns an empty view model. Any other id must match a team, because the
        /// team's fields are read directly.
        /// </summary>
        public TournamentDisqualifyTeamViewModel GetViewModel(long? selectedTeamId = null)
        {
            var viewModel = new TournamentDisqualifyTeamViewModel();
            if (selectedTeamId != null)
            {
                viewModel.SelectedTeamId = selectedTeamId.GetValueOrDefault();

                var team = _tournamentService.GetTrnTeamByID(selectedTeamId.GetValueOrDefault());

                viewModel.Disqualified = team.Disqualified;
                viewModel.Reason = team.DisqualifiedReason;
                viewModel.DisqualifiedBy = team.DisqualifiedBy;
                viewModel.SelectedTeam = team;

            }

            return viewModel;
        }

        public TrnTeam GetDisqualifyTeam(TournamentDisqualifyTeamViewModel viewModel)
        {
            var team = _tournamentService.GetTrnTeamByID(viewModel.SelectedTeamId);
            team.Disqualified = viewModel.Disqualified;
            team.DisqualifiedReason = viewModel.Reason;
            team.DisqualifiedBy = viewModel.DisqualifiedBy;
            // Prizes are cleared only when disqualifying; clearing the flag does not restore
            // earlier prize amounts.
            if (viewModel.Disqualified)
            {
                team.ScratchPrize = 0;
                team.HandicappedPrize = 0;
            }

            return team;
        }



        #endregion

    }
}
