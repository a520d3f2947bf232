/*
 * Builds the view model for importing chartered associations data from no inputs.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    public interface IImportCharteredAssociationsDataBuilder
    {
        ImportCharteredAssociationsDataViewModel GetViewModel();
    }
}
