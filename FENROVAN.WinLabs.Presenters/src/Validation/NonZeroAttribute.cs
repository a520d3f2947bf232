/*
 * Rejects null and any value equal to zero in the value's own runtime type.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace FENROVAN.WinLabs.Presenters.Validation
{
    public class NonZeroAttribute : ValidationAttribute
    {
        public override string FormatErrorMessage(string name)
        {
            return string.Format("{0} must be non-zero", name);
        }

        public override bool IsValid(object value)
        {
            if (value == null)
            {
                return false;
            }

            // Zero is built in the value's own type because Equals on boxed numbers needs matching
            // types, and a boxed 0L never equals a boxed int 0.
            object zero = Convert.ChangeType(0, value.GetType());

            bool nonZero = !zero.Equals(value);

            return nonZero;
        }
    }
}
