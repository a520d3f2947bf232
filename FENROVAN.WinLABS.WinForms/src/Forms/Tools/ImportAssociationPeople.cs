/*
 * Lets the user choose a file of association people and imports it through the presenter on a
 * thread-pool task, optionally opening the duplicate person search before and after the import. OK
 * copies the path into the bound view model, disables itself and starts the task, which creates
 * the shared request and passes it to the presenter's Execute. The presenter reports back through
 * OnProgress and OnComplete, and both hand their work to the UI thread through the sync service.
 * Completion shows a success message unless the request was cancelled, then closes the form;
 * Cancel and FormClosed set that request's Cancelled flag.
 */
using System;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.Presenters.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.Utility;

namespace FENROVAN.WinLABS.WinForms.Forms.Tools
{
    public partial class ImportAssociationPeople : BaseForm, IImportAssociationPeopleView, IBindingValidatingView<ImportAssociationPeopleViewModel>
    {
        /// <summary>
        /// Prefix for the window text; the trailing space separates it from the progress count that
        /// OnProgressCore appends, e.g. "Import Association People 12".
        /// </summary>
        private const string FormCaption = "Import Association People ";

        private readonly ImportAssociationPeoplePresenter _presenter;
        private readonly IWinFormSyncService _winFormSyncService;

        /// <summary>
        /// Created inside the import task and read by OnCompleteCore, Cancel and FormClosed; it is
        /// null until OK is first pressed.
        /// </summary>
        private ImportAssociationPeopleRequest _importAssociationPeopleRequest;

        public IValidatingView<ImportAssociationPeopleViewModel> ValidatingView { get; set; }
        public IBindingView<ImportAssociationPeopleViewModel> BindingView { get; set; }

        public bool IsSelectable
        {
            get { return true; }
            set { }
        }

        public ImportAssociationPeople()
        {
            InitializeComponent();

            _presenter = ServiceLocator.GetPresenter<ImportAssociationPeoplePresenter>(this);

            BindingView = CreateBindingControl<ImportAssociationPeopleViewModel>(bindingSource1);

            _winFormSyncService = ServiceLocator.GetObject<IWinFormSyncService>();
        }

        #region Event Handlers

        private void buttonSearchZip_Click(object sender, EventArgs e)
        {
            var viewModel = BindingView.GetBoundViewModel();
            // The dialog starts in the folder the presenter loaded into the view model, and the
            // path box changes only when the user confirms with OK.
            openFileDialog1.InitialDirectory = viewModel.LocationOfDatafiles;
            var dialogResult = openFileDialog1.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                textBoxImportFileLocation.Text = openFileDialog1.FileName;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            var viewModel = BindingView.GetBoundViewModel();
            viewModel.ImportAssociationPeopleDataFilePath = textBoxImportFileLocation.Text;
            buttonOK.Enabled = false;
            progressBarImportAssociationPeople.Style = ProgressBarStyle.Continuous;

            // The before-import tool is shown modally on the UI thread, so it is closed before the
            // import task below is started.
            if (checkBoxDuplicateBowlerToolBefore.Checked)
            {
                using (var tool = new DuplicatePersonSearch())
                {
                    tool.ShowDialog(this);
                }
            }
            buttonCancel.Focus();

            // The import runs on a thread-pool task so the form stays responsive; any exception is
            // caught here and logged and shown through the sync service on the UI thread.
            Task.Factory.StartNew(() =>
            {
                try 
                { 
                    _importAssociationPeopleRequest = new ImportAssociationPeopleRequest();
                    _winFormSyncService.Syncronize(() => buttonOK.Enabled = false);
                    _presenter.Execute(_importAssociationPeopleRequest);
                }
                catch (Exception ex)
                {
                    _winFormSyncService.Syncronize(() => ApplicationLogger.LogAndShowError(ex));
                }
                
            });
        }

        private void ImportAssociationPeople_Activated(object sender, EventArgs e)
        {
            // A null MdiParent casts to null, so the main window titles are set only when the form
            // has an MDI parent.
            var mainView = (Main)MdiParent;

            if (mainView != null)
            {
                mainView.Title = "Tools";
                mainView.SubTitle = "Import Association People";
            }
        }

        private void ImportAssociationPeople_Load(object sender, EventArgs e)
        {
            _presenter.Load();

            var viewModel = BindingView.GetBoundViewModel();
        }

        #endregion

        #region View Methods

        /// <summary>
        /// Reached through OnProgress. When progress reaches the maximum, e.g. 250 of 250, OK is
        /// re-enabled and the bar is reset to 0 so another import can start; focus then moves to
        /// Cancel if it is enabled.
        /// </summary>
        private void OnProgressCore(int progress, int maximun)
        {
            progressBarImportAssociationPeople.Style = ProgressBarStyle.Continuous;

            progressBarImportAssociationPeople.Maximum = maximun;
            progressBarImportAssociationPeople.Value = progress;

            Text = FormCaption + progress;

            if (progress == maximun)
            {
                buttonOK.Enabled = true;
                progressBarImportAssociationPeople.Value = 0;
            }

            if (buttonCancel.Enabled && progress == maximun)
            {
                buttonCancel.Focus();
            }
        }

        public void OnProgress(int progress, int maximun)
        {
            _winFormSyncService.Syncronize(() => OnProgressCore(progress, maximun));
        }

        /// <summary>
        /// Goes through the sync service like OnProgress, so OnCompleteCore can update controls and
        /// show the after-import tool modally.
        /// </summary>
        public void OnComplete()
        {
            _winFormSyncService.Syncronize(OnCompleteCore);
        }

        private void OnCompleteCore()
        {
            // A cancelled request skips the success message and the after-import tool, but the
            // form is closed in both cases.
            if (!_importAssociationPeopleRequest.Cancelled)
            {
                SendMessage("File imported successfully!");

                if (checkBoxDuplicateBowlerToolAfter.Checked)
                {
                    using (var tool = new DuplicatePersonSearch())
                    {
                        tool.ShowDialog(this);
                    }
                }
            }

            Close();
        }

        #endregion

        #region Button Events

        /// <summary>
        /// Sets Cancelled only if OK has already created a request; OnCompleteCore reads this flag.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (_importAssociationPeopleRequest != null)
                _importAssociationPeopleRequest.Cancelled = true;

            Close();
        }

        #endregion

        /// <summary>
        /// Closing the form by any route also marks the request as cancelled.
        /// </summary>
        private void ImportAssociationPeople_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_importAssociationPeopleRequest != null)
                _importAssociationPeopleRequest.Cancelled = true;

            Close();
        }

    }
}
