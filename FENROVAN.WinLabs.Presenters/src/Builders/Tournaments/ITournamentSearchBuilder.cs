/*
 * Declares building a tournament search view model, with an optional session id, and running a
 * search on an existing view model.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface ITournamentSearchBuilder
    {
        TournamentSearchViewModel GetViewModel(long? sessionId = null);
        TournamentSearchViewModel Search(TournamentSearchViewModel viewModel);
       
    }
}
