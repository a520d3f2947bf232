/*
 * Keeps a JSON map from local association name to the Access file that association was migrated
 * from, stored as MigratedDbs.txt in the migration log folder. MigrationFinished takes the file
 * path from the source connection string and upserts it under the destination association name.
 * GetAccessFile reads back the entry for the current configuration's association. Both go through
 * GetAccessFiles, which yields an empty map when the file is missing or deserializes to null, and
 * every write replaces the whole file.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLABS.Data.AccessMigration;

namespace FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.WriteServices
{
    public class MigrationAccessFileService
    {
        private readonly IJSONService _jsonService;

        public MigrationAccessFileService(IJSONService jsonService)
        {
            _jsonService = jsonService;
        }

        public void MigrationFinished(MigrationProviderParameters parameters, IConfiguration config)
        {
            var connectionStringBuilder = new DbConnectionStringBuilder();
            connectionStringBuilder.ConnectionString = parameters.SourceConnectionString;

            const string dataSource = "Data Source";

            // DbConnectionStringBuilder matches keys case-insensitively. With no Data Source key,
            // or an empty value, nothing is written. For "Provider=...;Data Source=club.mdb", the
            // stored path is club.mdb.
            if (!connectionStringBuilder.ContainsKey(dataSource)) {
                return;
            }

            var accessFiles = GetAccessFiles(config);
            var accessFile = connectionStringBuilder[dataSource] as string;

            if (string.IsNullOrEmpty(accessFile)) {
                return;
            }

            // The key comes from the destination configuration, while GetAccessFile looks up
            // config.LocalAssociationName, so both must name the same association for the entry to
            // round-trip.
            var name = parameters.DestinationConfig.LocalAssociationName;

            if (!accessFiles.ContainsKey(name)) {
                accessFiles.Add(name, accessFile);
            }
            else {
                accessFiles[name] = accessFile;
            }

            SetAccessFiles(accessFiles, config);
        }

        public string GetAccessFile(IConfiguration config)
        {
            var accessFiles = GetAccessFiles(config);
            var name = config.LocalAssociationName;

            if (accessFiles.ContainsKey(name)) {
                var accessFile = accessFiles[name];

                // Entries stored as empty strings are reported as null, the same as a missing
                // entry.
                if (string.IsNullOrEmpty(accessFile)) {
                    return null; //we don't want to return empty strings
                }

                return accessFile;
            }

            return null;
        }

        private Dictionary<string, string> GetAccessFiles(IConfiguration config)
        {
            var accessFilesPath = GetFile(config);

            if (!File.Exists(accessFilesPath)) {
                return new Dictionary<string, string>();
            }

            var accessFilesJson = File.ReadAllText(accessFilesPath);
            var accessFiles = _jsonService.DeserializeObject<Dictionary<string, string>>(accessFilesJson);

            if (accessFiles == null) {
                accessFiles = new Dictionary<string, string>();
            }

            return accessFiles;
        }

        private void SetAccessFiles(Dictionary<string, string> fileDic, IConfiguration config)
        {
            var accessFilesJson = _jsonService.SerializeObject(fileDic);

            File.WriteAllText(GetFile(config), accessFilesJson);
        }

        private string GetFile(IConfiguration config)
        {
            return Path.Combine(DataMigrationErrorLogger.GetLogPath(config), "MigratedDbs.txt");
        }
    }
}
