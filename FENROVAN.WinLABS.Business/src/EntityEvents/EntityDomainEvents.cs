/*
 * Collects entity save and delete notifications per entity type and id, and delivers them to
 * handlers registered for that type, either at once or when the ambient System.Transactions
 * transaction completes. Register and Unregister keep typed handlers in lists keyed by the entity
 * type's full name. QueueAndRaiseEvents stores the latest event for an entity and then reaches
 * RaiseEvents, which drains every queued event of every type. The shared dictionaries are touched
 * only under _syncObject, while handlers run outside it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using FENROVAN.WinLABS.Common.Events;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.EntityEvents
{
    public class EntityDomainEvents : IEntityDomainEvents
    {
        /// <summary>
        /// Pending events go from entity type full name to entity id to the most recent event; a
        /// second save before raising replaces the first.
        /// </summary>
        private readonly Dictionary<string, EntityArgDictionary> _queue = new Dictionary<string, EntityArgDictionary>();
        private readonly object _syncObject = new object();
        /// <summary>
        /// Handlers per entity type full name, kept in registration order, which is also the order
        /// they are invoked.
        /// </summary>
        private readonly Dictionary<string, DelegateList> _actionDictionary = new Dictionary<string, DelegateList>();

        public void Register<TEntity>(Action<EntitySavedEventArgs<TEntity>> eventMethod) where TEntity : IEntity
        {
            lock (_syncObject)
            {
                var list = GetDelegateList<TEntity>();
                // The typed handler is wrapped so RaiseEvents can call it with an IDomainEvent;
                // the original is kept so Unregister can find it by delegate equality.
                var holder = new DelegateHolder(eventMethod, i => eventMethod(i as EntitySavedEventArgs<TEntity>));
                list.Add(holder);
            }
        }

        public void Unregister<TEntity>(Action<EntitySavedEventArgs<TEntity>> eventMethod) where TEntity : IEntity
        {
            lock (_syncObject)
            {
                var list = GetDelegateList<TEntity>();
                // Only the first matching holder is removed, so a handler registered twice stays
                // subscribed once after one Unregister.
                var holder = list.FirstOrDefault(a => a.Original == eventMethod);
                if (holder != null)
                {
                    list.Remove(holder);
                }
            }
        }

        public void QueueAndRaiseEvents<TEntity>(TEntity entity, bool wasDeleted) where TEntity : IEntity
        {
            var ambientTransaction = Transaction.Current;
            QueueAndRaiseEvents(ambientTransaction, entity, wasDeleted);
        }

        public void QueueAndRaiseEvents<TEntity>(Transaction ambient, TEntity entity, bool wasDeleted) where TEntity : IEntity
        {
            // Queuing first means the immediate path raises this event together with anything else
            // already pending.
            QueueEvent(entity, wasDeleted);

            if (ambient == null)
            {
                RaiseEvents();
            }
            else
            {
                IDomainEvent queued;
                lock (_syncObject)
                {
                    // The exact event object just queued is captured so the abort handler can tell
                    // it apart from one queued by a later save of the same entity.
                    GetEntityList<TEntity>().TryGetValue(entity.Id, out queued);
                }
                // Each save inside the transaction attaches its own handler; the first one to run
                // after commit drains the whole queue, and later ones find it empty.
                ambient.TransactionCompleted += (s, e) =>
                {
                    // An aborted transaction removes the event it queued, unless a later save has
                    // already replaced it.
                    if (e.Transaction.TransactionInformation.Status == TransactionStatus.Aborted)
                    {
                        lock (_syncObject)
                        {
                            var list = GetEntityList<TEntity>();
                            IDomainEvent current;
                            if (list.TryGetValue(entity.Id, out current) && ReferenceEquals(current, queued))
                            {
                                list.Remove(entity.Id);
                            }
                        }
                        return;
                    }
                    // Any status other than Aborted, including Committed and InDoubt, raises all
                    // pending events, not only this entity's.
                    RaiseEvents();
                };
            }
        }

        private void QueueEvent<TEntity>(TEntity entity, bool wasDeleted) where TEntity : IEntity
        {
            lock (_syncObject)
            {
                var list = GetEntityList<TEntity>();
                if (list.ContainsKey(entity.Id))
                {
                    list.Remove(entity.Id);
                }
                var entityArgs = new EntitySavedEventArgs<TEntity>(entity, wasDeleted);
                list.Add(entity.Id, entityArgs);
            }
        }

        private void RaiseEvents()
        {
            var internalList = new List<WorkData>();
            lock (_syncObject)
            {
                foreach (var key in _queue.Keys)
                {
                    var dictionary = _queue[key];
                    // Events whose type has no registered handler still produce a work item with
                    // no actions, and they are dropped when the queue is cleared.
                    var delegateList = GetDelegateList(key);
                    foreach (var id in dictionary.Keys)
                    {
                        var arg = dictionary[id];
                        var actions = new List<Action<IDomainEvent>>();
                        foreach (var entry in delegateList)
                        {
                            var converted = entry.Converted;
                            if (converted != null)
                            {
                                actions.Add(converted);
                            }
                        }
                        var workData = new WorkData(actions, arg);
                        internalList.Add(workData);
                    }
                    dictionary.Clear();
                }
            }
            //// This is outside of the lock so that downstream events
            //// don't have deadlock risks
            foreach (var workData in internalList)
            {
                // A handler that throws stops the remaining handlers and work items; because the
                // queue is already cleared, those events are not raised later.
                foreach (var action in workData.Actions)
                {
                    action(workData.Arg);
                }
            }
        }
        
        private EntityArgDictionary GetEntityList<TEntity>() where TEntity : IEntity
        {
            EntityArgDictionary list;
            var key = GetEntityKey<TEntity>();
            if (!_queue.TryGetValue(key, out list))
            {
                list = new EntityArgDictionary();
                _queue.Add(key, list);
            }
            return list;
        }

        private DelegateList GetDelegateList<TEntity>() where TEntity : IEntity
        {
            var key = GetEntityKey<TEntity>();
            return GetDelegateList(key);
        }

        private DelegateList GetDelegateList(string key)
        {
            DelegateList list;
            if (!_actionDictionary.TryGetValue(key, out list))
            {
                list = new DelegateList();
                _actionDictionary.Add(key, list);
            }
            return list;
        }

        private static string GetEntityKey<TEntity>() where TEntity : IEntity
        {
            // Keys come from the generic argument, not the runtime type: Register<Person> handlers
            // receive only events queued through QueueAndRaiseEvents<Person>.
            var ret = typeof(TEntity).FullName;
            return ret;
        }

        private class EntityArgDictionary : Dictionary<long, IDomainEvent>
        {
        }

        private class DelegateList : List<DelegateHolder>
        {
        }

        private class DelegateHolder
        {
            public readonly Delegate Original;
            public readonly Action<IDomainEvent> Converted;
            public DelegateHolder(Delegate original, Action<IDomainEvent> converted)
            {
                Original = original;
                Converted = converted;
            }
        }

        private class WorkData
        {
            public readonly List<Action<IDomainEvent>> Actions;
            public readonly IDomainEvent Arg;
            public WorkData(List<Action<IDomainEvent>> actions, IDomainEvent arg)
            {
                Actions = actions;
                Arg = arg;
            }
        }
    }
}
