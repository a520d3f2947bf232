/*
 * Runs the association import on a BackgroundWorker once the window is shown. The worker asks the
 * presenter to fetch the file and, on success, to import it. Progress reports come back on the
 * window thread to move the bar and update the status. When the worker ends, an error is logged
 * and shown, or the result text is sent as a message, and the window closes. Closing is refused
 * while the worker is busy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.Utility;
using FENROVAN.WinLabs.Presenters.Presenters;
using FENROVAN.WinLabs.Presenters.Presenters.Transmit;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.Forms.Association
{
    /// <summary>
    /// View ▸ Associations ▸ Import: finds the chartered-association file at Bowling HQ, downloads
    /// and unzips it and imports the associations (AssociationImportDataPresenter), on a background
    /// worker, with its status and one progress bar; it closes when the import has ended.
    /// </summary>
    public partial class AssociationImportData : BaseForm, IAssociationImportData
    {
        private readonly AssociationImportDataPresenter _presenter;
        private readonly BackgroundWorker _backgroundWorker;

        public AssociationImportData()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<AssociationImportDataPresenter>(this);
            Presenter = _presenter;

            _backgroundWorker = new BackgroundWorker();
            // Must be true, or ReportProgress throws InvalidOperationException.
            _backgroundWorker.WorkerReportsProgress = true;
            _backgroundWorker.DoWork += backgroundWorker_DoWork;
            _backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;
            _backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
        }

        #region IAssociationImportData

        public List<string> ReceiveFilePaths { get; set; }
        public int ReceiveFileCount { get; set; }
        public int FilesDownloadedCount { get; set; }

        public string Status
        {
            get { return labelStatus.Text; }
            set { labelStatus.Text = value; }
        }

        /// <summary>
        /// Called from the worker; the worker raises ProgressChanged on the window thread.
        /// </summary>
        public void ReportProgress(int percentage, object uploadProgress)
        {
            // Clamped to 0–100 because the progress bar's default range rejects other values; e.g.
            // 130 becomes 100 and -5 becomes 0.
            _backgroundWorker.ReportProgress(Math.Max(0, Math.Min(percentage, 100)), uploadProgress);
        }

        public void ReportImportProgress(int percentage, object uploadProgress)
        {
            _backgroundWorker.ReportProgress(Math.Max(0, Math.Min(percentage, 100)), uploadProgress);
        }

        #endregion

        private void AssociationImportData_Shown(object sender, EventArgs e)
        {
            Status = "Connecting to Bowling HQ";
            // The handlers are wired in the constructor, so they are in place before the worker
            // starts here.
            _backgroundWorker.RunWorkerAsync();
        }

        void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the window thread; any string other than Success is passed on unchanged as
            // the final message.
            var result = _presenter.ImportAssociation();
            if (result == AssociationImportDataPresenter.Success)
            {
                var count = _presenter.ImportCharteredAssociations(_presenter.GetCharteredAssociationFile());
                // E.g. a count of 42 gives "42 associations imported".
                result = string.Format("{0} associations imported", count);
            }
            e.Result = result;
        }

        void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBarImport.Value = e.ProgressPercentage;

            // Any other user state, null included, is taken to mean the import phase.
            var transmitProgress = e.UserState as TransmitProgress;
            if (transmitProgress != null)
            {
                _presenter.ProgressChanged(transmitProgress.TransmitStatus);
            }
            else
            {
                Status = "Importing associations";
            }
        }

        void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Result must not be read when Error is set, since the event args then throw on
            // access.
            if (e.Error != null)
            {
                ApplicationLogger.LogAndShowError(e.Error);
            }
            else
            {
                SendInformationMessage(e.Result as string);
            }
            // IsBusy is already false when this event is raised, so FormClosing lets this close
            // through.
            Close();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The window stays open while the file is downloaded and imported.
        /// </summary>
        private void AssociationImportData_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_backgroundWorker.IsBusy)
            {
                // With no control box, the Close button is the usual way a close request reaches
                // this check.
                e.Cancel = true;
            }
        }
    }
}
