/*
 * Transfers packages with a central service. Unsent packages from the view are uploaded one at a
 * time, then each listed receive file is downloaded, recorded as a received package and deleted.
 * Percentages are computed against the combined count of uploads and downloads. The run returns a
 * summary string, which is empty or a counted sent/received message, and view counters and status
 * are updated as it goes. CompleteProcess finishes the run: it stamps the association's last
 * communication time unless the run was cancelled, and resets the counters. TransmitProgress
 * carries each progress report's direction and, for uploads, the package id.
 */
using System;
using System.IO;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.ImportExport.Export.Transmit.Data;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters.Presenters.Transmit
{
    public class TransmitFilesPresenter : BasePresenter
    {
        private readonly ISendReceiveTransmittalService _sendReceiveTransmittalService;
        private readonly ILocalAssociationService _localAssociationService;
        private readonly IPackageReceivedService _packageReceivedService;
        private readonly IConfiguration _configuration;
        public ITransmitFilesView View { get; set; }

        public TransmitFilesPresenter(ISendReceiveTransmittalService sendReceiveTransmittalService, 
            ILocalAssociationService localAssociationService,
            IPackageReceivedService packageReceivedService, 
            IConfiguration configuration)
        {
            _sendReceiveTransmittalService = sendReceiveTransmittalService;
            _localAssociationService = localAssociationService;
            _packageReceivedService = packageReceivedService;
            _configuration = configuration;
        }

        public string TransmitThatThing()
        {
            // totalFiles is the denominator for every percentage. For example, 3 uploads and 1
            // download gives 4.
            var totalFiles = View.UnsentPackages.Count + View.ReceiveFileCount;
            var transmittalSent = false;
            var failedToBeSent = 0;
            var sent = 0;
            var downloadCount = 0;
            for (var i = 0; i < View.UnsentPackages.Count; i ++)
            {
                var unsentPackage = View.UnsentPackages[i];
                var currentFile = i + 1;
                // Percent is whole files done plus this file's progress divided by the total
                // count; with 4 files, file 2 at 50 reports 25 + 12 = 37.
                Action<int> progressAction = (progress) =>
                {
                    var fileProgressToTotalFiles = GetFileProgressToTotalFiles(progress, totalFiles);
                    var percentage = GetPercentage(currentFile - 1, totalFiles, 0) + fileProgressToTotalFiles;
                    var transmitProgress = new TransmitProgress{PackageID = unsentPackage.Id, TransmitStatus = "upload"};
                    View.ReportProgress(percentage, transmitProgress);
                };                                                                      

                var uploadFileResponse = _sendReceiveTransmittalService.UploadFile(unsentPackage, progressAction);
                // A cancelled upload counts as neither sent nor failed, and the loop moves on to
                // the next package.
                if (uploadFileResponse.IsCancelled)
                    continue;
                if (!uploadFileResponse.IsSuccessful)
                {
                    failedToBeSent++;
                    continue;
                }
                if (uploadFileResponse.SentFirstWinLabs12TransmittalFile)
                {
                    AppProcessStarter.MarkAccessAsNonTransmitting(_configuration.ApplicationStartupPath, _configuration.LocalAssociationName);
                }

                // This becomes true once any successfully uploaded package has the Topic
                // "Transmittal". It is passed to AfterTransmittalSent after all transfers are
                // done.
                transmittalSent = transmittalSent || unsentPackage.Topic == "Transmittal";
                sent ++;
                View.Sync(() =>
                              {
                                  View.Status = "Uploading files";
                                  // Each successful upload counts FilesSentCount down by one,
                                  // inside View.Sync.
                                  View.FilesSentCount--;
                              });
            }
            for (int i = 0; i < View.ReceiveFileCount; i++)
            {
                var receiveFilePath = View.ReceiveFilePaths[i];
                var currentFile = View.UnsentPackages.Count + i + 1;
                Action<int> progressAction = (progress) =>
                {
                    // A download reports only on completion. That counts it as received and gives
                    // the percentage for its position: with 2 uploads and 2 downloads, the first
                    // download reports 3 of 4, which is 75.
                    if (progress == 100)
                    {
                        downloadCount++;
                        var percentage = GetPercentage(currentFile, totalFiles, 0);
                        View.ReportProgress(percentage, new TransmitProgress {TransmitStatus = "download"});
                    }
                };
                _sendReceiveTransmittalService.DownloadFile(receiveFilePath, progressAction);
                // The received package is recorded by file name before the downloaded file is
                // deleted.
                _packageReceivedService.CreateNewReceivePackage(Path.GetFileName(receiveFilePath));
                _sendReceiveTransmittalService.DeleteFile(receiveFilePath);
            }
            _sendReceiveTransmittalService.AfterTransmittalSent(transmittalSent);
            if (failedToBeSent > 0)
            {
                View.Sync(() =>
                              {
                                  var message = "Some files failed to upload to HQ. Please try again later or request help from HQ.";
                        View.MainView.SendWarningMessage(message);
                              });
            }

                var noFilesTransmitted = "";
            // With nothing sent or received, "No files to transmit" is returned only when no
            // upload failed. Otherwise the result stays empty, and the failure warning shown above
            // is the only message.
            if (sent <= 0 && downloadCount <= 0)
            {
                if (failedToBeSent == 0)
                {
                    noFilesTransmitted = "No files to transmit";
                }
            }
            else
            {
                // The format places the plural words after each count. For example, 1 sent and 2
                // received gives "1 file sent.  2 files received".
                noFilesTransmitted = string.Format("{0} {2} sent.  {1} {3} received",
                    sent, downloadCount, FileString(sent), FileString(downloadCount));
                noFilesTransmitted += Environment.NewLine + Environment.NewLine + "You can check for a transmittal confirmation after 1 business day by selecting 'Send and Receive Now.'  Do not send any paper material to Bowling HQ such as league application, membership or award applications for data transmitted from WinLABS.";
                View.Sync(() =>
                              {
                                  // The application state machine is revalidated only when at
                                  // least one file moved.
                                  View.MainView.ApplicationStateMachine.Validate();
                              });

            }
            return noFilesTransmitted;
        }

        private string FileString(int i)
        {
            // Only a count of exactly 1 is singular, so 0 reads "files".
            return (i == 1) ? "file" : "files";
        }

        private int GetFileProgressToTotalFiles(int progress, int totalFiles)
            {
                return progress / totalFiles;
            }

        /// <summary>
        /// Converts value out of total into a whole-number percent. For example, 2 of 3 is 66.67,
        /// which the "#" format rounds to "67", giving 67.
        /// </summary>
        private int GetPercentage(int value, int total, int places)
        {
            decimal percent = 0;
            string result = string.Empty;
            string decimalPlaces = new string('0', places);

            // A zero value or zero total leaves percent at 0. Format "#" renders 0 as an empty
            // string, which the final line maps back to 0.
            if (value == 0 || total == 0)
            {
                percent = 0;
            }
            else
            {
                percent = (decimal.Divide(value, total) * 100);
                if (places > 0)
                {
                    decimalPlaces = "." + decimalPlaces;
                }
            }

            result = percent.ToString("#" + decimalPlaces);
            return string.IsNullOrEmpty(result) ? 0 : Convert.ToInt32(result);
        }

        public void CompleteProcess(bool cancelled)
        {
            // A cancelled run shows a message and leaves the association untouched. Only a
            // completed run saves the current time as LastCommunication and closes the view.
            if (cancelled)
            {
                View.SendMessage("You've cancelled the backgroundworker!");
            }

            else
            {
                var association = _localAssociationService.GetAssociation();
                association.LastCommunication = DateTime.Now;
                _localAssociationService.Save(association);
                View.Close();
            }
            // Both outcomes reset the counters and set the status to "Finished".
            View.FilesSentCount = 0;
            View.FilesDownloadedCount = 0;
            View.Status = "Finished";
        }

        public void ProgressChanged(string processsType)
        {
            // Only the view's download progress type decrements FilesDownloadedCount. Any other
            // type is ignored.
            if (processsType == View.DownloadProgressType)
            {
                View.Status = "Downloading files";
                View.FilesDownloadedCount--;

            }
        }
    }

    public class TransmitProgress
    {
        public string TransmitStatus { get; set; }
        public long PackageID { get; set; }
    }
}
