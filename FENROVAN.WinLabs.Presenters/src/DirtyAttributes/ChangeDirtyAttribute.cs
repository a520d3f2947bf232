/*
 * Empty marker attribute, allowed only on properties, carrying no data.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.DirtyAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ChangeDirtyAttribute : Attribute
    {
    }
}
