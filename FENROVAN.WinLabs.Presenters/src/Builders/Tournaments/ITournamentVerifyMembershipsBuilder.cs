/*
 * Declares building the verify-memberships view model for an optional session and squad, updating
 * its properties from the view, and refreshing its events and squads. Both update members take the
 * view model and return it.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface ITournamentVerifyMembershipsBuilder
    {
        TournamentVerifyMembershipsViewModel GetViewModel(long? sessionId = null, long? selectedSquadId = null);
        TournamentVerifyMembershipsViewModel UpdateVerifyMembershipsProperties(TournamentVerifyMembershipsViewModel viewModel, ITournamentVerifyMembershipsView View);
        TournamentVerifyMembershipsViewModel UpdateEventsAndSquads(TournamentVerifyMembershipsViewModel viewModel);
    }
}
