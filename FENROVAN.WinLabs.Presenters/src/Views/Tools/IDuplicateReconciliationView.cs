/*
 * Contract for the bound, validating duplicate reconciliation view, adding calls to show and hide
 * a progress bar.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Views.Tools
{
    public interface IDuplicateReconciliationView : IBindingValidatingView<DuplicateReconciliationViewModel>
    {
        void ShowProgressBar();
        void HideProgressBar();
    }
}
