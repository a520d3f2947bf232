/*
 * A publish/subscribe contract keyed by event type: callers register or unregister an Action<T>
 * callback or an IHandler<T> object, clear registrations, and Raise<T> a typed event.
 */
using System;
using StructureMap;

namespace FENROVAN.WinLABS.Common.Events
{
    public interface IDomainEvents
    {
        void Register<T>(Action<T> callback) where T : IDomainEvent;
        void Register<T>(IHandler<T> handler) where T : IDomainEvent;

        void Unregister<T>(Action<T> callback) where T : IDomainEvent;
        void Unregister<T>(IHandler<T> handler) where T : IDomainEvent;

        void Clear();
        void ClearCallbacks();
        void ClearHandlers();

        void Raise<T>(T args) where T : IDomainEvent;
    }
}
