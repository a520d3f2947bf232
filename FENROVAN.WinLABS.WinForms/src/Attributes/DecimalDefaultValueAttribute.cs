using System;
using System.ComponentModel;

namespace FENROVAN.WinLABS.WinForms.Attributes
{
    /// <summary>
    /// DefaultValue for a decimal property, written with a whole number: an attribute argument
    /// cannot be a decimal constant, and DefaultValue(1) would hold an int, which never equals the
    /// property's decimal value.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class DecimalDefaultValueAttribute : DefaultValueAttribute
    {
        public DecimalDefaultValueAttribute(int value) : base((decimal) value)
        {
        }
    }
}
