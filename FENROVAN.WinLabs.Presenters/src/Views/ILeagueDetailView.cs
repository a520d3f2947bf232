/*
 * Contract for the bound, validating league detail view. It is told which center and optional
 * session to load, and can update lane conditions from a view model.
 */
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface ILeagueDetailView : IBindingValidatingView<LeagueDetailViewModel>
    {

        long? SessionIdToLoad { get; set; }
        long CenterIdToLoad { get; set; }

        void UpdateLaneConditions(LeagueDetailViewModel viewModel);
    }
}
