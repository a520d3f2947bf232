/*
 * Settings for one backup run. BackupProcessor reads the database name, destination zip path,
 * non-transmitting flag, single-user mode and silent flag from it.
 */
namespace FENROVAN.WinLABS.Business
{
    public class BackupOptions
    {
        public BackupOptions()
        {
            // Silent is the default, so BackUp adds a success message only when a caller sets this
            // to false.
            IsSilent = true;
        }

        public bool UseSingleUserMode { get; set; }

        public string FileNamePrefix { get; set; }


        public string DatabaseName { get; set; }

        public string ZipFileName { get; set; }

        public bool IsNonTransmitting { get; set; }

        public bool IsSilent { get; set; }

        public string BackupFolder { get; set; }

        public string DestinationZipFilePath { get; set; }
    }
}
