/*
 * Builds the tournament progress bar view model for a nullable tournament id.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface ITournamentProgressBarBuilder
    {
        TournamentProgressBarViewModel GetViewModel(long? tournamentId);
    }
}
