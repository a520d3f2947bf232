/*
 * A progress notification for one migration step, carrying the step's type and optional record
 * counts. Total, processed and failed counts default to null when they are not given.
 */
using FENROVAN.Common.Notifications;

namespace FENROVAN.WinLABS.Business.AccessMigration.Notifications
{
    public class MigrationNotification : INotification
    {
        public MigrationNotification(string id, string message, NotificationStatus status, MigrationProcessTypes migrationProcessType, long? totalRecords = null, long? processedRecords = null, long? failedRecords = null)
        {
            NotificationID = id;
            Message = message;
            Status = status;
            MigrationProcessType = migrationProcessType;
            TotalRecords = totalRecords;
            ProcessedRecords = processedRecords;
            FailedRecords = failedRecords;
        }

        public string NotificationID { get; set; }

        public string Message { get; set; }

        public NotificationStatus Status { get; set; }

        public MigrationProcessTypes MigrationProcessType { get; set; }

        public long? TotalRecords { get; set; }

        public long? ProcessedRecords { get; set; }

        public long? FailedRecords { get; set; }

        /// <summary>
        /// A null ProcessedRecords reads as 0, so a notification built without counts reports row
        /// 0. With ProcessedRecords set to 250, it reports 250.
        /// </summary>
        public long CurrentRowNumber { get { return ProcessedRecords.GetValueOrDefault(); } }
    }
}
