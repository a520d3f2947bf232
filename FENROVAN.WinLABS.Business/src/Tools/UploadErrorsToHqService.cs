/*
 * Gathers error files, zips them with the program log into an ErrorUploads folder under the common
 * application path, and sends the zip by FTP. The migration entry point sends the migrated
 * database zip and the migration log. The general entry point can first back up the named database
 * into the same folder. Both end in Upload, which drops any listed file not on disk and names the
 * zip after the association, the description and the time. Upload then writes the association's
 * server and account into the injected FTP configuration before sending, so that shared instance
 * keeps the last association's values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tools
{
    /// <summary>
    /// Sends the files headquarters needs to look into an error: they are zipped together with the
    /// program's log under a name that tells the association and the error, and the zip is put on
    /// the error FTP site.
    /// </summary>
    public class UploadErrorsToHqService : IUploadErrorsToHqService
    {
        private const string LogFileName = "winlabs.log.txt";
        private const string MigrationLogFileName = "migration.log.txt";

        private readonly IFtpConfiguration _ftpConfiguration;
        private readonly IFtpService _ftpService;
        private readonly IFileService _fileService;
        private readonly IBackupService _backupService;
        private readonly IConfiguration _config;
        private readonly IFtpConfigurationService _ftpConfigurationService;

        public UploadErrorsToHqService(IFtpConfiguration ftpConfiguration, IFtpService ftpService, IFileService fileService, IBackupService backupService, IConfiguration config, IFtpConfigurationService ftpConfigurationService)
        {
            _ftpConfiguration = ftpConfiguration;
            _ftpConfigurationService = ftpConfigurationService;
            _ftpService = ftpService;
            _fileService = fileService;
            _backupService = backupService;
            _config = config;
        }

        /// <summary>
        /// Sends the backup the migration error left of the migrated database and the migration's log.
        /// </summary>
        public void UploadMigrationErrorsToHq(string associationName, ApplicationOption appOption, LocalAssociation localAssociation)
        {
            var migratedDatabase = Path.Combine(_backupService.GetMigratedDbZipPath(), _backupService.GetMigratedDbZipFileName(associationName));
            // "MigrationError" is the description part of the zip name. If the migrated database
            // zip is absent, the later existence filter still lets the logs go.
            Upload(associationName, appOption, localAssociation, "MigrationError", new List<string> { migratedDatabase, Path.Combine(_config.CommonAppPath, MigrationLogFileName) });
        }

        public void UploadErrorsToHq(string associationName, ApplicationOption appOption, LocalAssociation localAssociation, bool includeDatabase, string textDescription)
        {
            var files = new List<string>();
            if (includeDatabase)
            {
                var options = new BackupOptions { DatabaseName = associationName, BackupFolder = GetUploadFolder() };
                var response = _backupService.BackUp(options);
                // A failed backup does not stop the upload: it is logged, and the zip then holds
                // only the program log.
                if (response.IsSuccessful)
                {
                    files.Add(options.DestinationZipFilePath);
                }
                else
                {
                    Logger.Error("The database {0} could not be backed up for HQ: {1}", associationName, response.ErrorMessage);
                }
            }
            Upload(associationName, appOption, localAssociation, textDescription, files);
        }

        private void Upload(string associationName, ApplicationOption appOption, LocalAssociation localAssociation, string textDescription, List<string> files)
        {
            // The program log is always added. Where(File.Exists) skips any missing path, so an
            // absent backup or log shrinks the zip instead of failing it.
            files.Add(Path.Combine(_config.CommonAppPath, LogFileName));
            var existingFiles = files.Where(File.Exists).ToList();

            // Association number 42 and name "Lakeside" with description "MigrationError" give "42
            // Lakeside - MigrationError - " followed by the file stamp. A null association formats
            // as empty, so the name then starts with a space.
            var zipFileName = string.Format("{0} {1} - {2} - {3}.zip",
                                            localAssociation == null ? null : localAssociation.FENROVANAssociationNo,
                                            associationName, textDescription, DateTime.Now.GetFileStamp());
            var zipFilePath = Path.Combine(GetUploadFolder(), zipFileName);

            // The file service zips to its own path, and that zip is copied over any same-named
            // file in the upload folder before the original is deleted.
            var tempZip = _fileService.ZipFile(existingFiles);
            _fileService.Copy(tempZip, zipFilePath, true);
            File.Delete(tempZip);

            // The error site is reached as the association's packages are sent to HQ: its server
            // and account come from the association's application options.
            var hq = _ftpConfigurationService.CreateForAssociation(appOption, localAssociation);
            // This assignment mutates the injected configuration itself, not a copy.
            _ftpConfiguration.FtpAddress = hq.FtpAddress;
            _ftpConfiguration.Username = hq.Username;
            _ftpConfiguration.Password = hq.Password;

            // A destination folder is passed only when the configuration is the presenters'
            // FtpConfiguration; otherwise the upload gets null.
            var ftpConfiguration = _ftpConfiguration as FENROVAN.WinLabs.Presenters.FtpConfiguration;
            var destination = ftpConfiguration == null ? null : ftpConfiguration.DestinationPath;

            Logger.Info("Uploading {0} to HQ", zipFilePath);
            _ftpService.UploadFile(_ftpConfiguration, zipFilePath, destination, null);
        }

        private string GetUploadFolder()
        {
            // The folder's existence is ensured on every call, and the path CreateDirectory
            // returns is used.
            return _fileService.CreateDirectory(Path.Combine(_config.CommonAppPath, "ErrorUploads"));
        }
    }
}
