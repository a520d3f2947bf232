/*
 * Connects the chartered-association import form to the import service. The builder supplies the
 * view model that the binding base presenter binds to the view. Execute reads the file path back
 * from the bound view and passes it to the service along with a progress callback. Execute takes
 * whatever path is on the bound view model at the moment it is called.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLabs.Presenters.Builders.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tools
{
    /// <summary>
    /// Replaces the list of chartered associations from HQ's CSV file (Tools ▸ Import ▸ Chartered
    /// Associations).
    /// </summary>
    public class ImportCharteredAssociationsDataPresenter : BindingBasePresenter<ImportCharteredAssociationsDataViewModel>
    {
        private readonly IImportCharteredAssociationsDataBuilder _builder;
        private readonly IImportCharteredAssociationsService _importCharteredAssociationsService;

        public ImportCharteredAssociationsDataPresenter(IImportCharteredAssociationsDataView view, IImportCharteredAssociationsDataBuilder builder, IImportCharteredAssociationsService importCharteredAssociationsService)
        {
            // View can be set, and GetView returns whatever it holds at the time the base class
            // asks for it.
            View = view;
            _builder = builder;
            _importCharteredAssociationsService = importCharteredAssociationsService;
        }

        public IImportCharteredAssociationsDataView View { get; set; }

        protected override ImportCharteredAssociationsDataViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel();
        }

        protected override IBindingValidatingView<ImportCharteredAssociationsDataViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Runs on the form's background worker and returns the service's count of lines read.
        /// </summary>
        public long Execute()
        {
            var viewModel = View.BindingView.GetBoundViewModel();

            // The lambda runs on each progress report from the service and forwards the current
            // item and the total to the view; the presenter does no thread switching itself.
            return _importCharteredAssociationsService.ImportCharteredAssociationsDataByFileName(viewModel.ImportCharteredAssociationsDataFilePath,
                progress => View.OnProgress(progress.CurrentItem, progress.TotalItems));
        }
    }
}
