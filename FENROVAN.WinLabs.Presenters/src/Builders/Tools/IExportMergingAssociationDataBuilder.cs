/*
 * Builds the view model for exporting merging association data from no inputs.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    public interface IExportMergingAssociationDataBuilder
    {
        ExportMergingAssociationDataViewModel GetViewModel();
    }
}
