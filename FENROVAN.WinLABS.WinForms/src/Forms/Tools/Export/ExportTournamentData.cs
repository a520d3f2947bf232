/*
 * Lets the user pick one of the main window's tournaments and a target file, then runs the
 * presenter's export on a background worker and shows its progress. Load asks the presenter to
 * fill the bound view model, then seeds the combo box and the path box from it. A tournament
 * choice goes straight to the presenter, but the path reaches the view model only when Start is
 * pressed. Start creates a TournamentDataRequest, keeps it in a field and passes it to the
 * presenter's Execute. Cancel and FormClosed both set its Cancelled flag. Progress calls arrive
 * off the window thread and are marshalled onto it before they touch any control.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.Utility;
using FENROVAN.WinLabs.Presenters.Presenters.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;

namespace FENROVAN.WinLABS.WinForms.Forms.Tools.Export
{
    /// <summary>
    /// Tools ▸ Export ▸ WinLABS Tournament: writes one of the main window's tournaments to a data
    /// file in the background, for Tools ▸ Import ▸ WinLABS Tournament on another computer.
    /// </summary>
    public partial class ExportTournamentData : BaseForm, IExportTournamentDataView
    {
        private readonly ExportTournamentDataPresenter _presenter;
        private readonly IWinFormSyncService _winFormSyncService;

        /// <summary>
        /// Null until the first Start, and replaced by each later Start; it is this window's only
        /// handle on the running export.
        /// </summary>
        private TournamentDataRequest _tournamentDataRequest;

        public IValidatingView<ExportTournamentDataViewModel> ValidatingView { get; set; }
        public IBindingView<ExportTournamentDataViewModel> BindingView { get; set; }

        /// <summary>
        /// Always reads true; assigned values are ignored.
        /// </summary>
        public bool IsSelectable
        {
            get { return true; }
            set { }
        }

        public ExportTournamentData()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<ExportTournamentDataPresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<ExportTournamentDataViewModel>(bindingSource1);
            _winFormSyncService = ServiceLocator.GetObject<IWinFormSyncService>();
        }

        private void ExportTournamentData_Load(object sender, EventArgs e)
        {
            // Load runs first so that the tournament id and file path read below are the ones the
            // presenter set.
            _presenter.Load();

            var viewModel = BindingView.GetBoundViewModel();

            // The tournaments are the ones the main window lists.
            comboBoxTournament.DisplayMember = "Name";
            comboBoxTournament.ValueMember = "Id";
            comboBoxTournament.DataSource = MainView.Tournaments;
            if (viewModel.TournamentId.HasValue)
            {
                comboBoxTournament.SelectedValue = viewModel.TournamentId.Value;
            }
            else
            {
                // With no stored tournament, index -1 leaves the box blank instead of showing the
                // first tournament, so the user must pick one.
                comboBoxTournament.SelectedIndex = -1;
            }

            textBoxExportFileLocation.Text = viewModel.ExportTournamentDataFilePath;
        }

        private void comboBoxTournament_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only a long SelectedValue is forwarded; a null or other value is ignored. This event
            // fires on user choices only, so the selection made in Load is not sent back to the
            // presenter.
            if (comboBoxTournament.SelectedValue is long)
            {
                _presenter.SelectTournament((long)comboBoxTournament.SelectedValue);
            }
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            var viewModel = BindingView.GetBoundViewModel();
            saveFileDialogExportTournamentData.InitialDirectory = viewModel.LocationOfDatafiles;
            // Only the file-name part of the current path is proposed, and the dialog opens in the
            // data-files folder whatever folder was typed.
            saveFileDialogExportTournamentData.FileName = Path.GetFileName(textBoxExportFileLocation.Text);
            if (saveFileDialogExportTournamentData.ShowDialog() == DialogResult.OK)
            {
                textBoxExportFileLocation.Text = saveFileDialogExportTournamentData.FileName;
            }
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            var viewModel = BindingView.GetBoundViewModel();
            // The typed path is copied in before CanExport, so the check sees it. If CanExport
            // refuses, nothing starts and Start stays enabled.
            viewModel.ExportTournamentDataFilePath = textBoxExportFileLocation.Text;
            if (!_presenter.CanExport())
            {
                return;
            }

            buttonStart.Enabled = false;
            progressBar1.Style = ProgressBarStyle.Continuous;
            // A new request for each run, so a Cancelled flag left over from an earlier run
            // doesn't carry into this one.
            _tournamentDataRequest = new TournamentDataRequest();

            // Execute runs on the worker and its bool result reaches WorkerCompleted. Only true
            // shows the message and closes the window, and false leaves it open. SyncFinally
            // enables Start again once the run ends, and exceptions go to the application logger.
            _winFormSyncService.StartBackground(() => _presenter.Execute(_tournamentDataRequest))
                .WorkerCompleted(written =>
                {
                    if (written)
                    {
                        SendInformationMessage("Tournament exported successfully!");
                        Close();
                    }
                })
                .SyncFinally(() => buttonStart.Enabled = true)
                .WithExceptionHandler(ApplicationLogger.LogAndShowError);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Flags the running export before closing. FormClosed sets the same flag, which covers
            // ways of closing that don't go through this button.
            if (_tournamentDataRequest != null)
                _tournamentDataRequest.Cancelled = true;

            Close();
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Not Implemented");
        }

        /// <summary>
        /// Closing the window by any route stops an export that is still running.
        /// </summary>
        private void ExportTournamentData_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_tournamentDataRequest != null)
                _tournamentDataRequest.Cancelled = true;
        }

        /// <summary>
        /// Called from the worker thread, so the bar is moved on the window thread.
        /// </summary>
        public void OnProgress(int progress, int maximun, string description)
        {
            _winFormSyncService.Syncronize(() => OnProgressCore(progress, maximun, description));
        }

        private void OnProgressCore(int progress, int maximun, string description)
        {
            // Maximum is kept at 1 or more and Value is clamped into 0..Maximum, because
            // ProgressBar throws on out-of-range values. For example, progress 12 with maximun 10
            // shows 10 of 10, and maximun 0 becomes 1.
            progressBar1.Maximum = Math.Max(maximun, 1);
            progressBar1.Value = Math.Max(0, Math.Min(progress, progressBar1.Maximum));
            labelStep.Text = description;
        }
    }
}
