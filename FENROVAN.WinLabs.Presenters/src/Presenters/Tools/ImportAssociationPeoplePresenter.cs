using FENROVAN.WinLABS.Business;
using FENROVAN.WinLabs.Presenters.Builders.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tools
{
    /// <summary>
    /// Imports the people of an association from its CSV export (Tools ▸ Import ▸ Association
    /// People).
    /// </summary>
    public class ImportAssociationPeoplePresenter : BindingBasePresenter<ImportAssociationPeopleViewModel>
    {
        /// <summary>
        /// What the import service returns when it cannot open the file.
        /// </summary>
        private const long FileInUse = -1;

        private readonly IImportAssociationPeopleBuilder _builder;
        private readonly IImportAssociationPeopleService _importAssociationPeopleService;

        public ImportAssociationPeoplePresenter(IImportAssociationPeopleView view, IImportAssociationPeopleBuilder builder, IImportAssociationPeopleService importAssociationPeopleService)
        {
            View = view;
            _builder = builder;
            _importAssociationPeopleService = importAssociationPeopleService;
        }

        public IImportAssociationPeopleView View { get; set; }

        protected override ImportAssociationPeopleViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel();
        }

        protected override IBindingValidatingView<ImportAssociationPeopleViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Runs on a background task and imports the file named on the bound view model. Each row
        /// is reported to the view, and the view hears OnComplete when the import has finished.
        /// A file that another program holds open is not imported: the view is told so instead.
        /// </summary>
        public long Execute(ImportAssociationPeopleRequest importAssociationPeopleRequest)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            importAssociationPeopleRequest.ImportAssociationPeopleDataFilePath = viewModel.ImportAssociationPeopleDataFilePath;

            long count = _importAssociationPeopleService.ImportAssociationPeopleByFileName(importAssociationPeopleRequest,
                progress => View.OnProgress(progress.CurrentItem, progress.TotalItems),
                View.OnComplete);

            if (count == FileInUse)
            {
                View.Sync(() => View.SendWarningMessage("The file " + viewModel.ImportAssociationPeopleDataFilePath +
                                                        " is in use by another program. Close it and try again."));
            }

            return count;
        }
    }
}
