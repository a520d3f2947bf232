/*
 * Contract for the bound, validating tournament data export, with a selectable flag and a progress
 * callback of value, maximum and description.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Views.Tools
{
    public interface IExportTournamentDataView : IBindingValidatingView<ExportTournamentDataViewModel>
    {

        bool IsSelectable { get; set; }

        void OnProgress(int progress, int maximun, string description);
    }
}
