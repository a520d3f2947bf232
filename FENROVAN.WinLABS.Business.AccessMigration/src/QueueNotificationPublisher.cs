/*
 * Keeps notifications in a queue, raises them through the Notify event, and holds the process
 * manifest and failed-item list used by its subclasses. Startup fills the manifest through the
 * BuildManifest hook.
 */
using System;
using System.Collections.Generic;
using FENROVAN.Common.Notifications;

namespace FENROVAN.WinLABS.Business.AccessMigration
{
  public abstract class QueueNotificationPublisher : INotificationPublisher
  {
    public Queue<INotification> Notifications { get; set; }

    public List<Process> NotificationManifest { get; set; }

    protected List<object> FailedItems { get; set; }

    public EventHandler<NotificationCompletionArgs> MigrationCompleted;

    protected QueueNotificationPublisher()
    {
      Notifications = new Queue<INotification>();
      NotificationManifest = new List<Process>();
      FailedItems = new List<object>();
    }

    public event EventHandler<NotificationEventArgs<INotification>> Notify;

    public void FireNotification(INotification note)
    {
      // A note sent while nothing is subscribed is dropped and not queued, so the queue holds only
      // notes that were delivered; copying the handler keeps the check and the call on the same
      // delegate.
      var handler = Notify;
      if (handler == null)
      {
        return;
      }

      Notifications.Enqueue(note);

      handler(this, new NotificationEventArgs<INotification>(note));
    }

    public abstract void DoWork(Object parameters);

    public abstract void DoWork();

    public void DoWork(Action action)
    {
      action();
    }

    public void Startup()
    {
      BuildManifest();
    }

    protected abstract void BuildManifest();
  }
}
