using System;
using FENROVAN.WinLABS.Common.Events;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.EntityEvents
{
    /// <summary>
    /// This class provides a generic type event for the Saved event on an EntityBase
    /// </summary>
    public class EntitySavedEventArgs<TEntity> : EventArgs, IDomainEvent
        where TEntity : IEntity
    {
        /// <summary>
        /// WasDeleted defaults to false, so a plain save is not a deletion.
        /// </summary>
        public EntitySavedEventArgs(TEntity entity, bool wasDeleted = false)
        {
            Entity = entity;
            WasDeleted = wasDeleted;
        }

        public bool WasDeleted { get; private set; }

        public TEntity Entity { get; private set; }
    }
}
