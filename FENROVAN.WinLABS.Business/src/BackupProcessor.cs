/*
 * Builds a backup zip. It gathers inbox and outbox files from the application options, writes a
 * JSON restore header to a temporary file, backs up the database, and zips everything under InBox,
 * OutBox and Database folders at the destination path. Progress goes through one callback in two
 * phases: first a count per file added, then a percentage during the zip save, driven by the
 * DotNetZip SaveProgress event. BackUp sets _totalFileCount and clears _entriesSaved before
 * saving, and the event handler reads both. Any exception becomes an error message on the returned
 * response rather than propagating.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data.SqlClient;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;
using Ionic.Zip;
using System.Linq;
using FENROVAN.WinLABS.Business.DatabaseServices;

namespace FENROVAN.WinLABS.Business
{
    public class BackupProcessor
    {
        private readonly IApplicationOptionService _optionService;
        private readonly LocalAssociationProvider _localAssociationProvider;
        private readonly IVersionProvider _versionProvider;
        private readonly DatabaseService _databaseService;
        private readonly IJSONService _jsonService;
        private readonly IConfiguration _config;
        /// <summary>
        /// Receives (message, current, total). While files are added, total is _totalFileCount;
        /// during the save, total is 100.
        /// </summary>
        private readonly Action<string, int, int> _onProgress;
        /// <summary>
        /// Inbox count plus outbox count plus 2 for the version file and the database backup file.
        /// For example, 3 inbox and 2 outbox files give 7.
        /// </summary>
        private int _totalFileCount;

        /// <summary>
        /// Distinct entry names seen by the save handler. Count minus one is the number of entries
        /// treated as finished.
        /// </summary>
        private readonly List<string> _entriesSaved = new List<string>();

        public BackupProcessor(LocalAssociationProvider localAssociationProvider,
            IVersionProvider versionProvider,
            IConfiguration config,
            DatabaseService databaseService,
            IJSONService jsonService,
            Action<string, int, int> onProgress, IApplicationOptionService optionService)
        {
            _localAssociationProvider = localAssociationProvider;
            _versionProvider = versionProvider;
            _config = config;
            _databaseService = databaseService;
            _jsonService = jsonService;
            _onProgress = onProgress;
            _optionService = optionService;
        }

        /// <summary>
        /// The steps run in order: create the folder, read the files, write the header, back up the
        /// database, zip, then delete the two temporary files. A throw at any step skips the
        /// remaining steps, including the deletes, and yields "BackUp Failed".
        /// </summary>
        public SaveResponse BackUp(BackupOptions options)
        {
            var databaseName = options.DatabaseName;
            var destinationZipFilePath = options.DestinationZipFilePath;
            var isNonTransmitting = options.IsNonTransmitting;

            var saveResponse = new SaveResponse();

            try
            {
                _onProgress("Starting", 1, 100);
                CreateFolder(destinationZipFilePath);

                var option = _optionService.GetOption();
                var inBoxFiles = _optionService.GetInBoxFiles(option);
                var outBoxFiles = _optionService.GetOutBoxFiles(option);

                _totalFileCount = inBoxFiles.Length + outBoxFiles.Length + 2;
                _entriesSaved.Clear();

                // First() throws when there is no local association, and that ends up as the
                // failure message.
                var localAssociation = _localAssociationProvider.Get().First();
                var versionFile = CreateVersionFile(localAssociation, isNonTransmitting);
                var backupDatabaseResult = _databaseService.BackupDatabase(databaseName, options.UseSingleUserMode);
                CreateZipFile(inBoxFiles, outBoxFiles, backupDatabaseResult, versionFile, destinationZipFilePath);

                // The temporary files are deleted only after CreateZipFile returns. The zip reads
                // added files when Save runs, so they must still exist until then.
                File.Delete(backupDatabaseResult.BackupFilePath);
                File.Delete(versionFile);

                if (!options.IsSilent)
                {
                    saveResponse.AddInformationMessage("Backup file created at " + destinationZipFilePath);
                }
            }
            catch (Exception ex)
            {
                saveResponse.AddErrorMessage("BackUp Failed");
                Logger.Error(ex);
            }

            return saveResponse;
        }

        private static void CreateFolder(string zipFileName)
        {
            var folderName = Path.GetDirectoryName(zipFileName);
            // Path.GetDirectoryName returns null for a root path. Directory.Exists(null) is false,
            // so the null check is what keeps CreateDirectory from being called with null.
            if (!Directory.Exists(folderName) && folderName != null)
            {
                Directory.CreateDirectory(folderName);
            }
        }

        private void CreateZipFile(string[] inBoxFiles, string[] outBoxFiles, BackupDatabaseResult backupDatabaseResult, string versionFile, string zipFileName)
        {
            using (var zip = new ZipFile())
            {
                // -1 turns off parallel deflate. Throw makes any per-entry error escape Save,
                // where BackUp catches it.
                zip.ParallelDeflateThreshold = -1;
                zip.ZipErrorAction = ZipErrorAction.Throw;
                zip.SaveProgress += zip_SaveProgress;

                var fileprogress = 0;

                foreach (var inboxFile in inBoxFiles)
                {
                    zip.AddFile(inboxFile, "InBox");
                    fileprogress++;
                    _onProgress("Backing up files", fileprogress, _totalFileCount);
                }

                foreach (var outboxFile in outBoxFiles)
                {
                    zip.AddFile(outboxFile, "OutBox");
                    fileprogress++;
                    _onProgress("Backing up files", fileprogress, _totalFileCount);
                }

                var versionEntry = zip.AddFile(versionFile, "Database");
                // The temporary file has a random name, so the entry is renamed. RestoreInfoReader
                // finds the header by looking for "version.txt" in the extracted file names.
                versionEntry.FileName = @"Database\version.txt";
                fileprogress++;
                _onProgress("Backing up files", fileprogress, _totalFileCount);

                // The database backup keeps its own file name inside the Database folder.
                zip.AddFile(backupDatabaseResult.BackupFilePath, "Database");
                fileprogress++;
                _onProgress("Backing up files", fileprogress, _totalFileCount);

                zip.Save(zipFileName);
            }
        }

        /// <summary>
        /// Serialises a RestoreHeader to a new temporary file and returns its path; BackUp deletes
        /// that file after zipping. The version number comes from the first version record.
        /// DatabaseName and the logical name are both derived from the association name.
        /// </summary>
        private string CreateVersionFile(LocalAssociation localAssociation, bool nonTransmittingCopy)
        {
            var tempFilePath = Path.GetTempFileName();

            var version = new Entities.Version();
            version.VersionNumber = _versionProvider.Get().First().VersionNumber;

            var associationName = localAssociation.AssociationName;
            var localAssociationId = localAssociation.Id;

            var restoreHeader = new RestoreHeader
            {
                IsNonTransmitting = nonTransmittingCopy,
                AssociationName = associationName,
                AssociationId = localAssociationId,
                AppVersion = AssemblyUtility.GetEntryAssemblyVersion().ToString(),
                Version = version,
                LogicalName = _databaseService.GetLogicalDatabaseName(associationName),
                BackupDate = DateTime.Now,
                DatabaseName = associationName,
                LastTransmittalBatchNo = localAssociation.LastTransmittalBatchNo,
                LastTransmittalDate = localAssociation.LastTransmittalDate,
                LastDatabaseChangeDate = localAssociation.LastDatabaseChangeDate,
                LastCommunicationDate = localAssociation.LastCommunication
            };

            var backupJSON = _jsonService.SerializeObject(restoreHeader);

            using (var outputFile = File.CreateText(tempFilePath))
            {
                outputFile.Write(backupJSON);
            }

            return tempFilePath;
        }

        /// <summary>
        /// Events with no current entry are ignored. Each entry name is recorded once, and all
        /// entries before the current one count as done. With 7 files and the third entry half
        /// written: GetPercentage(2,7) gives 29, GetPercentage(1,7) gives 14, and 14 × 0.5
        /// truncates to 7, so 36 is reported.
        /// </summary>
        private void zip_SaveProgress(object sender, SaveProgressEventArgs e)
        {
            if (e.CurrentEntry == null)
            {
                return;
            }
            var fileName = e.CurrentEntry.FileName;

            if (!_entriesSaved.Contains(fileName))
            {
                _entriesSaved.Add(fileName);
            }

            var entryProgressPercent = GetPercentage(_entriesSaved.Count - 1, _totalFileCount);

            // Events reporting no bytes to transfer produce no callback, which avoids dividing by
            // zero.
            if (e.TotalBytesToTransfer > 0)
            {
                var percentage = (decimal)e.BytesTransferred / e.TotalBytesToTransfer;

                var entryPercentOfTotalPercent = GetPercentage(1, _totalFileCount) * percentage;

                var percentageToWrite = entryProgressPercent + (int)entryPercentOfTotalPercent;
                // Zero results are not reported, so the bar is never pushed back to 0 during the
                // save.
                if (percentageToWrite == 0)
                {
                    return;
                }
                _onProgress(fileName, percentageToWrite, 100);
            }
        }

        /// <summary>
        /// Convert.ToInt32 on a decimal rounds to the nearest integer, with halves going to the
        /// even neighbour: 1/8 gives 12.5, which becomes 12. A zero bottom would throw, but
        /// _totalFileCount is at least 2.
        /// </summary>
        private int GetPercentage(decimal top, decimal bottom)
        {
            var equation = top / bottom;
            var equation2 = (equation * (decimal)100);
            var returnValue = Convert.ToInt32(equation2);
            return returnValue;
        }
    }
}
