/*
 * Tells whether an entity differs from its stored copy in any property marked with
 * XmitChangeAttribute, or whether the stored copy already carries the change flag.
 * HasXmitChange(T) loads the stored record through the lazily resolved data service and hands both
 * objects to the two-argument overload, which compares the marked properties one by one. The list
 * of marked properties is found by reflection once per runtime type and cached in a dictionary
 * owned by this instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Business
{
    public class XmitChangeService<T> : IXmitChangeService<T>
        where T : IEntity
    {
        private readonly Lazy<IDataChangeService<T>> _dataService;
        private readonly Dictionary<Type, List<PropertyInfo>> _xmitProperties = new Dictionary<Type, List<PropertyInfo>>();
        public XmitChangeService(Lazy<IDataChangeService<T>> dataService)
        {
            _dataService = dataService;
        }

        public bool HasXmitChange(T entity)
        {
            // Entities that do not implement IXmitChange are reported as unchanged.
            var currentEntity = entity as IXmitChange;
            if (currentEntity == null)
            {
                return false;
            }

            // When nothing is returned for the Id, there is no stored copy and the entity is
            // treated as changed.
            var existingEntity = _dataService.Value.Get(currentEntity.Id, true) as IXmitChange;
            if (existingEntity == null)
            {
                return true;
            }

            return HasXmitChange(currentEntity, existingEntity);
        }

        public bool HasXmitChange(IXmitChange xmitEntity, IXmitChange existingEntity)
        {
            //If the flag is already checked, no other check is required.
            if (existingEntity.XmitChangeFlag)
            {
                return true;
            }

            var hasXmitChange = false;
            // Properties come from the stored entity's runtime type and are read from both
            // objects, so the new entity must expose the same properties.
            var entityType = existingEntity.GetType();

            var xmitProperties = GetXmitProperties(entityType);

            foreach (var xmitProperty in xmitProperties)
            {
                var existingValue = xmitProperty.GetValue(existingEntity, null);
                var newValue = xmitProperty.GetValue(xmitEntity, null);
                if (existingValue == null && newValue != null)
                {
                    hasXmitChange = true;
                    break;
                }
                if (newValue == null && existingValue != null)
                {
                    hasXmitChange = true;
                    break;
                }

                // Values are compared with Equals, so two equal strings match even when they are
                // different instances; the loop stops at the first difference found.
                if (existingValue != null)
                {
                    hasXmitChange = !(existingValue.Equals(newValue));
                }

                if (hasXmitChange)
                {
                    break;
                }
            }
            return hasXmitChange;
        }

        private List<PropertyInfo> GetXmitProperties(Type type)
        {
            List<PropertyInfo> properties;
            // The first lookup of a type fills the cache; later lookups reuse the stored list.
            if (!_xmitProperties.ContainsKey(type))
            {
                properties = GetXmitPropertiesCore(type);
                _xmitProperties.Add(type, properties);
            }
            else
            {
                properties = _xmitProperties[type];
            }

            return properties;
        }

        private static List<PropertyInfo> GetXmitPropertiesCore(Type type)
        {
            var xmitProperties = new List<PropertyInfo>();
            var props = type.GetProperties();
            foreach (var prop in props)
            {
                // Only attributes declared directly on the property count, because inherit is
                // passed as false.
                var changeProperty = prop.GetCustomAttributes(typeof(XmitChangeAttribute), false).OfType<XmitChangeAttribute>().FirstOrDefault();
                if (changeProperty != null)
                {
                    xmitProperties.Add(prop);
                }
            }
            return xmitProperties;
        }
    }
}
