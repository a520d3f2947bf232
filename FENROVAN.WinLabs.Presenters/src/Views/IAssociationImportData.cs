/*
 * A view for an import screen. It exposes the received file paths and counts and a Status string,
 * plus two progress methods that each take a percentage and an untyped progress object.
 */
using System;
using System.Collections.Generic;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IAssociationImportData : IBaseView, IDisposable
    {
        List<string> ReceiveFilePaths { get; set; }
        int ReceiveFileCount { get; set; }
        int FilesDownloadedCount { get; set; }
        string Status { get; set; }

        void ReportProgress(int percentage, object uploadProgress);
        void ReportImportProgress(int percentage, object uploadProgress);
    }
}
