/*
 * Declares database administration: listing, creating, copying, renaming and deleting databases,
 * user-mode switching, backup and restore, and name and path lookups.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.DatabaseServices;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IDatabaseService
    {
        List<Database> Get(); 
        bool CreateDatabase(string associationName, string filePath);
        bool DeleteDatabase(string associationName);
        bool GetDatabaseExists(string associationName);
        string DefaultWinLABSDatabaseName { get; }
        string GetDatabaseDefaultPath();
        string GetWinLABSDatabasePath();
        void CopyDatabase(string copyToAssociationName, string sourceDatabaseName);
        string GetLogicalLogName(string databaseName);
        string GetLogicalDatabaseName(string databaseName);
        List<string> GetDatabasePhysicalPath(string dbName);
        /// <summary>
        /// SetDatabaseMultiUser has one overload with no parameters and one that takes a database
        /// name. SetDatabaseSingleUser exists only without parameters.
        /// </summary>
        bool SetDatabaseSingleUser();
        bool SetDatabaseMultiUser();
        bool SetDatabaseMultiUser(string dbName);
        /// <summary>
        /// useSingleUserMode is decided by the caller and passed with each backup. The result comes
        /// back as a BackupDatabaseResult.
        /// </summary>
        BackupDatabaseResult BackupDatabase(string associationName, bool useSingleUserMode);
        /// <summary>
        /// Restore takes a RestoreHeader and a backup path string and returns a BaseResponse.
        /// </summary>
        BaseResponse RestoreDatabase(RestoreHeader header, string backupPath);
        string GetBracketedName(string associationName);
        void RenameDataBase(string newName);
        void DeployDatabaseFromBackup(string associationName);
        string GetCurrentDatabaseName();
    }
}
