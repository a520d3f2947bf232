/*
 * Builds the tournament average history view model; the session id is optional and defaults to
 * null.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface ITournamentAverageHistoryBuilder
    {
        TournamentAverageHistoryViewModel GetViewModel(long? sessionId = null);
    }
}
