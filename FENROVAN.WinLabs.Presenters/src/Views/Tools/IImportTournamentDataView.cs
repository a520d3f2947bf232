/*
 * View contract for tournament data import, exposing a selectable flag and progress updates made
 * of a count, a maximum and a description.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Views.Tools
{
    public interface IImportTournamentDataView : IBindingValidatingView <ImportTournamentDataViewModel>
    {
        bool IsSelectable { get; set; }

        void OnProgress(int progress, int maximun, string description);
    }
}
