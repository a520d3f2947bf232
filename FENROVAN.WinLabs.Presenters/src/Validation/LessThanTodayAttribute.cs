/*
 * Validation attribute that passes a DateTime dated before today, and passes any non-DateTime
 * value, null included.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace FENROVAN.WinLabs.Presenters.Validation
{
    public class LessThanTodayAttribute : ValidationAttribute
    {
        public override string FormatErrorMessage(string name)
        {
            return string.Format("{0} must be less than today", name);
        }
        public override bool IsValid(object value)
        {
            if (!(value is DateTime))
            {
                return true;
            }
            // Only the date counts: today at 00:01 fails, yesterday at 23:59 passes.
            return ((DateTime)value).Date < DateTime.Today;
        }
    }
}
