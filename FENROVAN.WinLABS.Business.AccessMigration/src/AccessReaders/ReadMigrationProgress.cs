using FENROVAN.WinLABS.Business.AccessMigration.Notifications;

namespace FENROVAN.WinLABS.Business.AccessMigration.AccessReaders
{
    public class ReadMigrationProgress
    {
        public readonly MigrationProcessBase Process;

        public readonly long TotalRecords;
        public readonly long ProcessedRecords;
        public readonly long Failures;

        /// <summary>
        /// Every row read is either processed or failed, so 7 processed plus 2 failed puts the
        /// reader at row 9.
        /// </summary>
        public long CurrentRowNumber { get { return ProcessedRecords + Failures; } }

        public ReadMigrationProgress(MigrationProcessBase process, long totalRecords, long processedRecords, long failures)
        {
            Process = process;
            TotalRecords = totalRecords;
            ProcessedRecords = processedRecords;
            Failures = failures;
        }
    }
}
