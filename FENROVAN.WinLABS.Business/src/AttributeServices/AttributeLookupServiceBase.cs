/*
 * Base for services that turn an entity property and a raw value into a TransmittalCodeValue. It
 * fetches the property's transmittal attribute through the injected factory and memoizes it per
 * entity type and property, so reflection runs once per pair.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Business.AttributeServices
{
    public abstract class AttributeLookupServiceBase
    {
        private readonly IAttributeFactory _attributeFactory;
        private readonly Dictionary<string, BaseTransmittalCodeAttribute> _cache = new Dictionary<string, BaseTransmittalCodeAttribute>();

        protected AttributeLookupServiceBase(IAttributeFactory attributeFactory)
        {
            _attributeFactory = attributeFactory;
        }

        protected TransmittalCodeValue GetTransmittalCodeValue<TAttribute>(EntityBase entity, string propertyName, object value)
            where TAttribute : BaseTransmittalCodeAttribute
        {
            // The key is the short type name plus the property, for example "Person.LastName"; the
            // generic attribute type is not part of it.
            var key = entity.GetType().Name + "." + propertyName;
            BaseTransmittalCodeAttribute result;
            if(!_cache.TryGetValue(key, out result))
            {
                result = GetTransmitConfiguration<TAttribute>(entity, propertyName);
                // A null attribute is cached too, so a property without one is not reflected on
                // again.
                _cache.Add(key, result);
            }
            var ret = new TransmittalCodeValue(result)
            {
                Value = value
            };

            return ret;
        }

        protected TAttribute GetTransmitConfiguration<TAttribute>(EntityBase entity, string propertyName)
            where TAttribute : BaseTransmittalCodeAttribute
        {
            return _attributeFactory.GetTransmitConfiguration<TAttribute>(entity, propertyName);
        }
    }
}
