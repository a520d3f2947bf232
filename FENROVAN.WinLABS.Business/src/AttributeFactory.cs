/*
 * Reads a transmittal attribute off an entity property by reflection, using the entity's runtime
 * type and returning the first matching attribute, or null.
 */
using System;
using System.Linq;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Business
{
    public class AttributeFactory : IAttributeFactory
    {
        public TAttribute GetTransmitConfiguration<TAttribute>(EntityBase entity, string propertyName)
            where TAttribute : Attribute
        {
            var type = entity.GetType();
            var attributeType = typeof(TAttribute);
            // GetProperty returns null when the runtime type has no public property of that name,
            // and the next line then throws a NullReferenceException.
            var prop = type.GetProperty(propertyName);
            var res = prop.GetCustomAttributes(attributeType, true).OfType<TAttribute>();
            var att = res.FirstOrDefault();
            return att;
        }

        public TransmittalCodeAttribute GetTransmitConfiguration(EntityBase entity, string propertyName)
        {
            return GetTransmitConfiguration<TransmittalCodeAttribute>(entity, propertyName);
        }
    }
}
