/*
 * Holds dirty-tracking information for one type: a mode, the type and a read-only list of marked
 * property names, all stored in readonly fields that are set once by the constructor.
 */
using System;
using System.Collections.ObjectModel;

namespace FENROVAN.WinLabs.Presenters.DirtyAttributes.Core
{
    public class DirtyInfo
    {
        public readonly DirtyModes Mode;

        public readonly Type Type;
        public readonly ReadOnlyCollection<string> MarkedProperties;

        public DirtyInfo(DirtyModes mode, Type type, ReadOnlyCollection<string> markedProperties)
        {
            this.Mode = mode;
            this.Type = type;
            this.MarkedProperties = markedProperties;
        }
    }
}
