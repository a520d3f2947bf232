/*
 * Contract for subscribing and unsubscribing typed handlers for entity-saved events, and for
 * raising them for one entity with a flag that marks a deletion.
 */
using System;
using System.Transactions;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.EntityEvents
{
    public interface IEntityDomainEvents
    {
        void Register<TEntity>(Action<EntitySavedEventArgs<TEntity>> onPersonSaved) where TEntity : IEntity;
        void Unregister<TEntity>(Action<EntitySavedEventArgs<TEntity>> onPersonSaved) where TEntity : IEntity;
        /// <summary>
        /// This overload also takes a System.Transactions Transaction; the overload below does not
        /// take one.
        /// </summary>
        void QueueAndRaiseEvents<TEntity>(Transaction ambient, TEntity entity, bool wasDeleted) where TEntity : IEntity;
        void QueueAndRaiseEvents<TEntity>(TEntity entity, bool wasDeleted) where TEntity : IEntity;
    }
}
