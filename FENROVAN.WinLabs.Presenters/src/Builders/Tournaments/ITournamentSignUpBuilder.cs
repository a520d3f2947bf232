/*
 * Declares building the sign-up view model for an optional session, and loading tournament entries
 * for a given view model, which returns nothing.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface ITournamentSignUpBuilder
    {
        TournamentSignUpViewModel GetViewModel(long? sessionId = null);
        void LoadTournamentEntries(TournamentSignUpViewModel entryViewModel);
    }
}
