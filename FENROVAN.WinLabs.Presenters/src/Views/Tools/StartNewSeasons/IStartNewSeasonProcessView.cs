/*
 * Processing-step view contract for starting a new season; progress arrives as a single
 * ProgressInfo object rather than as separate counts.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools.StartNewSeasons;
using FENROVAN.WinLABS.Business.FENROVANSystem;

namespace FENROVAN.WinLabs.Presenters.Views.Tools.StartNewSeasons
{
    public interface IStartNewSeasonProcessView : IBindingValidatingView<StartNewSeasonProcessViewModel>
    {
        void OnProgress(ProgressInfo progress);
    }
}
