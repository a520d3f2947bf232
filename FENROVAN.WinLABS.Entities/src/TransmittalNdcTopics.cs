/*
 * Groups fixed topic strings as constants; because they are const, their values are copied into
 * calling code at compile time, so changing one means rebuilding the code that uses it.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class TransmittalNdcTopics
    {
        public const string Transmittal = "Transmittal";
        public const string Backup = "Backup";
        public const string NationalDataChanges = "National Data Changes";
        public const string Memo = "Memo";
        public const string DataReview = "Data Review";
        public const string EftConfirmation = "EFT Confirmation";
        public const string Subject = "Subject";
        public const string Unknown = "Unknown";
        public const string MigrationLog = "MigrationLog";
    }
}
