/*
 * Routes events to subscribers kept in two lists, plain callbacks and handler objects. Each list
 * is created on its first Register and set back to null by the Clear methods. Raise calls the
 * matching handlers first and then the matching callbacks, each group in registration order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FENROVAN.WinLABS.Common.Events
{
    public class DomainEvents : IDomainEvents
    {
        private List<Delegate> _actions;
        private List<IHandler> _handlers;

        public void Register<T>(Action<T> callback) where T : IDomainEvent
        {
            if (_actions == null)
                _actions = new List<Delegate>();

            // Duplicates are allowed, so a callback added twice runs twice on each Raise.
            _actions.Add(callback);
        }

        public void Register<T>(IHandler<T> handler) where T : IDomainEvent
        {
            if (_handlers == null)
                _handlers = new List<IHandler>();

            _handlers.Add(handler);
        }

        public void Unregister<T>(Action<T> callback) where T : IDomainEvent
        {
            if (_actions == null)
                _actions = new List<Delegate>();

            // Removes only the first equal delegate and does nothing when none matches; a list
            // created just before this stays empty.
            _actions.Remove(callback);
        }

        public void Unregister<T>(IHandler<T> handler) where T : IDomainEvent
        {
            if (_handlers == null)
                _handlers = new List<IHandler>();

            _handlers.Remove(handler);
        }


        public void Clear()
        {
            ClearCallbacks();
            ClearHandlers();
        }

        public void ClearCallbacks()
        {
            _actions = null;
        }

        public void ClearHandlers()
        {
            _handlers = null;
        }

        public void Raise<T>(T args) where T : IDomainEvent
        {
            if (_handlers != null)
            {
                // Matching uses the compile-time T passed to Raise. ConvertAll builds a separate
                // list in which handlers that are not IHandler<T> become nulls, and the next line
                // drops those nulls.
                var handlers = _handlers.ConvertAll(h => h as IHandler<T>);
                var availableHandlers = handlers.Where(h => h != null);

                foreach (var handler in availableHandlers)
                {
                    handler.Handle(args);
                }

            }

            if (_actions != null)
            {
                foreach (var action in _actions)
                {
                    // The type test keeps callbacks registered for other event types from being
                    // called with this argument.
                    if (action is Action<T>)
                    {
                        ((Action<T>)action)(args);
                    }
                }
            }
        }
    }
}
