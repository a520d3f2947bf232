/*
 * Holds application settings as settable properties, and Newtonsoft.Json skips the members marked
 * JsonIgnore when it serializes or reads them. Three computed folder properties build paths under
 * the network share or the common user documents path. Each of them creates its folder on every
 * read where the folder is missing, so reading them touches the file system. FtpConfiguration is a
 * plain holder of FTP destination and login values.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLabs.Presenters
{
    public class Configuration : IConfiguration, IDatabaseConfiguration
    {
        public string ActiveConnectionString { get; set; }

        public string BaseConnectionString { get; set; }

        public string ProviderName { get; set; }

        public string ApplicationStartupPath { get; set; }

        public long LocalAssociationId { get; set; }

        public short LocalAssociationNationalIdPrefix { get; set; }

        public string LocalAssociationName { get; set; }

        public bool TransmitDeletesToAS400 { get; set; }

        public bool IsAdmin { get; set; }

        [JsonIgnore]
        public object LocalAssociation { get; set; }

        public bool IsTest { get; set; }

        public string NetworkShare { get; set; }

        public string CommonAppPath { get; set; }

        public string CommonUserDocumentsPath { get; set; }

        public string SelectedYear { get; set; }

        [JsonIgnore]
        public string SystemBackupFolder
        {
            get
            {
                // Backups go to NetworkShare when it is set, else to CommonUserDocumentsPath. If
                // both are null, Path.Combine throws ArgumentNullException.
                string result = string.IsNullOrEmpty(NetworkShare) ? CommonUserDocumentsPath : NetworkShare;
                // The literal contains a backslash, so two nested folders are appended: a share of
                // X:\Data becomes X:\Data\FENROVAN\Backups.
                result = Path.Combine(result, "FENROVAN\\Backups");
                // The getter itself creates the directory, so any read of this property creates
                // the folder when it is absent.
                if (!Directory.Exists(result))
                {
                    Directory.CreateDirectory(result);
                }

                return result;
            }
        }

        [JsonIgnore]
        public string SystemRestoreFolder
        {
            get
            {
                // This uses the same share-or-documents choice as SystemBackupFolder, so backup
                // and restore folders always sit side by side under one FENROVAN folder.
                string result = string.IsNullOrEmpty(NetworkShare) ? CommonUserDocumentsPath : NetworkShare;
                result = Path.Combine(result, "FENROVAN\\Restore");
                if (!Directory.Exists(result))
                {
                    Directory.CreateDirectory(result);
                }

                return result;
            }
        }

        [JsonIgnore]
        public string CommonFENROVANFolder
        {
            get
            {
                // Unlike the backup and restore folders, this one ignores NetworkShare and always
                // sits under CommonUserDocumentsPath.
                string result = Path.Combine(CommonUserDocumentsPath, "FENROVAN");
                if (!Directory.Exists(result))
                {
                    Directory.CreateDirectory(result);
                }

                return result;
            }
        }

        public string ReportDll { get; set; }

        public bool NeedsMigration { get; set; }

        public string Environment { get; set; }

        public bool NeedsSQLInstallationCheck { get; set; }

        public string UpgradingToVersion { get; set; }

        public string LocationOfDataFiles { get; set; }

        [JsonIgnore]
        public IFtpConfiguration MigrationErrorFtp { get; set; }

        [JsonIgnore]
        public bool IsNetworkAdmin { get; set; }
    }

    public class FtpConfiguration : IFtpConfiguration
    {
        public string DestinationPath { get; set; }

        public string FtpAddress { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }
    }
}
