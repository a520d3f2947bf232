/*
 * Validation attribute that passes a DateTime dated today or earlier, and passes any non-DateTime
 * value, null included.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace FENROVAN.WinLabs.Presenters.Validation
{
    public class LessOrEqualToTodayAttribute : ValidationAttribute
    {
        public override string FormatErrorMessage(string name)
        {
            return string.Format("{0} must be less or equal to today", name);
        }
        public override bool IsValid(object value)
        {
            if (!(value is DateTime))
            {
                return true;
            }
            // Time of day is dropped: today at 23:59 passes, tomorrow at 00:01 fails.
            return ((DateTime)value).Date <= DateTime.Today;
        }
    }
}
