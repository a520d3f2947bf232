/*
 * Declares one member that builds the league-selection view model; the session id may be omitted.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface ITournamentSelectLeagueBuilder
    {
        TournamentSelectLeagueViewModel GetViewModel(long? sessionId = null);
    }
}
