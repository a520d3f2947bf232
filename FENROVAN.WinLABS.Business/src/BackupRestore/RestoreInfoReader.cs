/*
 * Reads the restore header from files already extracted from a backup and compares it with the
 * databases that exist. It returns a RestoreInfo holding the header, whether a database of that
 * name exists, the folder to unzip into, and that database's options. It throws when no version
 * file is listed, when the matching database is in single mode, or when the zip path has no file
 * name.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Ionic.Zip;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.BackupRestore
{
    public class RestoreInfoReader : IRestoreInfoReader
    {
        private readonly IJSONService _jsonService;
        private readonly IDatabaseService _databaseService;
        private readonly IApplicationOptionService _applicationOptionService;
        private readonly IConfiguration _config;

        public RestoreInfoReader(IJSONService jsonService,
            IDatabaseService databaseService,
            IApplicationOptionService applicationOptionService, IConfiguration config)
        {
            _jsonService = jsonService;
            _databaseService = databaseService;
            _applicationOptionService = applicationOptionService;
            _config = config;
        }

        public RestoreInfo GetRestoreInfo(List<string> backupFileList, string zipFilePath)
        {
            string restoreVersionFile = null;
            // The match is an ordinal, case-sensitive substring test. If several names match, the
            // last one wins.
            foreach (var fileName in backupFileList)
            {
                if (fileName.Contains("version.txt"))
                {
                    restoreVersionFile = fileName;
                }
            }

            if (string.IsNullOrWhiteSpace(restoreVersionFile))
            {
                throw new Exception("The backup is not formatted correctly");
            }

            // The list entries must be readable paths on disk, not just entry names.
            var jsonText = File.ReadAllText(restoreVersionFile);

            var header = _jsonService.DeserializeObject<RestoreHeader>(jsonText);

            var databases = _databaseService.Get();

            // Database names are matched case-insensitively against the association name.
            var existingDatabase = databases.FirstOrDefault(db => db.Name.Equals(header.AssociationName, StringComparison.InvariantCultureIgnoreCase));

            var alreadyExists = existingDatabase != null;
            if (alreadyExists)
            {
                if (existingDatabase.IsSingleMode)
                {
                    throw new Exception("The existing database is locked");
                }

                var existingOptions = _applicationOptionService.GetOption(header.AssociationName);
                // Replaces whatever location the header carried with the existing database's
                // current data folder.
                header.OriginalLocationOfDataFiles = existingOptions.LocationOfDataFiles;
            }

            // Uses the same case-insensitive name search as above, so it finds options whenever
            // alreadyExists is true.
            var existingDbOption = GetExistingDbOptions(header.AssociationName);

            var zipFileName = Path.GetFileNameWithoutExtension(zipFilePath);
            if (string.IsNullOrWhiteSpace(zipFileName))
            {
                throw new Exception("The backup file must have a name");
            }
            // For example, a zip path ending in Club.zip gives the folder Club under the system
            // restore folder.
            var restoreToPath = Path.Combine(_config.SystemRestoreFolder, zipFileName);

            return new RestoreInfo
            {
                Header = header,
                AlreadyExists = alreadyExists,
                TemporaryUnzipPath = restoreToPath,
                ExistingOptions = existingDbOption
            };
        }

        /// <summary>
        /// Returns null when no database has that name. RestorePostDbService treats null as meaning
        /// there are no existing options.
        /// </summary>
        private ApplicationOption GetExistingDbOptions(string associationName)
        {
            var databases = _databaseService.Get();

            foreach (var database in databases)
            {
                if (string.Equals(database.Name, associationName, StringComparison.InvariantCultureIgnoreCase))
                {
                    return _applicationOptionService.GetOption(database.Name);
                }
            }
            return null;
        }
    }
}
