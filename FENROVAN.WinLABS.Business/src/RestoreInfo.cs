using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// What is known about a backup before it is restored: its header, where it is unzipped, and
    /// whether a database of that association already exists (with its options).
    /// </summary>
    public class RestoreInfo
    {
        public RestoreInfo()
        {
            // A restore over an existing database backs it up first unless a caller turns this off.
            AutoBackup = true;
        }

        public RestoreHeader Header { get; set; }

        public bool AlreadyExists { get; set; }

        public string TemporaryUnzipPath { get; set; }

        /// <summary>
        /// The options of the existing database; null when none exists.
        /// </summary>
        public ApplicationOption ExistingOptions { get; set; }

        public bool AutoBackup { get; set; }

        public bool DoNotAttemptUpgrade { get; set; }
    }
}
