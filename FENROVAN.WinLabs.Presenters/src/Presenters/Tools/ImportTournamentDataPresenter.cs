using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLabs.Presenters.Builders.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tools
{
    /// <summary>
    /// Imports a tournament from a data file written by another WinLABS (Tools ▸ Import ▸ WinLABS
    /// Tournament).
    /// </summary>
    public class ImportTournamentDataPresenter : BindingBasePresenter<ImportTournamentDataViewModel>
    {
        private readonly IImportTournamentDataBuilder _builder;
        private readonly IImportTournamentService _importTournamentService;

        public ImportTournamentDataPresenter(IImportTournamentDataView view, IImportTournamentDataBuilder builder, IImportTournamentService importTournamentService)
        {
            View = view;
            _builder = builder;
            _importTournamentService = importTournamentService;
        }

        public IImportTournamentDataView View { get; set; }

        protected override ImportTournamentDataViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel();
        }

        protected override IBindingValidatingView<ImportTournamentDataViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Runs on the form's background worker. The file is the one on the bound view model; every
        /// step of the import is passed on to the view, the last one described "Complete". Returns
        /// the id of the imported tournament, null when none was made.
        /// </summary>
        public long? Execute(TournamentDataRequest tournamentDataRequest)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            tournamentDataRequest.ImportTournamentDataFilePath = viewModel.ImportTournamentDataFilePath;

            return _importTournamentService.ImportTournamentDataByFileName(tournamentDataRequest,
                progress => View.OnProgress(progress.CurrentItem, progress.TotalItems, progress.Description));
        }
    }
}
