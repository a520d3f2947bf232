/*
 * Lets the user choose a CSV file and runs the presenter's import on a background worker, with
 * progress shown in the bar and the window caption. Load lets the presenter fill the bound view
 * model and starts the path box at the data-files folder. The typed path reaches the view model
 * only when Start is pressed, and Start then hands work to the worker straight away. This window
 * keeps no request object, so Cancel only closes it.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.Utility;
using FENROVAN.WinLabs.Presenters.Presenters.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;

namespace FENROVAN.WinLABS.WinForms.Forms.Tools.Import
{
    /// <summary>
    /// Tools ▸ Import ▸ Chartered Associations: reads HQ's list of chartered associations from a
    /// CSV file in the background and shows its progress.
    /// </summary>
    public partial class ImportCharteredAssociationsData : BaseForm, IImportCharteredAssociationsDataView
    {
        private readonly ImportCharteredAssociationsDataPresenter _presenter;
        private readonly IWinFormSyncService _winFormSyncService;

        public IValidatingView<ImportCharteredAssociationsDataViewModel> ValidatingView { get; set; }
        public IBindingView<ImportCharteredAssociationsDataViewModel> BindingView { get; set; }

        /// <summary>
        /// Always reads true; assigned values are ignored.
        /// </summary>
        public bool IsSelectable
        {
            get { return true; }
            set { }
        }

        public ImportCharteredAssociationsData()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<ImportCharteredAssociationsDataPresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<ImportCharteredAssociationsDataViewModel>(bindingSource1);
            _winFormSyncService = ServiceLocator.GetObject<IWinFormSyncService>();
        }

        private void ImportCharteredAssociationsData_Load(object sender, EventArgs e)
        {
            _presenter.Load();

            var viewModel = BindingView.GetBoundViewModel();
            // The box starts with the folder itself, not a file; Browse also opens its dialog in
            // that folder.
            textBoxImportFileLocation.Text = viewModel.LocationOfDatafiles;
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            var viewModel = BindingView.GetBoundViewModel();
            openFileDialogImportCharteredAssociations.InitialDirectory = viewModel.LocationOfDatafiles;
            if (openFileDialogImportCharteredAssociations.ShowDialog() == DialogResult.OK)
            {
                textBoxImportFileLocation.Text = openFileDialogImportCharteredAssociations.FileName;
            }
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            var viewModel = BindingView.GetBoundViewModel();
            // Copied in just before the worker starts; edits made to the box after this point
            // don't reach the running import.
            viewModel.ImportCharteredAssociationsDataFilePath = textBoxImportFileLocation.Text;
            buttonStart.Enabled = false;
            progressBar1.Style = ProgressBarStyle.Continuous;

            // The count returned by Execute is not read. Any completion shows the success message
            // and closes the window, SyncFinally enables Start again, and exceptions go to the
            // application logger.
            _winFormSyncService.StartBackground(() => _presenter.Execute())
                .WorkerCompleted(count =>
                {
                    SendInformationMessage("Chartered associations imported successfully!");
                    Close();
                })
                .SyncFinally(() => buttonStart.Enabled = true)
                .WithExceptionHandler(ApplicationLogger.LogAndShowError);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes the window only; nothing here signals the background import.
            Close();
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Not Implemented");
        }

        /// <summary>
        /// Called from the worker thread, so the bar is moved on the window thread.
        /// </summary>
        public void OnProgress(int progress, int maximun)
        {
            _winFormSyncService.Syncronize(() => OnProgressCore(progress, maximun));
        }

        private void OnProgressCore(int progress, int maximun)
        {
            // Same clamping as the export: Maximum stays at 1 or more and Value stays within
            // 0..Maximum, so progress 5 with maximun 0 shows 1 of 1.
            progressBar1.Maximum = Math.Max(maximun, 1);
            progressBar1.Value = Math.Max(0, Math.Min(progress, progressBar1.Maximum));
            // The caption gets the raw progress count, for example "Import Chartered Associations
            // Data 37", and not a percentage.
            Text = "Import Chartered Associations Data " + progress;
        }
    }
}
