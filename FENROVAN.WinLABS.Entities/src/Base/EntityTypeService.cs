/*
 * Maps an entity type to an integer code read from the TransmittalCodeAttribute on its Id
 * property, converted with GetInt. Each result is cached per Type, so the reflection runs once per
 * type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Common.Utilities;

namespace FENROVAN.WinLABS.Entities.Base
{
    public class EntityTypeService
    {
        #region private properties: _types

        private readonly Dictionary<Type, int> _types = new Dictionary<Type, int>();

        #endregion

        public int GetEntityType(Type getType)
        {
            int entityType;
            if (!_types.TryGetValue(getType, out entityType))
            {
                var property = getType.GetProperty("Id");
                var types = property.GetCustomAttributes(typeof (TransmittalCodeAttribute), false);
                var transmittalAttribute = types.FirstOrDefault() as TransmittalCodeAttribute;
                if (transmittalAttribute != null)
                {
                    entityType = transmittalAttribute.TransmittalCode.GetInt();
                }
                else
                {
                    // A code of -1 marks a type whose Id has no such attribute, and it is cached
                    // too.
                    entityType = -1;
                }
                _types.Add(getType, entityType);
            }
            return entityType;
        }
    }
}
