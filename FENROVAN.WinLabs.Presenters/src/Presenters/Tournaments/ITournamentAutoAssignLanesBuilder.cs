/*
 * Declares how a presenter builds and updates a TournamentAutoAssignLanesViewModel for automatic
 * lane assignment. GetViewModel starts from optional session and squad ids. Each Update method
 * takes the current view model and the ITournamentAutoAssignLanesView, and returns a view model.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
    public interface ITournamentAutoAssignLanesBuilder
    {
        /// <summary>
        /// Both ids default to null, so the view model can be built without either one.
        /// </summary>
        TournamentAutoAssignLanesViewModel GetViewModel(long? sessionId = null, long? selectedSquadId = null);
        TournamentAutoAssignLanesViewModel UpdateAssignLanesProperties(TournamentAutoAssignLanesViewModel viewModel, ITournamentAutoAssignLanesView View);
        TournamentAutoAssignLanesViewModel UpdateAssignMethod(TournamentAutoAssignLanesViewModel viewModel, ITournamentAutoAssignLanesView View);
        TournamentAutoAssignLanesViewModel UpdateFillAllLanesOn(TournamentAutoAssignLanesViewModel viewModel, ITournamentAutoAssignLanesView View);
        TournamentAutoAssignLanesViewModel UpdateAssignBestLanesTo(TournamentAutoAssignLanesViewModel viewModel, ITournamentAutoAssignLanesView View);
    }
}
