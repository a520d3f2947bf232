/*
 * Downloads a chartered association file and imports its data, reporting progress to an import
 * view. ImportAssociation looks for files on the transmittal service and proceeds only when
 * exactly one is found. It stores that file's count and path on the view and calls DownloadFile.
 * DownloadFile downloads each file, unzips it into the data files location and keeps the unzipped
 * list. GetCharteredAssociationFile depends on that list, so it works only after a download.
 * ImportCharteredAssociations then imports a given path, and GetFileToImport lets an admin choose
 * a different file.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLabs.Presenters.Presenters.Transmit;
using FENROVAN.WinLabs.Presenters.Views;

#endregion Using Directives

namespace FENROVAN.WinLabs.Presenters.Presenters
{
    public class AssociationImportDataPresenter : BasePresenter
    {
        #region Public Variables
        /// <summary>
        /// ImportAssociation returns this on success and a different message otherwise, so callers
        /// can compare against it.
        /// </summary>
        public static readonly string Success = "Success";
        public static readonly string DownloadedFilesSuccessfully = "Downloaded files successfully";
        #endregion Public Variables

        #region Member Variables

        private readonly IImportCharteredAssociationsService _importCharteredAssociationsService;
        private readonly ISendReceiveTransmittalService _sendReceiveTransmittalService;
        private readonly IFileService _fileService;
        private readonly IApplicationOptionService _applicationOptionService;
        private readonly IRegistryService _registryService;
        private readonly IConfiguration _configuration;

        /// <summary>
        /// Holds only the most recent unzip result, because each download iteration replaces it. It
        /// stays null until DownloadFile runs.
        /// </summary>
        private List<string> _unZippedFiles;

        #endregion Member Variables

        #region Public Properties

        public IAssociationImportData View { get; set; }

        #endregion Public Properties

        #region Constructor

        public AssociationImportDataPresenter(
                IImportCharteredAssociationsService importCharteredAssociationsService,
                ISendReceiveTransmittalService sendReceiveTransmittalService,
                IFileService fileService,
                IApplicationOptionService applicationOptionService,
                IRegistryService registryService,
                IConfiguration configuration)
        {
            _importCharteredAssociationsService = importCharteredAssociationsService;
            _sendReceiveTransmittalService = sendReceiveTransmittalService;
            _fileService = fileService;
            _applicationOptionService = applicationOptionService;
            _registryService = registryService;
            _configuration = configuration;
        }

        #endregion Constructor

        #region Public Methods

        public bool CheckConnection()
        {
            return _sendReceiveTransmittalService.CheckSetupConnection();
        }

        public void EnableAutoDial()
        {
            _registryService.EnableAutoDial();
        }

        public string ImportAssociation()
        {
            var filesToDownload = this._sendReceiveTransmittalService.FindCharteredAssociationFilesToDownload();
            // Zero files gives "not found" and more than one gives a separate message. With
            // exactly one file, it is downloaded, and DownloadFile's return value is discarded.
            if (filesToDownload.Count > 0)
            {
                if (filesToDownload.Count == 1)
                {
                    View.ReceiveFileCount = filesToDownload.Count;
                    View.ReceiveFilePaths = filesToDownload;
                    this.DownloadFile();
                }
                else
                {
                    return "More than one association file found";
                }
            }
            else
            {
                return "Association file not found";
            }

            return Success;
        }

        public string DownloadFile()
        {
            // The loop reads ReceiveFileCount paths, so ReceiveFilePaths must hold at least that
            // many entries.
            for (int i = 0; i <= View.ReceiveFileCount - 1; i++)
            {
                string filePath = View.ReceiveFilePaths[i];
                // A per-iteration copy of i is needed because a for loop's variable is shared by
                // every closure, and the callback must report its own file number.
                int fileI = i;

                Action<int> updateProgress = (progress) =>
                {
                    // Progress is reported only when a file reaches 100, as the share of files
                    // finished. For file index 1 of 3, sentNo is 2 and GetPercentage(2, 3, 0)
                    // gives 67.
                    if (progress == 100)
                    {
                        var sentNo = fileI + 1;
                        var totalSentNo = View.ReceiveFileCount;
                        var percentDone = GetPercentage(sentNo, totalSentNo, 0);

                        var p = new TransmitProgress();

                        p.TransmitStatus = "download";

                        View.ReportProgress(percentDone, p);
                    }
                };

                // Each file is downloaded and then unzipped into the data files folder read from
                // the application options.
                var zippedFile = _sendReceiveTransmittalService.DownloadCharterdAssociationFile(filePath, updateProgress);

                var dataFilesPath = _applicationOptionService.GetOption().LocationOfDataFiles;

                _unZippedFiles = _fileService.UnZipFile(zippedFile, dataFilesPath);
            }

            return DownloadedFilesSuccessfully;
        }

        public string GetCharteredAssociationFile()
        {
            // This is valid only after DownloadFile has unzipped at least one file.
            return this._unZippedFiles[0];
        }

        public void CompleteProcess(bool cancelled)
        {
            if (cancelled)
            {
                View.SendMessage("You've cancelled the backgroundworker!");
            }
        }

        public Int64 ImportCharteredAssociations(string fileToImport)
        {
            // The view receives the percent converted to int together with the full progress
            // record.
            Action<ProgressInfo> updateProgress = ((progress) =>
            {
                View.ReportImportProgress(System.Convert.ToInt32(progress.Percent), progress);
            });

            // A null, empty or whitespace path imports nothing and returns 0.
            if (String.IsNullOrWhiteSpace(fileToImport))
            {
                return 0;
            }

            var codedFile = !String.IsNullOrWhiteSpace(fileToImport)
                ? fileToImport //for testing
                : _unZippedFiles[0];

            // The count returned by the import service is passed back unchanged.
            var totalAssociations = _importCharteredAssociationsService.ImportCharteredAssociationsDataByFileName(codedFile, updateProgress);
            return totalAssociations;
        }

        public void ProgressChanged(string processsType)
        {
            View.Status = "Downloading files";
            // Each call lowers the view's remaining download count by one.
            View.FilesDownloadedCount--;
        }

        public string GetFileToImport(IAssociationImportFilePicker associationImportFilePicker)
        {
            var question = "Would you like to test a file other than the one that was just downloaded?";
            var caption = "Administrator Test Option";

            // Because of the short-circuit, non-admins are never asked. In every case the picker's
            // current ImportFilePath is returned, whether or not it was shown.
            if (_configuration.IsAdmin && View.AskYesNoQuestion(question, caption))
            {
                associationImportFilePicker.ShowDialog();
            }

            return associationImportFilePicker.ImportFilePath;
        }

        #endregion Public Methods

        #region Private Methods


        /// <summary>
        /// Converts value/total into a whole percent through a decimal format string. With places 0
        /// the format is "#", which rounds half away from zero: 2 of 3 gives 66.67, then "67", then
        /// 67.
        /// </summary>
        private int GetPercentage(int value, int total, int places)
        {
            decimal percent;
            string format = new string('0', places);

            if (value == 0 || total == 0)
            {
                percent = 0.0M;
            }
            else
            {
                percent = (Decimal.Divide(value, total) * 100);

                if (places > 0)
                {
                    format = "." + format;
                }
            }

            var result = percent.ToString("#" + format);
            return System.Convert.ToInt32(result);
        }

        #endregion Private Methods
    }
}
