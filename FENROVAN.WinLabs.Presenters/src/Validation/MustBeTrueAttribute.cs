/*
 * Validation attribute passing only a boxed true; null, false and non-bool values fail.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace FENROVAN.WinLabs.Presenters.Validation
{
    public class MustBeTrueAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            return value is bool && (Boolean)value;
        }
    }

}
