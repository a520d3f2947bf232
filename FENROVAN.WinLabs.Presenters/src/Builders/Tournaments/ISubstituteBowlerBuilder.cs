/*
 * Builds a substitute bowler view model for an optional selected participant. RefreshBowlerList
 * returns a refreshed view model from an existing one.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface ISubstituteBowlerBuilder
    {
        SubstituteBowlerViewModel GetViewModel(long? SelectedParticipantId = null);
        SubstituteBowlerViewModel RefreshBowlerList(SubstituteBowlerViewModel viewModel);
    }
}
