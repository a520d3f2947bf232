/*
 * Declares building the verify-averages view model for an optional session and squad, updating its
 * properties from the view, and refreshing its events and squads. Both update members take the
 * view model and return it.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface ITournamentVerifyAveragesBuilder
    {
        TournamentVerifyAveragesViewModel GetViewModel(long? sessionId = null, long? selectedSquadId = null);
        TournamentVerifyAveragesViewModel UpdateVerifyAveragesProperties(TournamentVerifyAveragesViewModel viewModel, ITournamentVerifyAveragesView View);
        TournamentVerifyAveragesViewModel UpdateEventsAndSquads(TournamentVerifyAveragesViewModel viewModel);
    }
}
