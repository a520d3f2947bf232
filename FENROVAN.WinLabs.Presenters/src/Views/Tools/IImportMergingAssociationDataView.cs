/*
 * View contract for the merging-association import; its progress callback also carries a text
 * description along with the count and maximum.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Views.Tools
{
    public interface IImportMergingAssociationDataView : IBindingValidatingView<ImportMergingAssociationDataViewModel>
    {
        bool IsSelectable { get; set; }

        void OnProgress(int progress, int maximum, string description);
    }
}
