/*
 * Manages the database files and server databases behind the application: listing, creating,
 * backing up, restoring, deploying from the shipped template, copying, renaming and switching
 * between single-user and multi-user mode. It can also read an association name from an OLE DB or
 * DSN source. Two providers divide the work. _masterProvider is built on the base connection
 * string and handles listing, creation, backup, restore, attach, detach and the server name.
 * _provider uses the active connection string for name, path and user-mode queries. Copy and
 * deploy stage files in a local folder when the database server is this machine, and on the
 * configured network share otherwise.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Business.DatabaseServices;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class DatabaseService : BaseService, IDatabaseService
    {
        private readonly IConfiguration _config;
        private readonly IApplicationOptionService _applicationOptionService;
        private readonly IFileService _fileService;

        /// <summary>
        /// These extensions pick the data file and the log file out of a database's physical file
        /// list, and they name the copies.
        /// </summary>
        public static readonly string DatabaseExtension = ".mdf";
        public static readonly string LogExtension = ".ldf";
        /// <summary>
        /// Logical name of the template database. Get hides it, and it is the logical name renamed
        /// after a deploy.
        /// </summary>
        public static readonly string EmptyDatabaseName = "FENROVAN.WinLabs.Database";

        /// <summary>
        /// The template whose files ship with the application. CopyDatabase and CopyDatabaseCore
        /// treat it as loose files on disk, not as an attached database to detach.
        /// </summary>
        public string DefaultWinLABSDatabaseName { get { return "WinLABS"; } }

        private readonly DatabaseProvider _provider;
        private readonly DatabaseProvider _masterProvider;

        public DatabaseService(IConfiguration config, IApplicationOptionService applicationOptionService, IFileService fileService)
            : base(config)
        {
            _config = config;
            _masterProvider = new DatabaseProvider(config.BaseConnectionString, config.ProviderName);
            _provider = new DatabaseProvider(config.ActiveConnectionString, config.ProviderName);
            _applicationOptionService = applicationOptionService;
            _fileService = fileService;
        }

        public DatabaseService(IConfiguration config)
            : base(config)
        {
            _config = config;
            _masterProvider = new DatabaseProvider(config.BaseConnectionString, config.ProviderName);
            _provider = new DatabaseProvider(config.ActiveConnectionString, config.ProviderName);
        }

        #region Properties
        public string RestoreTempFolder = "";
        #endregion

        public List<Entities.Database> Get()
        {
            var dbs = _masterProvider.Get();
            // The template database is removed from the list the server reports.
            return dbs.Where(d => d.Name != EmptyDatabaseName).ToList();
        }

        public bool CreateDatabase(string associationName, string filePath)
        {
            return _masterProvider.CreateDatabase(associationName, filePath);
        }

        public BackupDatabaseResult BackupDatabase(string associationName, bool useSingleUserMode)
        {
            // The file name is the association name, an underscore, the current time stamp and
            // .bak, for example Metro_<stamp>.bak, placed in the configured system backup folder.
            var fileName =
                string.Format("{0}_{1}.{2}", associationName, DateTime.Now.GetFileStamp(), "bak");
            string filePath = Path.Combine(_config.SystemBackupFolder, fileName);
            var result = _masterProvider.BackupDatabase(associationName, filePath, useSingleUserMode);
            // Null means the backup failed, so callers must check for it before reading the path.
            return result ? new BackupDatabaseResult(filePath) : null;
        }

        public BaseResponse RestoreDatabase(RestoreHeader header, string backupPath)
        {
            var response = new BaseResponse();
            // A failed restore comes back as an error message in the response rather than as an
            // exception thrown here.
            var result = _masterProvider.RestoreDatabase(backupPath, header);
            if (!result)
            {
                response.AddErrorMessage("The database was not able to be restored.");
            }
            return response;
        }

        public string GetBracketedName(string associationName)
        {
            return _provider.GetBracketedAssociationName(associationName);
        }

        public bool DeleteDatabase(string associationName)
        {
            // A fresh provider is built on the base connection string with the SqlClient provider
            // name, not the configured one.
            var provider = new DatabaseProvider(Configuration.BaseConnectionString, "System.Data.SqlClient");
            return provider.DeleteDatabase(associationName);
        }

        public bool GetDatabaseExists(string associationName)
        {
            return _provider.GetDatabaseExists(associationName);
        }

        public string GetDatabaseDefaultPath()
        {
            // The folder of master's first physical file is taken as the server's default data
            // folder. First throws if no paths come back.
            var path = GetDatabasePhysicalPath("master").First();

            return Path.GetDirectoryName(path);
        }

        public string GetWinLABSDatabasePath()
        {
            return Path.Combine(Configuration.ApplicationStartupPath, "Databases", "2012");
        }

        public void DeployDatabaseFromBackup(string associationName)
        {
            //1. Get path of EmptyDatabase
            var sourceDatabasePath = GetWinLABSDatabasePath();
            // The shipped backup file is named after the template, for example WinLABS.bak in the
            // startup Databases folder.
            var backupName = DefaultWinLABSDatabaseName + ".bak";
            var bakFile = Path.Combine(sourceDatabasePath, backupName);

            //2. Copy backup to directory
            string sourceDirectory = GetTargetDirectoryForBackup();
            var targetFile = Path.Combine(sourceDirectory, backupName);
            // Overwriting replaces a staged copy left from an earlier run instead of failing on
            // it.
            File.Copy(bakFile, targetFile, true);

            var header = new RestoreHeader { LogicalName = EmptyDatabaseName, AssociationName = associationName };
            var result = _masterProvider.RestoreDatabase(targetFile, header);
            // The logical file is renamed only after a successful restore. A failed restore ends
            // silently here, apart from removing the staged copy.
            if (result)
                RenameLogicalFile(associationName, EmptyDatabaseName, associationName);
            if (File.Exists(targetFile))
                File.Delete(targetFile);
        }

        private string GetTargetDirectoryForBackup()
        {
            var defaultPath = _config.CommonUserDocumentsPath;
            return GetTargetDirectory(defaultPath);
        }

        private string GetTargetDirectory(string defaultPath)
        {
            var targetDirectory = defaultPath;

            var dbServerName = GetDatabaseServerName();
            var computerName = Environment.MachineName;

            // Server and machine names are compared case-insensitively. When they differ, the
            // files must go through the network share, which must already exist or an exception
            // stops the operation.
            if (dbServerName.ToLower() != computerName.ToLower())
            {
                targetDirectory = _config.NetworkShare;
                if (!Directory.Exists(targetDirectory))
                    throw new Exception(string.Format("{0} share is required with read write permissions for the current user if creating a WinLABS database in a client/server environment", targetDirectory));
            }
            return targetDirectory;
        }

        private string GetTargetDirectoryForMDF()
        {
            var defaultPath = GetDatabaseDefaultPath();
            return GetTargetDirectory(defaultPath);
        }

        public void CopyDatabase(string copyToAssociationName, string sourceDatabaseName)
        {
            List<string> paths;
            string sourcePath;
            // For the template, the data file and log file are expected in the shipped folder as
            // WinLABS.mdf and WinLABS_log.ldf. Any other database's files are looked up on the
            // server.
            if (sourceDatabaseName == DefaultWinLABSDatabaseName)
            {
                sourcePath = GetWinLABSDatabasePath();
                paths = new List<string>();
                paths.Add(Path.Combine(sourcePath, sourceDatabaseName + DatabaseExtension));
                paths.Add(Path.Combine(sourcePath, sourceDatabaseName + "_log" + LogExtension));
            }
            else
            {
                paths = GetDatabasePhysicalPath(sourceDatabaseName);
            }

            CopyDatabaseResult result;
            string sourceDirectory = GetTargetDirectoryForMDF();
            string filename = copyToAssociationName.Trim();
            // The copy is named after the trimmed association name, for example " Metro " becomes
            // Metro.mdf, in the default data folder or the share.
            string filePath = Path.Combine(sourceDirectory, filename + DatabaseExtension);

            result = CopyDatabaseCore(sourceDatabaseName, paths, filePath);

            // The copied files are attached under the new association name. The logical name is
            // then renamed to the copied file's base name, which may carry a random suffix.
            AttachDatabase(copyToAssociationName, result.DbFileName, result.LogFileName);

            var oldName = GetLogicalDatabaseName(copyToAssociationName);
            RenameLogicalFile(copyToAssociationName, oldName, Path.GetFileNameWithoutExtension(result.DbFileName));
        }

        public string GetDatabaseServerName()
        {
            return _masterProvider.GetDatabaseServerName();
        }

        public string GetLogicalLogName(string databaseName)
        {
            return _provider.GetLogicalLogName(databaseName);
        }

        public string GetCurrentDatabaseName()
        {
            return _provider.GetCurrentDBName();
        }

        public string GetLogicalDatabaseName(string databaseName)
        {
            return _provider.GetLogicalDatabaseName(databaseName);
        }

        public List<string> GetDatabasePhysicalPath(string dbName)
        {
            return _provider.GetDatabasePhysicalPath(dbName);
        }

        public static string GetLocalAssociationNameFromAccess(string sourceConnection)
        {
            var lAssocName = "";
            try
            {
                ConnectionProvider connnectionFactory;
                // A connection string containing "dsn" in any letter case is opened as a DSN
                // connection. Any other string is parsed as an OLE DB string, and its provider is
                // replaced with one chosen by GetConnectionProvider.
                if (sourceConnection.ToLower().Contains("dsn"))
                {
                    connnectionFactory = new ConnectionProvider(sourceConnection, true);
                }
                else
                {
                    OleDbConnectionStringBuilder connectionString = new OleDbConnectionStringBuilder(sourceConnection);
                    connectionString.Provider = GetConnectionProvider();
                    var cs = connectionString.ToString();
                    const string factory = "System.Data.OleDb";
                    connnectionFactory = new ConnectionProvider(cs, factory);
                }

                var connection = connnectionFactory.GetConnection();
                var cmd = connection.CreateCommand();
                cmd.CommandText = "SELECT NationalIDPrefix.LocalAssociationName FROM LocalAssociation INNER JOIN NationalIDPrefix ON LocalAssociation.NationalIDPrefix = NationalIDPrefix.NationalIDPrefix;";
                connection.Open();
                var dr = cmd.ExecuteReader();
                // If the join returns several rows, the last one wins. No rows leaves the empty
                // string.
                while (dr.Read())
                {
                    lAssocName = (dr[0].ToString());
                }
                connection.Close();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
            return lAssocName;
        }

        /// <summary>
        /// Any exception from the provider is swallowed and reported only as false. The multi-user
        /// overloads below behave the same way.
        /// </summary>
        public bool SetDatabaseSingleUser()
        {
            var result = true;
            try
            {
                _provider.SetDatabaseSingleUser(_provider.GetCurrentDBName());
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        public bool SetDatabaseMultiUser()
        {
            var result = true;
            try
            {
                _provider.SetDatabaseMultiUser(_provider.GetCurrentDBName());
            }
            catch (Exception)
            {
                result = false;
            }

            return result;
        }

        public bool SetDatabaseMultiUser(string dbName)
        {
            var result = true;
            try
            {
                _provider.SetDatabaseMultiUser(dbName);
            }
            catch (Exception)
            {
                result = false;
            }

            return result;
        }


        #region Private Methods

        private CopyDatabaseResult CopyDatabaseCore(string sourceDatabaseName, List<string> originalFiles, string targetDatabaseFile)
        {
            // Exactly one data file and one log file are supported. Any other count stops before
            // anything is detached.
            if (originalFiles.Count != 2)
            {
                throw new InvalidOperationException("This operation only supports one log file and one database file.");
            }

            var dbFile = originalFiles.First(f => f.EndsWith(DatabaseExtension, StringComparison.InvariantCultureIgnoreCase));
            var logFile = originalFiles.First(f => f.EndsWith(LogExtension, StringComparison.InvariantCultureIgnoreCase));

            // An attached source is detached so its files can be copied. The template is already a
            // set of loose files and is left alone.
            if (sourceDatabaseName != DefaultWinLABSDatabaseName)
            {
                DetachDatabase(sourceDatabaseName);
            }

            // Taken name example: if C:\Data\Metro.mdf exists, the data file becomes Metro plus a
            // random suffix, and the log file is named from that result plus _log.ldf.
            var newDbPath = GetNonExistingFile(targetDatabaseFile);
            var fileInfo = new FileInfo(newDbPath);

            if (fileInfo.DirectoryName == null)
                throw new Exception("Invalid directory");

            string newLogPath = Path.Combine(fileInfo.DirectoryName, Path.GetFileNameWithoutExtension(newDbPath) + "_log.ldf");
            newLogPath = GetNonExistingFile(newLogPath);

            try
            {
                // Overwrite is off, so a file that appears after the free names were chosen makes
                // the copy throw instead of being overwritten.
                File.Copy(dbFile, newDbPath, false);
                File.Copy(logFile, newLogPath, false);
            }
            finally
            {
                // The source is reattached in finally, so it comes back online even when a copy
                // fails.
                if (sourceDatabaseName != DefaultWinLABSDatabaseName)
                {
                    AttachDatabase(sourceDatabaseName, dbFile, logFile);
                }
            }

            return new CopyDatabaseResult(newDbPath, newLogPath);
        }

        private void RenameLogicalFile(string dbName, string oldName, string newName)
        {
            _provider.RenameLogicalFile(dbName, oldName, newName);
        }

        private static string GetConnectionProvider()
        {
            // A 64-bit process gets the newer OLE DB provider, and a 32-bit process gets the older
            // one.
            if (Environment.Is64BitProcess)
            {
                return @"Microsoft.ACE.OLEDB.12.0";
            }
            return @"Microsoft.Jet.Oledb.4.0";
        }

        private string GetBackupPath(string backupPath = null)
        {
            string databaseBackupPath;
            if (string.IsNullOrWhiteSpace(backupPath))
            {
                var options = _applicationOptionService.GetOption();
                databaseBackupPath = Path.Combine(options.BackupFolder);
            }
            else
            {
                databaseBackupPath = backupPath;
            }
            _fileService.CreateDirectory(databaseBackupPath);
            return databaseBackupPath;
        }

        public void RenameDataBase(string newName)
        {
            // The current name comes from the active connection before the rename changes it.
            var oldName = _provider.GetCurrentDBName();

            _masterProvider.SetDatabaseSingleUser(oldName);
            _masterProvider.SetDatabaseMultiUser(oldName);
            _provider.RenameDataBase(oldName, newName);
        }

        private void AttachDatabase(string associationName, string databaseFile, string logFile)
        {
            _masterProvider.AttachDatabase(associationName, databaseFile, logFile);
        }

        private void DetachDatabase(string associationName)
        {
            _masterProvider.DetachDatabase(associationName);
        }

        /// <summary>
        /// Returns the path unchanged when it is free. Otherwise it inserts random characters
        /// before the extension, repeating until the name is unused. The random name's own
        /// extension is stripped first, so only its base part is added.
        /// </summary>
        private string GetNonExistingFile(string filePath)
        {
            var exists = File.Exists(filePath);
            if (!exists) return filePath;

            var fi = new FileInfo(filePath);
            if (fi.DirectoryName == null)
                throw new Exception("Invalid directory");

            var nofile = Path.GetFileNameWithoutExtension(fi.Name);
            var ext = fi.Extension;

            string newFilename;

            do
            {
                var guid = Path.GetRandomFileName();
                guid = Path.GetFileNameWithoutExtension(guid);
                newFilename = Path.Combine(fi.DirectoryName, nofile + guid + ext);
                exists = File.Exists(newFilename);
            } while (exists);

            return newFilename;
        }
        #endregion
    }
}
