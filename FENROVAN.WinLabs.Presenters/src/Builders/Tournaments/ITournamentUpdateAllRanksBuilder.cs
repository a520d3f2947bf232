/*
 * Declares building the update-all-ranks view model, with optional session, event and division
 * ids, and reselecting the event and division on an existing view model.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface ITournamentUpdateAllRanksBuilder
    {
        TournamentUpdateAllRanksViewModel GetViewModel(long? sessionId = null, long? eventId = null, long? divisionId = null);
        TournamentUpdateAllRanksViewModel SelectEventAndDivision(TournamentUpdateAllRanksViewModel viewModel);
    }
}
