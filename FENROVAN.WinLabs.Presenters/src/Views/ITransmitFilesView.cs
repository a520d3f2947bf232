/*
 * Contract for the view that sends and receives files. It holds counts of files to send, receive,
 * sent and downloaded, the receive file paths, unsent packages, progress type and status text, and
 * a Cancelled flag.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface ITransmitFilesView : IBaseView
    {
        int SendFileCount { get; set; }
        List<string> ReceiveFilePaths { get; set; }
        int ReceiveFileCount { get; set; }
        List<PackageSent> UnsentPackages { get; set; }
        /// <summary>
        /// Both progress methods take a percentage plus an untyped object, so caller and view must
        /// agree on what that object holds.
        /// </summary>
        void ReportProgress(int percentage, object uploadProgress);
        string UploadProgressType { get; set; }
        string DownloadProgressType { get; set; }
        int FilesSentCount { get; set; }
        int FilesDownloadedCount { get; set; }
        string Status { get; set; }
        bool Cancelled { get; set; }
        void ReportImportProgress(int percentage, object uploadProgress);
    }
}
