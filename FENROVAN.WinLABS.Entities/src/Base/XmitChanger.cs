/*
 * Decides whether an entity can cause Xmit by checking, through reflection, whether any public
 * property of its runtime type carries XmitChangeAttribute, including inherited attributes.
 * Results are cached process-wide in a static dictionary keyed by the type's full name, and each
 * instance also keeps its first answer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Entities.Base
{
    public class XmitChanger
    {
        #region private/static properties: PropertyMapping

        private static readonly Dictionary<string, bool> PropertyMapping = new Dictionary<string, bool>();
        #endregion






        #region private properties: _canCauseXmit

        private bool? _canCauseXmit = null;

        #endregion


        public bool CanCauseXmit(IXmitChange entity)
        {
            // The first entity passed fixes this instance's answer, and later calls return it even
            // for a different entity.
            if (!_canCauseXmit.HasValue)
            {
                _canCauseXmit = GetCanCauseXmit(entity);
            }
            return _canCauseXmit.Value;
        }

        private bool GetCanCauseXmit(IXmitChange entity)
        {
            if (entity == null)
            {
                // A null entity yields false, and CanCauseXmit keeps that false as well.
                return false;
            }
            Type entityType = entity.GetType();
            string key = entityType.FullName;

            if (PropertyMapping.ContainsKey(key))
            {
                return PropertyMapping[key];
            }

            var properties = Enumerable.ToList(entityType.GetProperties());
            foreach (var property in properties)
            {
                var customAttributes = property.GetCustomAttributes(typeof (XmitChangeAttribute), true);
                bool anyCustom = Enumerable.Any(customAttributes);
                if (anyCustom)
                {
                    PropertyMapping.Add(key, true);
                    return true;
                }
            }
            PropertyMapping.Add(key, false);
            return false;
        }
    }
}
