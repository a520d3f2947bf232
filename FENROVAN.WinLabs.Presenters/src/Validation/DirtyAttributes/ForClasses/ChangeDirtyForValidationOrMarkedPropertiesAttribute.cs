/*
 * Empty marker attribute, allowed only on classes, carrying no data or logic.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.Validation.DirtyAttributes.ForClasses
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ChangeDirtyForValidationOrMarkedPropertiesAttribute : Attribute
    {
    }
}
