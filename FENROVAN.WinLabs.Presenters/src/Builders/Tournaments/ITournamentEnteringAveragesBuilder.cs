/*
 * Builds an entering averages view model for a tournament id, and packages it back into a
 * Tournament entity.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface ITournamentEnteringAveragesBuilder
    {
        TournamentEnteringAveragesViewModel GetViewModel(long tournamentId);
        Tournament PackageTournament(TournamentEnteringAveragesViewModel viewModel);
    }
}
