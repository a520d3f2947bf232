/*
 * Carries application-wide settings as one object: it extends IDatabaseConfiguration, so
 * connection strings travel with paths, the local association's identity, role and environment
 * flags, the selected year, migration state and FTP details for migration errors.
 */
namespace FENROVAN.WinLABS.Common
{
    public interface IConfiguration : IDatabaseConfiguration
    {
        string ApplicationStartupPath { get;  set; }
        long LocalAssociationId { get; set; }
        short LocalAssociationNationalIdPrefix { get; set; }
        string LocalAssociationName { get; set; }

        bool TransmitDeletesToAS400 { get; set; }

        bool IsAdmin { get; set; }

        /// <summary>
        /// Typed as object, so callers must cast it to the concrete association type.
        /// </summary>
        object LocalAssociation { get; set; }

        bool IsTest { get; set; }

        bool IsNetworkAdmin { get; set; }

        string NetworkShare { get; set; }

        string CommonAppPath { get; set; }

        string CommonUserDocumentsPath { get; set; }

        string SelectedYear { get; set; }

        /// <summary>
        /// The three folder properties are get-only, so their values come from the implementation
        /// and cannot be assigned through this interface.
        /// </summary>
        string SystemBackupFolder { get; }

        string SystemRestoreFolder { get; }

        string CommonFENROVANFolder { get; }

        string ReportDll { get; set; }

        bool NeedsMigration { get; set; }

        string Environment { get; set; }

        bool NeedsSQLInstallationCheck { get; set; }

        string UpgradingToVersion { get; set; }

        //Network Location of data files
        string LocationOfDataFiles { get; set; }

        IFtpConfiguration MigrationErrorFtp { get; set; }
    }
}
