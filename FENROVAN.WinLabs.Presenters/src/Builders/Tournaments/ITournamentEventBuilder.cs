/*
 * Builds a tournament event view model for a tournament and an optional event. Each of the other
 * members takes that view model, some with the event view or a TrnEvent, and returns one. They
 * cover the enabled state, re-updating, adding a new row, selecting an event and applying changed
 * event details.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface ITournamentEventBuilder
    {
        TournamentEventViewModel SetEnabled(TournamentEventViewModel viewModel, ITournamentEventView View);
        TournamentEventViewModel GetViewModel(long tournamentId, long? eventId = null);

        TournamentEventViewModel ReUpdateViewModel(TournamentEventViewModel vm, ITournamentEventView View);

        TournamentEventViewModel createNewRow(TournamentEventViewModel viewModel);

        TournamentEventViewModel SelectEvent(TournamentEventViewModel viewModel, TrnEvent trnEvent);

        TournamentEventViewModel UpdateSelectedEventOnDetailsChanged(TournamentEventViewModel viewModel, TrnEvent trnEvent);
    }
}
