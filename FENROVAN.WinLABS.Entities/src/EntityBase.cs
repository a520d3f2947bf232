/*
 * Abstract base for database entities that combines property-change notification, change tracking,
 * validation messages and a numeric entity-type code. Derived classes call OnPropertyChanged and
 * TrackChange from their property setters. OnPropertyChanged raises PropertyChanged and, unless
 * the shared ChangeTracker reports it is creating, marks the entity as changed. The type code
 * comes from a static EntityTypeService looked up by runtime type, and each instance caches it as
 * text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Entities.Base;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// Base class for all entities from database that implements interfaces
    /// used for backend logic.
    /// </summary>
    [Serializable()]

    public abstract class EntityBase : INotifyPropertyChanged, IEntity, ITrackableEntity
    {
        #region Constructor

        protected EntityBase()
        {
            // Starts as an empty list, so ValidationMessage returns an empty string for a new
            // entity.
            ValidationMessages = new List<ValidationMessage>();

            TrackAllChanges = false;
        }

        #endregion
        #region IEntity Implementation

        public static long NewId
        {
            get { return 0; }
        }

        /// <summary>
        /// A single static instance serves every entity and the static GetBaseTransmittalCode, so
        /// lookups for all types go through the same service.
        /// </summary>
        private static readonly EntityTypeService EntityTypeService = new EntityTypeService();

        public bool IsSelected { get; set; }

        /// <summary>
        /// Gets boolean indicating if the object was changed.
        /// </summary>
        public bool Changed
        {
            get
            {
                return _changeTracker.Changed;
            }
        }
        
        public bool InDatabase { get; set; }
        public List<ValidationMessage> ValidationMessages { get; set; }
        public string ValidationMessage
        {
            get
            {
                StringBuilder validationMessage = new StringBuilder();

                // Each message ends with a line break. For messages "A" and "B" the result is "A",
                // newline, "B", newline.
                foreach (ValidationMessage message in ValidationMessages)
                {
                    validationMessage.AppendLine(message.Message);
                }

                return validationMessage.ToString();
            }
        }

        public T Clone<T>() where T : EntityBase, new()
        {
            // The result is null if the runtime type is not T.
            return Clone() as T;
        }

        public EntityBase Clone()
        {
            // MemberwiseClone is shallow, so the copy is given its own ValidationMessages list and
            // change tracker, and no PropertyChanged subscribers.
            EntityBase copy = this.MemberwiseClone() as EntityBase;
            if (copy != null)
            {
                copy._changeTracker = new ChangeTracker();
                copy.ValidationMessages = ValidationMessages == null ? null : new List<ValidationMessage>(ValidationMessages);
                copy.PropertyChanged = null;
            }
            return copy;
        }

        private string _baseTransmittalCode = null;

        public string BaseTransmittalCode
        {
            get
            {
                // The text is computed on the first read and reused afterwards. MemberwiseClone
                // copies this field, so a clone keeps the cached code.
                if (string.IsNullOrEmpty(_baseTransmittalCode))
                {
                    _baseTransmittalCode = this.GetEntityType().ToString();
                }
                
                return _baseTransmittalCode;
            }
        }

        public int BaseTransmittalCodeNumber
        {
            get
            {
                // The code is the decimal text of the int entity type, such as "12", handed to
                // DataConverter.GetInt. An empty code yields -1.
                return string.IsNullOrEmpty(BaseTransmittalCode) ? -1 : DataConverter.GetInt(BaseTransmittalCode);
            }
        }

        public int GetEntityType()
        {
            return EntityTypeService.GetEntityType(this.GetType());
        }

        /// <summary>
        /// This is the instance-free counterpart of BaseTransmittalCode. It gives the same text for
        /// a type but is not cached.
        /// </summary>
        public static string GetBaseTransmittalCode(Type type)
        {
            return EntityTypeService.GetEntityType(type).ToString();
        }

        public abstract long Id { get; set; }

        #endregion

        #region IChangeTrackable Implementation

        public bool TrackAllChanges { get; set; }

        public bool DoNotTrackChanges { get; set; }

        private ChangeTracker _changeTracker = new ChangeTracker();

        #region INotifyPropertyChanged Implementation

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Classes derived from this class can use this method to notify when property value is changed.
        /// </summary>
        /// <param name="propertyName">Property that changed its value.</param>
        protected virtual void OnPropertyChanged(string propertyName = null)
        {
            OnPropertyChangedWithoutTrack(propertyName);

            // While the tracker reports creation, listeners are still notified but Changed is not
            // set.
            if (!_changeTracker.GetAreCreating())
            {
                _changeTracker.SetChangedStatusOverride(true);
            }
        }

        protected virtual void OnPropertyChangedWithoutTrack(string propertyName = null)
        {
            // The handler is copied to a local first, so an unsubscribe between the null check and
            // the call cannot leave a null delegate.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion INotifyPropertyChanged Implementation


        protected void TrackChange(string propertyName, object previousValue, object newValue)
        {
            // This skips only the recorded change. OnPropertyChanged still sets the changed
            // override.
            if (DoNotTrackChanges)
            {
                return;
            }

            // The record holds the property name and the new value.
            ChangeTrack changeTrack = new ChangeTrack();
            changeTrack.PropertyName = propertyName;
            changeTrack.PropertyValue = newValue;

            // TrackAllChanges, false by default from the constructor, is passed through so that
            // ChangeTracker decides how this push is kept.
            _changeTracker.PushChange(changeTrack, TrackAllChanges);
        }

        /// <summary>
        /// Changed reads only the tracker's status, so this sets that status directly in either
        /// direction.
        /// </summary>
        public void SetChangedStatusOverride(bool changed)
        {
            _changeTracker.SetChangedStatusOverride(changed);
        }

        #endregion IChangeTrackable Implementation
    }
}
