namespace FENROVAN.WinLABS.Common.Events
{
    /// <summary>
    /// Marker for the arguments of an event raised through IDomainEvents.
    /// </summary>
    public interface IDomainEvent
    {
    }
}
