/*
 * Builds a tournament award prizes view model for optional session, event and division ids. The
 * other five members each take that view model and return one. They cover selecting the event and
 * division, showing or hiding duplicate teams, disclaiming a prize, assigning prizes and
 * populating award prizes.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface ITournamentAwardPrizesBuilder
    {
        TournamentAwardPrizesViewModel GetViewModel(long? sessionId = null, long? eventId = null, long? divisionId = null);

        TournamentAwardPrizesViewModel SelectEventAndDivision(TournamentAwardPrizesViewModel viewModel);

        TournamentAwardPrizesViewModel ShowHideDuplicateTeams(TournamentAwardPrizesViewModel viewModel);

        TournamentAwardPrizesViewModel DisclaimPrize(TournamentAwardPrizesViewModel viewModel);
       
        TournamentAwardPrizesViewModel AssignPrizes(TournamentAwardPrizesViewModel viewModel);

        TournamentAwardPrizesViewModel PopulateAwardPrizes(TournamentAwardPrizesViewModel viewModel);
    }
}
