/*
 * Lets the user pick a tournament data file and imports it on a background worker while progress
 * is shown on the form. Load has the presenter fill the bound view model, which supplies the
 * default data folder. Start copies the chosen path into the view model and runs the presenter's
 * Execute off the UI thread; when that finishes, the returned tournament id is stored and the main
 * view refreshes its tournament list. Progress reports go through the sync service to
 * OnProgressCore, and cancelling or closing the form sets Cancelled on the shared request.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.Presenters.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.Properties;

namespace FENROVAN.WinLABS.WinForms.Forms.Tools.Import
{
    public partial class ImportTournamentData  : BaseForm, IImportTournamentDataView, IBindingValidatingView<ImportTournamentDataViewModel>
    {
        /// <summary>
        /// Set as the dialog's file name in the constructor, so the search dialog opens with this
        /// name already filled in.
        /// </summary>
        private const string ImportTournamentDataFileName = "TournamentData.txt";

        private readonly ImportTournamentDataPresenter _presenter;
        private readonly IWinFormSyncService _winFormSyncService;

        /// <summary>
        /// Shared by the background import and the UI handlers; it stays null until Start is
        /// pressed, which is why Cancel and FormClosed check it first.
        /// </summary>
        private TournamentDataRequest _tournamentDataRequest;

        public string ImportFolderPath { get; set; }
        public IValidatingView<ImportTournamentDataViewModel> ValidatingView { get; set; }
        public IBindingView<ImportTournamentDataViewModel> BindingView { get; set; }

        public bool IsSelectable
        {
            get { return true; }
            set { }
        }

        public ImportTournamentData()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<ImportTournamentDataPresenter>(this);
            BindingView = CreateBindingControl<ImportTournamentDataViewModel>(bindingSource1);
            openFileDialogImportTournamentData.FileName = ImportTournamentDataFileName;
            _winFormSyncService = ServiceLocator.GetObject<IWinFormSyncService>();
        }

        private void ImportTournamentData_Load(object sender, EventArgs e)
        {
            _presenter.Load();

            var viewModel = BindingView.GetBoundViewModel();

            textBoxImportFileLocation.Text = viewModel.LocationOfDatafiles;
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            var viewModel = BindingView.GetBoundViewModel();
            // The dialog opens in the folder the presenter loaded into the view model, and the
            // text box changes only when the user confirms with OK.
            openFileDialogImportTournamentData.InitialDirectory = viewModel.LocationOfDatafiles;
            var dialogResult = openFileDialogImportTournamentData.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                textBoxImportFileLocation.Text = openFileDialogImportTournamentData.FileName;
            }
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            var viewModel = BindingView.GetBoundViewModel();
            // The path is read from the text box when Start is pressed, so text typed after a
            // search is what the presenter receives.
            viewModel.ImportTournamentDataFilePath = textBoxImportFileLocation.Text;
            progressBar1.Style = ProgressBarStyle.Continuous;

            /* start background operation and immediately return to the UI */
            _winFormSyncService.StartBackground(() =>
                    {
                        _tournamentDataRequest = new TournamentDataRequest();
                        // Runs on the background worker; the nullable id returned here is passed
                        // to the WorkerCompleted callback below.
                        long? tournamentId = _presenter.Execute(_tournamentDataRequest);

                        return tournamentId;
                    })
                .WorkerCompleted((tournamentId) =>
                {
                    // new tournament id
                    viewModel.TournamentId = tournamentId;
                    // Runs after the background work has ended, so the main view's list can
                    // include the newly imported tournament.
                    _presenter.View.MainView.RefreshTournaments();
                });
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Not Implemented");
        }

        /// <summary>
        /// Reached through OnProgress. For example, progress 40 of maximum 40 fills the bar and
        /// moves focus to Cancel if it is enabled; the success message and close happen only when
        /// the description is exactly "Complete" and the request is not cancelled.
        /// </summary>
        private void OnProgressCore(int progress, int maximun, string description)
        {
            if (_tournamentDataRequest.Cancelled)
            {
                Close();
            }

            progressBar1.Style = ProgressBarStyle.Continuous;
            progressBar1.Maximum = maximun;
            progressBar1.Value = progress;

            if (buttonCancel.Enabled && progress == maximun)
            {
                buttonCancel.Focus();
            }

            if (description == "Complete" && !_tournamentDataRequest.Cancelled)
            {
                SendMessage("Tournament imported successfully!");
                Close();
            }
        }

        public void OnProgress(int progress, int maximun, string description)
        {
            // Called during the import, which may run off the UI thread, so the control updates
            // are handed to the sync service instead of being run directly.
            _winFormSyncService.Syncronize(() => OnProgressCore(progress, maximun, description));
        }

        #region Button Events
        /// <summary>
        /// Sets Cancelled only if Start has already created a request, so a later "Complete" report
        /// does not show the success message.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (_tournamentDataRequest != null)
                _tournamentDataRequest.Cancelled = true;

            Close();
        }

        #endregion

        /// <summary>
        /// Closing the form by any route also marks the request as cancelled.
        /// </summary>
        private void ImportTournamentData_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_tournamentDataRequest != null)
                _tournamentDataRequest.Cancelled = true;

            Close();
        }
    }
}
