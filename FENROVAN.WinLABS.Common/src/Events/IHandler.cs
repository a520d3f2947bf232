/*
 * A typed handler contract; the contravariant T lets a base-event handler serve derived events.
 */
namespace FENROVAN.WinLABS.Common.Events
{
    public interface IHandler<in T> : IHandler where T : IDomainEvent
    {
        void Handle(T args);
    }
}
