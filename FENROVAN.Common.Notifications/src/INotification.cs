using System;
namespace FENROVAN.Common.Notifications
{
    public interface INotification
    {
        String NotificationID { get; set; }
        String Message { get; set; }
        NotificationStatus Status { get; set; }
    }

    public enum NotificationStatus
    {
        Failed = -1,
        /// <summary>
        /// Zero, so an unset status reads as InProgress.
        /// </summary>
        InProgress = 0,
        Succeeded = 1,
        // The names the migration uses for the same three states.
        Critical = Failed,
        Info = InProgress,
        Success = Succeeded
    }
}
