using System.Text;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLabs.Presenters.Builders.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tools
{
    /// <summary>
    /// Writes this association's data to the file that the association it merges into imports
    /// (Tools ▸ Export ▸ Merging Association).
    /// </summary>
    public class ExportMergingAssociationDataPresenter : BindingBasePresenter<ExportMergingAssociationDataViewModel>
    {
        private readonly IExportMergingAssociationDataBuilder _builder;
        private readonly IExportMergingAssociationDataService _exportMergingAssociationDataService;
        private readonly IFileService _fileService;

        public ExportMergingAssociationDataPresenter(IExportMergingAssociationDataView view, IExportMergingAssociationDataBuilder builder, IExportMergingAssociationDataService exportMergingAssociationDataService, IFileService fileService)
        {
            View = view;
            _builder = builder;
            _exportMergingAssociationDataService = exportMergingAssociationDataService;
            _fileService = fileService;
        }

        public IExportMergingAssociationDataView View { get; set; }

        protected override ExportMergingAssociationDataViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel();
        }

        protected override IBindingValidatingView<ExportMergingAssociationDataViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Runs on the form's background worker. The file named on the view model is written only
        /// when the export was not cancelled; returns true once it is written.
        /// </summary>
        public bool Execute(ExportMergingAssociationRequest exportMergingAssociationRequest)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            exportMergingAssociationRequest.ExportMergingAssociationFilePath = viewModel.ExportTournamentDataFilePath;

            StringBuilder data = _exportMergingAssociationDataService.GetAssociationData(exportMergingAssociationRequest,
                progress => View.OnProgress(progress.CurrentItem, progress.TotalItems, progress.Description));

            if (data == null || exportMergingAssociationRequest.Cancelled)
            {
                return false;
            }

            _fileService.WriteToFile(data.ToString(), exportMergingAssociationRequest.ExportMergingAssociationFilePath, false);
            return true;
        }
    }
}
