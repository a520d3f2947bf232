/*
 * Builds the tournament membership history view model for an optional session id.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface ITournamentMembershipHistoryBuilder
    {
        TournamentMembershipHistoryViewModel GetViewModel(long? sessionId = null);
    }
}
