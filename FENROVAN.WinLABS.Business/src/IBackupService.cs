/*
 * Declares the backup contract: BackUp returns a SaveResponse, can be called with no options, and
 * reports through the Progress event. The other members take and return folder, file-name and path
 * strings.
 */
using System;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business
{
    public interface IBackupService
    {
        event EventHandler<BackUpProgressEventArgs> Progress;
        SaveResponse BackUp(BackupOptions options = null);
        void DeleteBackUp(string zipFileName, string backupFolder);
        string GetBackUpFolder(string dbName);
        string GetMigratedDbZipFileName(string databaseName);
        string GetMigratedDbZipPath();
        string GetDestinationZipFilePath(string dataFileLocation, string zipFileName);
    }
}
