/*
 * Collects notifications from a publisher and relays them to local listeners. Each constructor
 * subscribes the instance's HandleNotification to the publisher's Notify event and starts an empty
 * list. NotificationCenter stores each incoming notification and immediately raises
 * NotificationPushed with it. NotificationCenter2 only stores it, and raises NotificationPushed
 * only when a caller invokes its public PushNotification.
 */
using System;
using System.Collections.Generic;

namespace FENROVAN.Common.Notifications
{
    public class NotificationCenter
    {
        public string ID;
        public List<INotification> Notifications { get; set; }
        public event EventHandler<NotificationCenterPushEventArgs> NotificationPushed;
        public object Subscriber { get; set; }
        public INotificationPublisher Publisher { get; set; }

        public NotificationCenter(object subscriber, string caller, INotificationPublisher publisher)
        {
            ID = caller;
            Subscriber = subscriber;
            if (Notifications == null)
            {
                Notifications = new List<INotification>();
            }
            Publisher = publisher;
            // Publisher must be non-null or this throws; notifications fired before this
            // subscription are not seen.
            Publisher.Notify += HandleNotification;
        }

        void HandleNotification (object sender, NotificationEventArgs<INotification> e)
        {
            var n = e.Notification;
            // Stored before pushing, so a NotificationPushed handler already finds the note in
            // Notifications.
            Notifications.Add(n);
            PushNotification(n);
        }

        protected virtual void PushNotification(INotification note)
        {

            // Copying the event to a local avoids a race where the last subscriber detaches
            // between the null check and the call.
            var handler = NotificationPushed;
            if (handler != null)
            {
                handler(this, new NotificationCenterPushEventArgs(note));
            }
        }
    }

    public class NotificationCenter2
    {
        public string ID;
        public List<INotification> Notifications { get; set; }
        public event EventHandler<NotificationCenterPushEventArgs> NotificationPushed;
        public object Subscriber { get; set; }
        public INotificationPublisher Publisher { get; set; }

        public NotificationCenter2(object subscriber, string caller, INotificationPublisher publisher)
        {
            ID = caller;
            Subscriber = subscriber;
            if (Notifications == null)
            {
                Notifications = new List<INotification>();
            }
            Publisher = publisher;
            Publisher.Notify += HandleNotification;
        }

        void HandleNotification(object sender, NotificationEventArgs<INotification> e)
        {
            // Only records the note; listeners hear of it when PushNotification is called.
            Notifications.Add(e.Notification);
        }

        public virtual void PushNotification(INotification note)
        {

            var handler = NotificationPushed;
            if (handler != null)
            {
                handler(this, new NotificationCenterPushEventArgs(note));
            }
        }
    }

    public class NotificationCenterPushEventArgs : EventArgs
    {
        public INotification Notification { get; set; }
        public NotificationCenterPushEventArgs(INotification note)
        {
            Notification = note;
        }
    }
}
