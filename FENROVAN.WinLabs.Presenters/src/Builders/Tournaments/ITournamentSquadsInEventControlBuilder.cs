/*
 * Declares the operations behind a control that lists the squads in an event. They build its view
 * model for an optional event and refresh it for singles using the view. They also copy a selected
 * squad into an event, create a TrnSquad from a squad, delete the selected squad, produce a
 * TrnEvent from the view model, and bind a center to a squad.
 */
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface ITournamentSquadsInEventControlBuilder
    {
        TournamentSquadsInEventControlViewModel GetViewModel(long? eventId = null);
        TournamentSquadsInEventControlViewModel ReUpdateViewModel_Singles(TournamentSquadsInEventControlViewModel viewModel, ITournamentSquadsInEventControlView view);

        SquadsWithCenterName CopySeletedSquad(SquadsWithCenterName squad, long eventId);
        TrnSquad CreateSquad(SquadsWithCenterName basedOnSquad);

        TournamentSquadsInEventControlViewModel DeleteSelectedSquad(TournamentSquadsInEventControlViewModel viewModel);
        TrnEvent UpdateEvent(TournamentSquadsInEventControlViewModel viewModel);

        void BindCenter(SquadsWithCenterName squad, long centerId);
    }
}
