using System.Text;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLabs.Presenters.Builders.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tools
{
    /// <summary>
    /// Writes one tournament's data to a file that another WinLABS imports (Tools ▸ Export ▸
    /// WinLABS Tournament).
    /// </summary>
    public class ExportTournamentDataPresenter : BindingBasePresenter<ExportTournamentDataViewModel>
    {
        private readonly IExportTournamentDataBuilder _builder;
        private readonly IExportTournamentService _exportTournamentService;
        private readonly IFileService _fileService;

        public ExportTournamentDataPresenter(IExportTournamentDataView view, IExportTournamentDataBuilder builder, IExportTournamentService exportTournamentService, IFileService fileService)
        {
            View = view;
            _builder = builder;
            _exportTournamentService = exportTournamentService;
            _fileService = fileService;
        }

        public IExportTournamentDataView View { get; set; }

        /// <summary>
        /// The tournament selected in the main window is the one offered first.
        /// </summary>
        protected override ExportTournamentDataViewModel GetViewModelBindings()
        {
            var selectedTournament = View.MainView.SelectedTournament;
            return selectedTournament == null ? _builder.GetViewModel() : _builder.GetViewModel(selectedTournament.Id);
        }

        protected override IBindingValidatingView<ExportTournamentDataViewModel> GetView()
        {
            return View;
        }

        public void SelectTournament(long tournamentId)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            var selected = _builder.GetViewModel(tournamentId);
            viewModel.TournamentId = selected.TournamentId;
            viewModel.TournamentName = selected.TournamentName;
        }

        /// <summary>
        /// Checked on the window thread before the export starts.
        /// </summary>
        public bool CanExport()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            if (!viewModel.TournamentId.HasValue)
            {
                View.SendWarningMessage("Select the tournament to export.");
                return false;
            }

            if (string.IsNullOrEmpty(viewModel.ExportTournamentDataFilePath))
            {
                View.SendWarningMessage("Select the file to export to.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs on the form's background worker. Progress goes to the view; the file is written
        /// only when the export was not cancelled. Returns true once the file is written.
        /// </summary>
        public bool Execute(TournamentDataRequest tournamentDataRequest)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            tournamentDataRequest.TournamentId = viewModel.TournamentId;

            StringBuilder data = _exportTournamentService.GetTournamentDataById(tournamentDataRequest,
                progress => View.OnProgress(progress.CurrentItem, progress.TotalItems, progress.Description));

            if (data == null || tournamentDataRequest.Cancelled)
            {
                return false;
            }

            _fileService.WriteToFile(data.ToString(), viewModel.ExportTournamentDataFilePath, false);
            return true;
        }
    }
}
