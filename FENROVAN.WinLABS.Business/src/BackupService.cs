/*
 * Creates zipped backups of a named database by completing missing options and then handing them
 * to a backup processor. BackUp fills in the database name, zip file name, destination folder and
 * full path. It then calls BackUpCore, which loads a configuration, switches its active connection
 * to that database, and builds its own providers and services from it. Progress from the processor
 * is routed to the inherited Progress event. The other methods build paths and file names, delete
 * a backup zip, and look up a database's configured backup folder.
 */
using System;
using System.IO;
using FENROVAN.WinLABS.Business.BackupRestore;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class BackupService : BaseBackupRestoreService, IBackupService
    {
        private readonly IDatabaseService _databaseService;

        private readonly IUSBCConfigurationManager _configManager;
        private readonly IConfiguration _config;
        private readonly IFileService _fileService;
        private readonly IJSONService _jsonService;

        private readonly IApplicationOptionService _applicationOptionService;

        public BackupService(IDatabaseService databaseService, IConfiguration config, IFileService fileService, IUSBCConfigurationManager configManager, IJSONService jsonService, IApplicationOptionService applicationOptionService)
            : base(config)
        {
            _databaseService = databaseService;
            _config = config;
            _jsonService = jsonService;
            _applicationOptionService = applicationOptionService;
            _configManager = configManager;
            _fileService = fileService;
        }
        /// <summary>
        /// Fills gaps in the options object in place, so the caller sees the resolved DatabaseName,
        /// ZipFileName and DestinationZipFilePath afterwards. A null argument backs up the current
        /// database with default options.
        /// </summary>
        public SaveResponse BackUp(BackupOptions options = null)
        {
            if (options == null)
            {
                options = new BackupOptions();
            }

            // Both error returns happen before any folder or file is created. The lower-cased
            // comparison rejects master in any casing.
            if (string.IsNullOrEmpty(options.DatabaseName))
            {
                options.DatabaseName = _databaseService.GetCurrentDatabaseName();
                if (string.IsNullOrEmpty(options.DatabaseName))
                {
                    var response = new SaveResponse();
                    response.AddErrorMessage("No database name given for backup");
                    return response;
                }

                //if we still can't find a database name for some unknown reason, do not allow it to backup the master
                if (options.DatabaseName.ToLower() == "master")
                {
                    var response = new SaveResponse();
                    response.AddErrorMessage("No database name given for backup");
                    return response;
                }

            }


            if (string.IsNullOrEmpty(options.ZipFileName))
            {
                if (!string.IsNullOrEmpty(options.FileNamePrefix))
                {
                    // The separator is added only when a zip name is being generated. For example,
                    // prefix "Backup before restore" and database "League1" give "Backup before
                    // restore_League1_<stamp>.zip", where the stamp comes from GetFileStamp.
                    options.FileNamePrefix = options.FileNamePrefix + "_";
                }
                options.ZipFileName = string.Format("{0}{1}_{2}.zip", options.FileNamePrefix, options.DatabaseName, DateTime.Now.GetFileStamp());
            }


            // Options are looked up by the target database name, which can differ from the current
            // database.
            var option = _applicationOptionService.GetOption(options.DatabaseName);


            var backupFolder = options.BackupFolder;
            // A folder supplied by the caller is used as given. Only the configured fallback
            // folder is created when it is missing.
            if (string.IsNullOrWhiteSpace(backupFolder))
            {
                backupFolder = option.BackupFolder;

                if (!Directory.Exists(backupFolder))
                {
                    Directory.CreateDirectory(backupFolder);
                }
            }

            options.DestinationZipFilePath = GetDestinationZipFilePath(backupFolder, options.ZipFileName);
            return BackUpCore(options);
        }

        public string GetDestinationZipFilePath(string dataFileLocation, string zipFileName)
        {
            var path = Path.Combine(dataFileLocation, zipFileName);
            return path;
        }

        /// <summary>
        /// Does nothing when the zip is absent. The path is combined from folder and file name the
        /// same way GetDestinationZipFilePath does.
        /// </summary>
        public void DeleteBackUp(string zipFileName, string backupFolder)
        {
            if (File.Exists(Path.Combine(backupFolder, zipFileName)))
            {
                File.Delete(Path.Combine(backupFolder, zipFileName));
            }
        }

        /// <summary>
        /// Switches the active connection of the manager's configuration to dbName before reading
        /// options, so the folder returned is the one configured for that database.
        /// </summary>
        public string GetBackUpFolder(string dbName)
        {
            var config = _configManager.GetConfiguration();
            _configManager.ChangeActiveConnection(dbName, config);
            var applicationOptionProvider = new ApplicationOptionProvider(config);

            return applicationOptionProvider.GetOption().BackupFolder;
        }

        /// <summary>
        /// For example, "League1" gives "League1 - Migration Failed.zip".
        /// </summary>
        public string GetMigratedDbZipFileName(string databaseName)
        {
            return databaseName + " - Migration Failed.zip";
        }
        public string GetMigratedDbZipPath()
        {
            return Path.Combine(_config.CommonAppPath, "MigrationLogs");
        }

        /// <summary>
        /// Every collaborator is built here from the switched configuration rather than taken from
        /// the injected services. This way the processor runs against the connection for the target
        /// database.
        /// </summary>
        private SaveResponse BackUpCore(BackupOptions options)
        {
            var databaseName = options.DatabaseName;
            var config = _configManager.GetConfiguration();
            _configManager.ChangeActiveConnection(databaseName, config);

            var applicationOptionProvider = new ApplicationOptionProvider(config);
            var localAssociationProvider = new LocalAssociationProvider(config);
            var applicationOptionService = new ApplicationOptionService(config, null, null, applicationOptionProvider, null);
            var databaseService = CreateDatabaseService(config, applicationOptionService);
            var versionProvider = new VersionProvider(config);
            // Passing the inherited OnProgress as a callback lets the processor's progress reach
            // subscribers of the Progress event.
            var backupProcessor = new BackupProcessor(localAssociationProvider, versionProvider, _config, databaseService, _jsonService, OnProgress, applicationOptionService);

            var result = backupProcessor.BackUp(options);
            return result;
        }

        private DatabaseService CreateDatabaseService(Common.IConfiguration instanceConfig, IApplicationOptionService applicationOptionService)
        {
            var databaseService = new DatabaseService(instanceConfig, applicationOptionService, _fileService);
            return databaseService;
        }
    }
}
