/*
 * DirtyService's default mode leaves properties marked with this out of its dirty-tracked names.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.DirtyAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class DontChangeDirtyAttribute
        : Attribute
    {
    }
}
