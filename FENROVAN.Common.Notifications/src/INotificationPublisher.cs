/*
 * Contract for a source that raises Notify for each fired notification and carries a list of
 * Process entries.
 */
using System;
using System.Collections.Generic;

namespace FENROVAN.Common.Notifications
{
    public interface INotificationPublisher
    {
        event EventHandler<NotificationEventArgs<INotification>> Notify;

        List<Process> NotificationManifest { get; set; }

        void FireNotification(INotification note);
    }
}
