using FENROVAN.WinLABS.Business;
using FENROVAN.WinLabs.Presenters.Builders.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tools
{
    /// <summary>
    /// Imports the data file of an association that merges into this one (Tools ▸ Import ▸ Merging
    /// Association).
    /// </summary>
    public class ImportMergingAssociationDataPresenter : BindingBasePresenter<ImportMergingAssociationDataViewModel>
    {
        private readonly IImportMergingAssociationDataBuilder _builder;
        private readonly IImportMergingAssociationDataService _importMergingAssociationDataService;

        public ImportMergingAssociationDataPresenter(IImportMergingAssociationDataView view, IImportMergingAssociationDataBuilder builder, IImportMergingAssociationDataService importMergingAssociationDataService)
        {
            View = view;
            _builder = builder;
            _importMergingAssociationDataService = importMergingAssociationDataService;
        }

        public IImportMergingAssociationDataView View { get; set; }

        protected override ImportMergingAssociationDataViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel();
        }

        protected override IBindingValidatingView<ImportMergingAssociationDataViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Runs on a background task. The membership and average choices on the view model decide,
        /// through the service's flags, which of those records the import brings in; progress goes
        /// to the view, the last step described "Complete".
        /// </summary>
        public MergeImportResult Execute(ImportMergingAssociationRequest mergingAssociationRequest)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            _importMergingAssociationDataService.MembershipsFlag = viewModel.MembershipsFlag;
            _importMergingAssociationDataService.AveragesFlag = viewModel.AveragesFlag;

            return _importMergingAssociationDataService.ImportMergingAssociationDataByFileName(mergingAssociationRequest,
                progress => View.OnProgress(progress.CurrentItem, progress.TotalItems, progress.Description));
        }
    }
}
