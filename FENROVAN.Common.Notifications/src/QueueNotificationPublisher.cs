/*
 * Base publisher that queues and broadcasts notifications. Construction runs Startup, which
 * creates the queue, manifest and failed-item list, then calls the derived BuildManifest. Derived
 * classes supply DoWork and report through FireNotification.
 */
using System;
using System.Collections.Generic;

namespace FENROVAN.Common.Notifications
{
    public abstract class QueueNotificationPublisher : INotificationPublisher
    {
        public Queue<INotification> Notifications { get; set; }

        public List<Process> NotificationManifest { get; set; }

        protected List<object> FailedItems { get; set; }

        public event EventHandler<NotificationEventArgs<INotification>> Notify;

        public EventHandler<NotificationCompletionArgs> MigrationCompleted;

        public void FireNotification(INotification note)
        {
            var handler = Notify;
            // With no Notify subscribers the note is dropped, not queued.
            if (handler != null)
            {
                this.Notifications.Enqueue(note);
                handler(this, new NotificationEventArgs<INotification>(note));
            }
        }

        public abstract void DoWork(object parameters);

        public abstract void DoWork();

        public void DoWork(Action action)
        {
            action();
        }

        protected abstract void BuildManifest();
        protected QueueNotificationPublisher()
        {
            Startup();
        }

        protected void Startup()
        {
            Notifications = new Queue<INotification>();
            NotificationManifest = new List<Process>();
            FailedItems = new List<object>();
            // Runs after the collections exist, so overrides can add to NotificationManifest; when
            // reached from the constructor it precedes any derived constructor body.
            BuildManifest();
        }
    }
}
