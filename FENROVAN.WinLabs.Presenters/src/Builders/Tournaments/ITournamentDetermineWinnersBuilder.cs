/*
 * Builds a determine winners view model from a hide-duplicate-teams flag and optional session,
 * event and division ids. Selecting the event and division, and showing or hiding duplicate teams,
 * each take that view model and return one.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface ITournamentDetermineWinnersBuilder
    {
        TournamentDetermineWinnersViewModel GetViewModel(bool HideDuplicateTeams, long? sessionId = null, long? eventId = null, long? divisionId = null);

        TournamentDetermineWinnersViewModel SelectEventAndDivision(TournamentDetermineWinnersViewModel viewModel);

        TournamentDetermineWinnersViewModel ShowHideDuplicateTeams(TournamentDetermineWinnersViewModel viewModel);
    }
}
