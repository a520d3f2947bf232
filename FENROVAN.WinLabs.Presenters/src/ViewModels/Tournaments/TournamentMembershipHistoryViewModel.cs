/*
 * Adds no members; all its behavior comes from BaseViewModel.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    public class TournamentMembershipHistoryViewModel : BaseViewModel
    {
    }
}
