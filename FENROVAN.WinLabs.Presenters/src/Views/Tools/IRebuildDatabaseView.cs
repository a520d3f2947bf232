/*
 * View contract for a database rebuild that reports two separate status streams, one for file
 * copying and one for rebuilding, plus start and end notifications.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLABS.Business.FENROVANSystem;

namespace FENROVAN.WinLabs.Presenters.Views.Tools
{
    public interface IRebuildDatabaseView : IBindingValidatingView<RebuildDatabaseViewModel>
    {
        string FileCopyStatus { get; set; }
        string RebuildStatus { get; set; }

        /// <summary>
        /// Pairs the rebuild status text with an overall percentage across all items.
        /// </summary>
        void UpdateRebuildStatus(string text, decimal allItemsPercent);
        void UpdateFileCopyStatus(string text);
        void OnFileProgress(ProgressInfo info);
        void RebuildStarted();
        void RebuildEnded();
    }
}
