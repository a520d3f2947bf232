/*
 * Builds an event detail view model for a tournament id and an event id, and converts it into a
 * TrnEvent. The virtual, bowled, multiple-entry and division-summary updates each take the view
 * model and return one. UpdateViewModelBooleans instead takes the event detail view and returns
 * nothing.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface IEventDetailBuilder
    {
        EventDetailViewModel GetViewModel(long tournamentId, long eventId);

        TrnEvent CreateTrnEvent(EventDetailViewModel viewModel);

        EventDetailViewModel UpdateVirtualProperties(EventDetailViewModel viewModel);

        EventDetailViewModel UpdateBowledProperties(EventDetailViewModel viewModel);

        EventDetailViewModel UpdateMultipleEntryProperties(EventDetailViewModel viewModel, bool IsMultipleEntry);

        void UpdateViewModelBooleans(EventDetailViewModel viewModel, FENROVAN.WinLabs.Presenters.Views.Tournaments.IEventDetailView view);

        EventDetailViewModel UpdateDivisionSummary(EventDetailViewModel viewModel);


    }
}
