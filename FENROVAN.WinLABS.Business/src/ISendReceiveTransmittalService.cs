/*
 * Contract for transmittal file traffic: uploading an unsent package, finding and downloading
 * files and chartered association files, deleting a path, printing a confirmation, and checking
 * connections.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.ImportExport.Export.Transmit.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface ISendReceiveTransmittalService
    {
        /// <summary>
        /// Uploads and downloads report progress as integers through the supplied callback.
        /// </summary>
        UploadFileResponse UploadFile(PackageSent unsentPackage, Action<int> onProgress);
        void DownloadFile(string filePath, Action<int> onProgress);
        /// <summary>
        /// Unlike DownloadFile, this call returns a string.
        /// </summary>
        string DownloadCharterdAssociationFile(string filePath, Action<int> onProgress);
        List<string> FindFilesToDownload();
        List<string> FindCharteredAssociationFilesToDownload();
        FileResponse PrintConfirmation(PackageSent packageSentSelected);
        bool CheckConnection();
        bool CheckSetupConnection();
        void DeleteFile(string path);
        /// <summary>
        /// Takes a flag that tells whether a transmittal file was sent.
        /// </summary>
        void AfterTransmittalSent(bool sentTransmittalFile);
    }
}
