/*
 * Declares a view model type that adds no members of its own to BaseViewModel.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    using FENROVAN.WinLABS.Entities;

    public class TournamentSelectLeagueViewModel : BaseViewModel
    {
    }
}
