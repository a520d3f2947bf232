/*
 * A six-step transmittal wizard that hosts one user control per tab page and hands step logic to a
 * presenter, which drives the view through the properties below. Pressing Next performs any
 * step-specific UI action, then runs the presenter's step work on a background worker. DoWork
 * reads the data-selection choices on the UI thread, and RunWorkerCompleted either advances the
 * presenter or closes the form. Cancel and the presenter's failure event share the current params
 * object through its Cancelled flag, and closing is refused while the worker is busy.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.Forms.Tools;
using FENROVAN.WinLABS.WinForms.Properties;
using FENROVAN.WinLABS.WinForms.Utility;
using FENROVAN.WinLabs.Presenters.Presenters;
using FENROVAN.WinLabs.Presenters.Views;
using Settings = FENROVAN.WinLABS.WinForms.Properties.Settings;

namespace FENROVAN.WinLABS.WinForms.Forms.Transmittal
{
    public partial class CreateNewTransmittalWizard : BaseForm, ICreateNewTransmittalWizardView
    {
        private delegate void myDelegate();
        CreateNewTransmittalPresenter _presenter;
        BackgroundWorker backgroundWorker;
        /// <summary>
        /// Params of the latest background run, replaced at the start of each DoWork; the cancel
        /// handlers check it for null because it stays null until Next is first pressed.
        /// </summary>
        CreateTransmittalParams _currentTransmittalParams;

        public CreateNewTransmittalWizard() {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<CreateNewTransmittalPresenter>(this);
            // The data selection page asks this presenter for the resend-all password.
            Presenter = _presenter;
            _presenter.TransmittalFail += _presenter_TransmittalFail;

            backgroundWorker = new BackgroundWorker();
            // Cancellation support is needed for the CancelAsync call in the failure handler, and
            // progress support for ReportProgress from the worker thread.
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.DoWork += backgroundWorker_DoWork;
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;
            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
        }


        /// <summary>
        /// CancelAsync only sets CancellationPending; the Cancelled flag is what RunWorkerCompleted
        /// checks to close the form instead of moving to the next step.
        /// </summary>
        void _presenter_TransmittalFail(object sender, EventArgs e)
        {
            backgroundWorker.CancelAsync();
            if (_currentTransmittalParams != null)
                _currentTransmittalParams.Cancelled = true;
        }
        /// <summary>
        /// Blocks every close, including the Cancel button's DialogResult, while a run is in
        /// progress; a cancelled run closes the form itself once the worker completes.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e) {
            if (backgroundWorker.IsBusy) {
                e.Cancel = true;
                return;
            }
            base.OnClosing(e);
        }

        #region Properties

        /// <summary>
        /// The Tab* properties return tab page Name keys used to look pages up; their setters
        /// ignore the value.
        /// </summary>
        public string TabCreateFileView {
            get { return "tpCreateFile"; }
            set {  }
        }

        /// <summary>
        /// The name must match one of the six page names. Only the first page (Log Off) keeps the
        /// window background, and other names leave the title unchanged. Reaching the last step
        /// also relabels Cancel as Skip, and nothing here sets it back.
        /// </summary>
        public void SelectTab(string tabName) {
            wpCreateTransmit.TabPages[tabName].Select();
            wpCreateTransmit.SelectedTab = wpCreateTransmit.TabPages[tabName];

            if (wpCreateTransmit.TabPages.IndexOf(wpCreateTransmit.SelectedTab) == 0)
                BackColor = SystemColors.Window;
            else
                BackColor = SystemColors.Control;

            switch (tabName) {
                case "tpLogOff":
                    Title = "Create New Transmittal Wizard - Step 1 of 6";
                    break;
                case "tpDataSelection":
                    Title = "Create New Transmittal Wizard - Step 2 of 6";
                    break;
                case "tpPrintReport":
                    Title = "Create New Transmittal Wizard - Step 3 of 6";
                    break;
                case "tpCreateFile":
                    Title = "Create New Transmittal Wizard - Step 4 of 6";
                    break;
                case "tpSendFile":
                    Title = "Create New Transmittal Wizard - Step 5 of 6";
                    break;
                case "tpReminderToBackup":
                    buttonCancel.Text = "Skip";
                    Title = "Create New Transmittal Wizard - Step 6 of 6";
                    break;
            }
        }

        /// <summary>
        /// Each page hosts a single control at index 0; the cast yields null if that control does
        /// not implement the interface.
        /// </summary>
        public IBaseView SelectedView {
            get { return wpCreateTransmit.SelectedTab.Controls[0] as IBaseView; }
            set {  }
        }

        public ITransmitCreateFileView CreateFileView {
            get { return wpCreateTransmit.TabPages[TabCreateFileView].Controls[0] as ITransmitCreateFileView; }
            set {  }
        }

        public string TabDataSelectionView
        {
            get { return "tpDataSelection"; }
            set {  }
        }

        public ITransmitDataSelectionView DataSelectionView
        {
            get { return wpCreateTransmit.TabPages[TabDataSelectionView].Controls[0] as ITransmitDataSelectionView; }
            set
            {
        } }

        public string TabLogOffUsersView {
            get { return "tpLogOff"; }
            set {  }
        }
        public ITransmitLogOffUsersView LogOffUsersView {
            get { return wpCreateTransmit.TabPages[TabLogOffUsersView].Controls[0] as ITransmitLogOffUsersView; }
            set {  }
        }

        public string TabPrintReportView {
            get { return "tpPrintReport"; }
            set {  }
        }
        public ITransmitPrintReportView PrintReportView {
            get { return wpCreateTransmit.TabPages[TabPrintReportView].Controls[0] as ITransmitPrintReportView; }
            set {  }
        }

        public string TabSendFileView {
            get { return "tpSendFile"; }
            set {  }
        }
        public ITransmitSendFileView SendFileView {
            get { return wpCreateTransmit.TabPages[TabSendFileView].Controls[0] as ITransmitSendFileView; }
            set {  }
        }

        public string TabReminderToBackup {
            get { return "tpReminderToBackup"; }
            set {  }
        }
        public ITransmitReminderToBackupView ReminderToBackupView {
            get { return wpCreateTransmit.TabPages[TabReminderToBackup].Controls[0] as ITransmitReminderToBackupView; }
            set {  }
        }

        #endregion

        private void CreateNewTransmittalWizard_Load(object sender, EventArgs e) {
        }

        /// <summary>
        /// Step actions come first. The send-file step runs SendReceive synchronously, and its
        /// finally block re-enables Next. Next is then disabled again below, before the worker
        /// starts, so a second click cannot call RunWorkerAsync while it is busy. On the
        /// create-file step, Back is disabled as well.
        /// </summary>
        void buttonNext_Click(object sender, EventArgs e) {
            if (SelectedView is ITransmitCreateFileView)
                CreateFileView.StatusMessage = "Please wait while the file is being prepared";
            else if (SelectedView is ITransmitSendFileView)
                SendReceive();
            else if(SelectedView is ITransmitReminderToBackupView)
                ShowBackUpWindow();

            buttonNext.Enabled = false;
            if (SelectedView is ITransmitCreateFileView)
                buttonBack.Enabled = false;
            else
                buttonBack.Enabled = true;
            buttonHelp.Enabled = false;
            this.UseWaitCursor = true;

            backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// The backup dialog opens only if every MDI child agreed to close.
        /// </summary>
        private void ShowBackUpWindow()
        {
            bool isSuccess = CloseChildren();
            if (!isSuccess)
                return;

            using (BackUpForm frmBackUp = new BackUpForm())
            {
                frmBackUp.FormTitle = "Backup your files";
                frmBackUp.ShowDialog(this);
            }
        }

        /// <summary>
        /// A child may cancel its own close, so success is judged by how many children remain after
        /// the loop rather than by the loop finishing.
        /// </summary>
        public bool CloseChildren()
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }

            return MdiChildren.Length == 0;
        }

        /// <summary>
        /// A null response ends the step without a transfer. A response containing "Dial" turns on
        /// auto-dial before the connection check. Files are sent only if the check passes;
        /// otherwise the user gets the connection warning. Next is re-enabled on every path,
        /// including exceptions.
        /// </summary>
        private void SendReceive() {
            buttonNext.Enabled = false;

            try {
                String response = _presenter.SendAndReceive();

                if (response == null)
                    return;

                if (response.Contains("Dial"))
                    _presenter.EnableAutoDial();


                if (_presenter.CheckConnection()) {

                    using (var transmitFiles = new TransmitFiles()) {
                        String returnValue = _presenter.TransmitFiles(transmitFiles);
                        if (returnValue != null)
                            SendInformationMessage(returnValue);
                    }                    
                } else {
                    string warning = "Unable to connect to the FTP site." + Environment.NewLine + Environment.NewLine;
                    warning = warning + "Please check that:" + Environment.NewLine;
                    warning = warning + " - you have an internet connection" + Environment.NewLine;
                    warning = warning + " - your association properties & options are correct" + Environment.NewLine;
                    _presenter.View.SendWarningMessage(warning);

                }
            } finally {
                buttonNext.Enabled = true;
            }
        }

        /// <summary>
        /// Raised on the UI thread. The status text comes from UserState and becomes null if that
        /// is not a string.
        /// </summary>
        void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            _presenter.View.CreateFileView.ProgressChanged(sender, e);

            if (SelectedView is ITransmitCreateFileView)
                CreateFileView.StatusMessage = e.UserState as string;
        }

        /// <summary>
        /// From the worker thread, the update goes through the worker, which marshals it to
        /// ProgressChanged on the UI thread. On the UI thread, the same two updates are applied
        /// directly.
        /// </summary>
        public void ReportProgress(int percentage, string status)
        {
            if (InvokeRequired)
            {
                backgroundWorker.ReportProgress(percentage, status);
                return;

            }
            _presenter.View.CreateFileView.ProgressChanged(this, new ProgressChangedEventArgs(percentage, status));
            if (SelectedView is ITransmitCreateFileView)
                CreateFileView.StatusMessage = status;

        }

        public void DisableBackButton()
        {
            buttonBack.Enabled = false;
        }

        /// <summary>
        /// Runs on the worker thread. Controls are read inside Invoke because they must be touched
        /// on the UI thread; Invoke blocks until the lambda finishes, so the params are filled
        /// before the presenter call.
        /// </summary>
        void backgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
            var createTransmittalParams = new CreateTransmittalParams();
            _currentTransmittalParams = createTransmittalParams;
            createTransmittalParams.UploadPostTransmittalBackUp = Settings.Default.UploadPostTransmittalBackup;
            IBaseView selectedView = null;
            Invoke(new Action(() =>
                {
                    selectedView = SelectedView;
                    createTransmittalParams.IsSendAllDataChangedSinceLastTransmittal = DataSelectionView.IsSendAllDataChangedSinceLastTransmittal;
                    createTransmittalParams.IsSendNewAndChangedAwardApplications = DataSelectionView.IsSendNewAndChangedAwardApplications;
                    createTransmittalParams.IsResendAllData = DataSelectionView.IsResendAllData;
                }));
            _presenter.CreateTransmittalIfInCorrectStep(selectedView, createTransmittalParams);
        }

        /// <summary>
        /// Cancellation wins over the result. Otherwise the wizard moves to the next step only when
        /// DoWork threw nothing. Back is not restored here; it keeps the state set when Next was
        /// pressed. Any error is logged and shown after the buttons are re-enabled.
        /// </summary>
        void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (_currentTransmittalParams.Cancelled)
            {
                Close();
                return;
            }
            if (e.Error == null)
                _presenter.MoveNext(SelectedView);
            buttonNext.Enabled = true;
            buttonCancel.Enabled = true;
            buttonHelp.Enabled = true;
            UseWaitCursor = false;

            if (e.Error != null) ApplicationLogger.LogAndShowError(e.Error);

        }

        /// <summary>
        /// Only flags the running params; whether the window closes now is decided by the
        /// CancelButton handling and the busy check in OnClosing.
        /// </summary>
        void buttonCancel_Click(object sender, EventArgs e){
            if (_currentTransmittalParams != null)
                _currentTransmittalParams.Cancelled=true;
        }

        /// <summary>
        /// After the presenter steps back, landing on the send-file page leaves Back disabled, so
        /// Back cannot move from there to the create-file step.
        /// </summary>
        void buttonBack_Click(object sender, EventArgs e) {
            _presenter.Back();
            if (SelectedView == transmitSendFile1) {
                buttonBack.Enabled = false;
                return;
            }
            buttonBack.Enabled = true;
        }

    }
}
