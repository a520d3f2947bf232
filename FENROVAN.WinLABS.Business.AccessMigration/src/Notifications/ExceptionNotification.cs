/*
 * A notification that carries an exception along with its id, message and status. All four values
 * come from the constructor and can still be set afterwards.
 */
using FENROVAN.Common.Notifications;

namespace FENROVAN.WinLABS.Business.AccessMigration.Notifications
{
    public class ExceptionNotification : INotification
    {
        public ExceptionNotification(string id, string message, NotificationStatus status, System.Exception exception)
        {
            NotificationID = id;
            Message = message;
            Status = status;
            Exception = exception;
        }

        public string NotificationID { get; set; }

        public string Message { get; set; }

        public NotificationStatus Status { get; set; }

        public System.Exception Exception { get; set; }
    }
}
