/*
 * Holds data only: an entity type paired with its reflected properties, each listing the key-map
 * entries attached to it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class ClassPropKeyMap
    {
        public Type EntityType { get; set; }

        public List<PropKeyMap> PropertyKeyMaps { get; set; }
    }

    public class PropKeyMap
    {
        public PropertyInfo PropertyInfo { get; set; }

        public List<PropKeyMapInfo> Keys { get; set; }
    }
}
