/*
 * Builds the view model for importing merging association data from no inputs.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    public interface IImportMergingAssociationDataBuilder
    {
        ImportMergingAssociationDataViewModel GetViewModel();
    }
}
