/*
 * Generic event payload whose Notification is set once in the constructor.
 */
using System;

namespace FENROVAN.Common.Notifications
{
    public class NotificationEventArgs<T> : EventArgs
    {
        public T Notification { get; private set; }
        public NotificationEventArgs(T notification)
        {
            this.Notification = notification;
        }

    }
}
