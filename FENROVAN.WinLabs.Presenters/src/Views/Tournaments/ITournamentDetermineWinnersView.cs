/*
 * Winners view contract, reloaded by optional session, event and division; BindRecords takes the
 * view model directly, and the selected team id may be null.
 */
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface ITournamentDetermineWinnersView: IBindingValidatingView<TournamentDetermineWinnersViewModel>
    {
        void Reload(long? sessionId, long? eventId, long? divisionId);
        long? SelectedTeamId { get; }
        ITournamentManagerView TournamentManagerView { get;}

        void BindRecords(TournamentDetermineWinnersViewModel viewModel);

        bool HideDuplicateTeams { get; }
    }
}
