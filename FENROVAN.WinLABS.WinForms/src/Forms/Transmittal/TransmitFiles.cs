using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.Utility;
using FENROVAN.WinLabs.Presenters.Presenters.Transmit;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.Forms.Transmittal
{
    /// <summary>
    /// Sends the unsent packages to Bowling HQ and receives the files waiting there, on a
    /// background worker, with the counts left to send and to receive and one progress bar over
    /// both. The caller fills in the packages and files before showing it.
    /// </summary>
    public partial class TransmitFiles : BaseForm, ITransmitFilesView
    {
        private readonly TransmitFilesPresenter _presenter;
        private readonly BackgroundWorker _backgroundWorker;

        private int _filesSentCount;
        private int _filesDownloadedCount;

        public TransmitFiles()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<TransmitFilesPresenter>(this);
            Presenter = _presenter;

            _backgroundWorker = new BackgroundWorker();
            _backgroundWorker.WorkerReportsProgress = true;
            _backgroundWorker.WorkerSupportsCancellation = true;
            _backgroundWorker.DoWork += backgroundWorker_DoWork;
            _backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;
            _backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;

            UploadProgressType = "upload";
            DownloadProgressType = "download";
        }

        #region ITransmitFilesView

        public int SendFileCount { get; set; }
        public List<string> ReceiveFilePaths { get; set; }
        public int ReceiveFileCount { get; set; }
        public List<PackageSent> UnsentPackages { get; set; }

        /// <summary>
        /// The kinds of progress the presenter reports, matched against each report's status.
        /// </summary>
        public string UploadProgressType { get; set; }
        public string DownloadProgressType { get; set; }

        public int FilesSentCount
        {
            get { return _filesSentCount; }
            set
            {
                _filesSentCount = value;
                labelFilesToSendCount.Text = value.ToString();
            }
        }

        public int FilesDownloadedCount
        {
            get { return _filesDownloadedCount; }
            set
            {
                _filesDownloadedCount = value;
                labelFilesToReceiveCount.Text = value.ToString();
            }
        }

        public string Status
        {
            get { return labelStatus.Text; }
            set { labelStatus.Text = value; }
        }

        public bool Cancelled { get; set; }

        /// <summary>
        /// Called from the worker; the worker raises ProgressChanged on the window thread.
        /// </summary>
        public void ReportProgress(int percentage, object uploadProgress)
        {
            _backgroundWorker.ReportProgress(Math.Max(0, Math.Min(percentage, 100)), uploadProgress);
        }

        public void ReportImportProgress(int percentage, object uploadProgress)
        {
            _backgroundWorker.ReportProgress(Math.Max(0, Math.Min(percentage, 100)), uploadProgress);
        }

        #endregion

        private void TransmitFiles_Shown(object sender, EventArgs e)
        {
            FilesSentCount = SendFileCount;
            FilesDownloadedCount = ReceiveFileCount;
            Status = "Connecting to Bowling HQ";
            _backgroundWorker.RunWorkerAsync();
        }

        void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = _presenter.TransmitThatThing();
        }

        void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBarTransmit.Value = e.ProgressPercentage;

            var transmitProgress = e.UserState as TransmitProgress;
            if (transmitProgress != null)
            {
                _presenter.ProgressChanged(transmitProgress.TransmitStatus);
            }
        }

        /// <summary>
        /// A failed transfer is reported and the window closes without recording a communication
        /// with HQ; only a transfer that ran to its end is completed through the presenter.
        /// </summary>
        void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ApplicationLogger.LogAndShowError(e.Error);
                Close();
                return;
            }

            var message = e.Result as string;
            if (!string.IsNullOrEmpty(message))
            {
                SendInformationMessage(message);
            }

            _presenter.CompleteProcess(Cancelled);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Once the transfer has ended the button only closes the window.
            if (!_backgroundWorker.IsBusy)
            {
                Close();
                return;
            }

            Cancelled = true;
            _backgroundWorker.CancelAsync();
            Status = "Cancelling";
        }

        /// <summary>
        /// The window stays open while files are moving; Cancel asks the transfer to stop.
        /// </summary>
        private void TransmitFiles_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_backgroundWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }
    }
}
