/*
 * Validates objects and single values against DataAnnotations attributes and returns failures as
 * ErrorInfo lists. It also checks email format, joins errors into text and reads the bounds of a
 * property's Range attribute. Validate covers a whole object: property attributes first, then
 * class-level custom attributes. GetSinglePropertyErrors checks one candidate value for one
 * property. All members are static and share no state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace FENROVAN.WinLabs.Presenters.Validation
{

    public class DataValidator
    {
        public static bool ValidateEmail(string email, bool isNullAllowed)
        {
            if (string.IsNullOrEmpty(email))
            {
                if (isNullAllowed)
                {
                    return true;
                }
                return false;
            }
            bool isValid = Regex.IsMatch(email,
                @"^[A-Z0-9._%+-]+@[A-Z0-9._%+-]+\.[A-Z]{2,}$",
               RegexOptions.IgnoreCase);
            return isValid;
        }
        public static List<ErrorInfo> Validate(object instance)
        {
            List<ErrorInfo> errors = new List<ErrorInfo>();
            try
            {
                // A null instance makes this constructor throw, and the catch below then returns
                // an empty list.
                var context = new ValidationContext(instance, serviceProvider: null, items: null);
                var results = new List<ValidationResult>();

                // Validate the instance
                var isValid = Validator.TryValidateObject(instance, context, results, validateAllProperties: true);

                // Create errors for the standard data annotations
                foreach (var validationResult in results)
                {
                    // A result that names no members adds no error.
                    foreach (string propertyName in validationResult.MemberNames)
                    {
                        errors.Add(new ErrorInfo(propertyName, validationResult.ErrorMessage));
                    }
                }

                // Retrieve the custom validation attributes on the class
                var customValidationAttributes = context.ObjectType.GetCustomAttributes(typeof (CustomValidationAttribute), true).Cast<ValidationAttribute>();

                // Create errors for the class validation attributes
                foreach (ValidationAttribute validator in customValidationAttributes)
                {
                    var validationResult = validator.GetValidationResult(instance, context);
                    if (validationResult != null && validationResult != ValidationResult.Success)
                    {
                        foreach (string memberName in validationResult.MemberNames)
                        {
                            // A property that already has an error gets nothing more from this
                            // pass.
                            if (!errors.Any(e => e.Property == memberName))
                            {
                                errors.Add(new ErrorInfo(memberName, validationResult.ErrorMessage));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is only printed, and the errors gathered so far are still
                // returned.
                Console.WriteLine(ex);
            }

            return errors;
        }

        /// <summary>
        /// Checks the candidate value, not the property's current value, against every
        /// ValidationAttribute on prop. Each failing attribute adds one error under prop.Name.
        /// </summary>
        public static IEnumerable<ErrorInfo> GetSinglePropertyErrors(object value, object instance, PropertyInfo prop)
        {
            var errors = new List<ErrorInfo>();
            var validators = prop.GetCustomAttributes(typeof(ValidationAttribute), true).Cast<ValidationAttribute>();
            var context = new ValidationContext(instance, serviceProvider: null, items: null);
            foreach (ValidationAttribute validator in validators)
            {
                var validationResult = validator.GetValidationResult(value, context);
                if (validationResult != null && validationResult != ValidationResult.Success)
                {
                    errors.Add(new ErrorInfo(prop.Name, validationResult.ErrorMessage));
                }
            }
            return errors;
        }

        public static string GetString(IEnumerable<ErrorInfo> errors)
        {
            int cnt = errors.Count();
            var sb = new StringBuilder(cnt);
            foreach (ErrorInfo err in errors)
            {
                sb.AppendLine(err.ToString());
            }
            return sb.ToString();
        }


        /// <summary>
        /// Only the first Range attribute is used, and with none both bounds are default(T), for
        /// example (0, 0) for int. The bounds are unboxed, so [Range(1, 10)] works with int but
        /// throws InvalidCastException with double. An unknown property name gives a null
        /// PropertyInfo and a NullReferenceException.
        /// </summary>
        public static Tuple<T, T> GetMinMaxFromRangeAttribute<T>(object instance, string property)
        {
            var theType = instance.GetType();

            var propInfo = theType.GetProperty(property);
            var ranges = propInfo.GetCustomAttributes(typeof (RangeAttribute), true).OfType<RangeAttribute>();
            foreach (var r in ranges)
            {
                return new Tuple<T, T>((T) r.Minimum, (T) r.Maximum);
            }
            return new Tuple<T, T>(default(T), default(T));
        }
    }
}
