/*
 * Exports through an ExportMergingAssociationDataPresenter whose Execute runs in the background
 * via IWinFormSyncService, while the form collects the target path and shows progress. On load the
 * path box is filled from the view model, and the search button lets the user pick a file in a
 * save dialog. Start copies the box back into the view model, rejects an empty path, and hands a
 * new ExportMergingAssociationRequest to Execute. That request is the form's only handle on the
 * running job: Cancel and closing the form both set its Cancelled flag. Progress comes in through
 * OnProgress, which hands the update to the window thread before the bar is touched.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FENROVAN.WinLABS.Business;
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
    /// Tools ▸ Export ▸ Merging Association: writes this association's data to a file in the
    /// background, for Tools ▸ Import ▸ Merging Association in the association it merges into.
    /// </summary>
    public partial class ExportMergingAssociationData : BaseForm, IExportMergingAssociationDataView
    {
        private readonly ExportMergingAssociationDataPresenter _presenter;
        private readonly IWinFormSyncService _winFormSyncService;

        /// <summary>
        /// Null until Start first passes the path check; each Start replaces it, so Cancel and
        /// closing only ever flag the latest request.
        /// </summary>
        private ExportMergingAssociationRequest _exportMergingAssociationRequest;

        public IValidatingView<ExportMergingAssociationDataViewModel> ValidatingView { get; set; }
        public IBindingView<ExportMergingAssociationDataViewModel> BindingView { get; set; }

        /// <summary>
        /// Always reports true and ignores any assignment.
        /// </summary>
        public bool IsSelectable
        {
            get { return true; }
            set { }
        }

        public ExportMergingAssociationData()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<ExportMergingAssociationDataPresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<ExportMergingAssociationDataViewModel>(bindingSource1);
            _winFormSyncService = ServiceLocator.GetObject<IWinFormSyncService>();
        }

        private void ExportMergingAssociationData_Load(object sender, EventArgs e)
        {
            // The box is filled after Load, so it shows whatever path Load left in the view model.
            _presenter.Load();

            var viewModel = BindingView.GetBoundViewModel();
            textBoxExportFileLocation.Text = viewModel.ExportTournamentDataFilePath;
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            var viewModel = BindingView.GetBoundViewModel();
            saveFileDialogExportMergingAssociationData.InitialDirectory = viewModel.LocationOfDatafiles;
            // The dialog opens in the data-file folder with only the file name taken from the box,
            // so the folder of a typed path is not reused. For example, a box holding "C:\x\a.txt"
            // opens the data folder with "a.txt". Cancelling the dialog leaves the box unchanged.
            saveFileDialogExportMergingAssociationData.FileName = Path.GetFileName(textBoxExportFileLocation.Text);
            if (saveFileDialogExportMergingAssociationData.ShowDialog() == DialogResult.OK)
            {
                textBoxExportFileLocation.Text = saveFileDialogExportMergingAssociationData.FileName;
            }
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            var viewModel = BindingView.GetBoundViewModel();
            // The path is read from the box rather than through binding, so hand-typed edits are
            // picked up; an empty or null path returns before any request is made.
            viewModel.ExportTournamentDataFilePath = textBoxExportFileLocation.Text;
            if (string.IsNullOrEmpty(viewModel.ExportTournamentDataFilePath))
            {
                SendWarningMessage("Select the file to export to.");
                return;
            }

            // Start stays disabled until SyncFinally re-enables it, so only one export is started
            // at a time from this window.
            buttonStart.Enabled = false;
            progressBar1.Style = ProgressBarStyle.Continuous;
            _exportMergingAssociationRequest = new ExportMergingAssociationRequest();

            // Execute's bool result reaches WorkerCompleted. Only true shows the success message
            // and closes the form; false leaves the window open with Start re-enabled. Exceptions
            // go to LogAndShowError.
            _winFormSyncService.StartBackground(() => _presenter.Execute(_exportMergingAssociationRequest))
                .WorkerCompleted(written =>
                {
                    if (written)
                    {
                        SendInformationMessage("Association data exported successfully!");
                        Close();
                    }
                })
                .SyncFinally(() => buttonStart.Enabled = true)
                .WithExceptionHandler(ApplicationLogger.LogAndShowError);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Before Start has been pressed there is no request, and the form simply closes.
            if (_exportMergingAssociationRequest != null)
                _exportMergingAssociationRequest.Cancelled = true;

            Close();
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Not Implemented");
        }

        /// <summary>
        /// Closing the window by any route means the file is not written.
        /// </summary>
        private void ExportMergingAssociationData_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This also runs after a successful export closes the form, when setting the flag no
            // longer matters.
            if (_exportMergingAssociationRequest != null)
                _exportMergingAssociationRequest.Cancelled = true;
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
            // ProgressBar throws when Value falls outside its range. For example, progress 12 of
            // 10 shows 10 of 10, and a maximum of 0 gives a one-step bar.
            progressBar1.Maximum = Math.Max(maximun, 1);
            progressBar1.Value = Math.Max(0, Math.Min(progress, progressBar1.Maximum));
            labelStep.Text = description;
        }
    }
}
