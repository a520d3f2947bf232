namespace FENROVAN.Common.Notifications
{
    /// <summary>
    /// Marks the parameters handed to QueueNotificationPublisher.DoWork(object); each publisher
    /// reads the members it needs from them.
    /// </summary>
    public interface IQueueNotificationPublisherParams
    {
    }
}
