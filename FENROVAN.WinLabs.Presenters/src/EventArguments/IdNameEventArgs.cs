/*
 * Event data naming one entity by id and display name, in an untyped form holding IEntity and a
 * generic form holding T. The entity constructors copy the entity's Id. The parameterless ones
 * leave everything at defaults, and private setters keep values fixed after construction.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class IdNameEventArgs : EventArgs
    {
        public IdNameEventArgs() { }

        public IdNameEventArgs(IEntity entity, string name)
        {
            Entity = entity;
            Id = entity.Id;
            Name = name;
        }

        public long Id { get; private set; }
        public string Name { get; private set; }
        public IEntity Entity { get; private set; }
    }

    public class IdNameEventArgs<T> : EventArgs where T : IEntity
    {
        public IdNameEventArgs() { }

        public IdNameEventArgs(T entity, string name)
        {
            Entity = entity;
            Id = entity.Id;
            Name = name;
        }

        public long Id { get; private set; }
        public string Name { get; private set; }
        public T Entity { get; private set; }
    }
}
