/*
 * View contract bound to its import view model, with a selectable flag and a progress callback
 * taking a count and a maximum.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Views.Tools
{
    public interface IImportCharteredAssociationsDataView : IBindingValidatingView<ImportCharteredAssociationsDataViewModel>
    {
        bool IsSelectable { get; set; }

        void OnProgress(int progress, int maximun);
    }
}
