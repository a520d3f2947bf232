using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLABS.Business;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    /// <summary>
    /// Contains methods that will construct a view model for the import chartered associations data
    /// </summary>
    public class ImportCharteredAssociationsDataBuilder : ViewModelBuilder, IImportCharteredAssociationsDataBuilder
    {
        /// <summary>
        /// Creates the view model for the import chartered associations data tool
        /// </summary>
        /// <returns>ImportCharteredAssociationsDataViewModel</returns>
        public ImportCharteredAssociationsDataViewModel GetViewModel()
        {
            // Each call returns a fresh instance with only its default values set, so a caller can
            // change it freely without affecting any other use of the import tool.
            ImportCharteredAssociationsDataViewModel viewmodel = new ImportCharteredAssociationsDataViewModel();

            return viewmodel;
        }
    }
}
