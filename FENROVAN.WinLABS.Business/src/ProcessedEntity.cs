/*
 * Holds what importing one transmittal line produced: the affected entity and its state, the
 * transmit code and value, the old value read lazily and the new value, plus text helpers for
 * display. The generic subclass keeps a second, typed reference to the same entity.
 */
using System;

using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Used with lines of data being imported by an import data query process.
    /// </summary>
    public class ProcessedEntity
    {
        public ProcessedEntity(EntityBase entity, EntityState entityState)
        {
            Entity = entity;
            EntityState = entityState;
        }
        public EntityState EntityState { get; private set; }

        public EntityBase Entity { get; set; }

        /// <summary>
        /// Reading this, or OldValueString, evaluates OldValueLazy once and reuses the result.
        /// OldValueLazy must already be assigned, or the access throws.
        /// </summary>
        public object OldValue
        {
            get { return OldValueLazy.Value; }
        }
        public Lazy<object> OldValueLazy { get; set; }

        public string OldValueString
        {
            get
            {
                if (OldValue == null)
                {
                    return "";
                }
                return OldValue.ToString();
            }
        }

        public object NewValue { get; set; }

        public string NewValueString
        {
            get
            {
                if (NewValue == null)
                {
                    return "";
                }
                return NewValue.ToString();
            }
        }

        /// <summary>
        /// Looks only at the third and fourth characters: "1200" is a key record and "1231" is not,
        /// while null or shorter codes give false.
        /// </summary>
        public bool IsKeyRecord
        {
            get
            {
                if (string.IsNullOrEmpty(TransmitCode)
                    || TransmitCode.Length < 4)
                {
                    return false;
                }

                return TransmitCode.Substring(2, 2) == "00";
            }
        }

        public string PropertyName { get; set; }
        /// <summary>
        /// If it is a key record, it will be shown as "Record ID", otherwise
        /// it will display the TransmitCode's mapped property name.
        /// </summary>
        public string Identifier
        {
            get
            {
                if (IsKeyRecord)
                {
                    return "Record ID";
                }

                return PropertyName;
            }
        }

        public string TransmitCode { get; set; }
        public string TransmitValue { get; set; }
        public string FormattedTransmitValue { get; set; }

        /// <summary>
        /// Gives "" when no entity is set, so display code never sees null here.
        /// </summary>
        public string TypeName
        {
            get
            {
                if (Entity != null)
                {
                    return Entity.GetType().Name;
                }

                return "";
            }
        }
    }

    public class ProcessedEntity<T> : ProcessedEntity
        where T : EntityBase
    {
        /// <summary>
        /// Set only by the constructor. Assigning Entity later does not update it, and assigning it
        /// does not update Entity.
        /// </summary>
        public T TypeSafeEntity { get; set; }

        public ProcessedEntity(T entity, EntityState entityState)
            : base(entity, entityState)
        {
            TypeSafeEntity = entity;
        }
    }
}
