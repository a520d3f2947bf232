/*
 * Builds a disqualify team view model for an optional selected team, and turns it into the TrnTeam
 * to disqualify.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface ITournamentDisqualifyTeamBuilder
    {
        TournamentDisqualifyTeamViewModel GetViewModel(long? selectedTeamId = null);
        TrnTeam GetDisqualifyTeam(TournamentDisqualifyTeamViewModel viewModel);
    }
}
