/*
 * Base presenter for views that validate bound view models. It keeps the view given at
 * construction and re-runs the view's control validation whenever a bound property changes outside
 * loading. The reflection helpers classify property types for SetValue, which converts a raw input
 * to a named property's type and writes it, returning errors instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Validation;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters
{
    public class ValidatingPresenter<TViewModel> : BasePresenter where TViewModel : BaseViewModel
    {
        private readonly IValidatingView<TViewModel> _view;

        /// <summary>
        /// A public field, not an event, so any holder can assign, replace or invoke it directly.
        /// </summary>
        public EventHandler<ValidationErrorEventArgs> Validating;

        public ValidatingPresenter(IValidatingView<TViewModel> view)
        {
            _view = view;
        }

        protected IValidatingView<TViewModel> ValidatingView
        {
            get { return _view; }
        }

        [Obsolete("Not being used")]
        public IEnumerable<ErrorInfo> SetValue(string property, object value, BaseViewModel viewModel, string formatString = null)
        {
            PropertyInfo prop = viewModel.GetType().GetProperty(property);

            // Only when a format string is given and the property is numeric (nullable included)
            // are the characters ! @ # $ % _ removed, e.g. "75%" becomes "75".
            if (value != null && !string.IsNullOrEmpty(formatString))
            {
                if (ValidatingPresenter<TViewModel>.IsNumericType(prop.PropertyType))
                {
                    value = Regex.Replace(value.ToString(), @"[!@#$%_]", "");
                }
            }

            try
            {
                bool isNullableType = IsNullableType(prop.PropertyType);

                Type baseType = isNullableType ? Nullable.GetUnderlyingType(prop.PropertyType) : prop.PropertyType;

                // Any non-string type that is not Nullable<T> rejects null or blank input with
                // "<property> is required", which the catch below turns into an error.
                if (!isNullableType && baseType != typeof(string))
                {
                    if ((value == null) || (string.IsNullOrEmpty(value.ToString())))
                    {
                        throw new Exception(string.Format("{0} is required", property));
                    }
                }

                if (baseType != typeof(string))
                {
                    // For non-string targets a blank string becomes null; anything else is
                    // converted to the underlying type, e.g. "12" to 12 for int?.
                    if ((value != null) && (string.IsNullOrEmpty(value.ToString())))
                    {
                        value = null;
                    }
                    else
                    {
                        value = Convert.ChangeType(value, baseType);
                    }
                }
                prop.SetValue(viewModel, value, null);

            }
            catch (Exception ex)
            {
                IEnumerable<ErrorInfo> errors;
                try
                {
                    // Any failure (required, conversion, setter) goes to the attribute validator
                    // for the property's own messages; if that validator throws too, it counts as
                    // finding none.
                    errors = DataValidator.GetSinglePropertyErrors(value, viewModel, prop);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    errors = new List<ErrorInfo>();
                }
                // With no validator messages, the exception text becomes the single error, e.g.
                // ("Age", "Age is required").
                if (!errors.Any())
                {
                    return new List<ErrorInfo> { new ErrorInfo(prop.Name, ex.Message) };
                }
                return errors;
            }
            // Returns null on success.
            return null;
        }

        /// <summary>
        /// True only for closed Nullable&lt;T&gt; types such as int?; int and string return false.
        /// </summary>
        public static bool IsNullableType(Type type)
        {
            return type.IsGenericType && type.GetGenericTypeDefinition().Equals(typeof(Nullable<>));
        }

        /// <summary>
        /// While the binding view reports IsLoading nothing happens; otherwise each change
        /// recomputes IsValid from ValidateControls.
        /// </summary>
        public void BindingPropertyChanged(object sender, EventArgs e)
        {
            if (!ValidatingView.BindingView.IsLoading)
            {
                ValidatingView.IsValid = ValidatingView.ValidateControls();
            }
        }

        public static bool IsNumericType(Type type)
        {
            if (type == null)
            {
                return false;
            }

            switch (Type.GetTypeCode(type))
            {
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
                // Nullable types report TypeCode.Object, so int? is unwrapped to Int32 and counts
                // as numeric; any other Object type returns false.
                case TypeCode.Object:
                    return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>) && IsNumericType(Nullable.GetUnderlyingType(type));
            }
            return false;
        }
    }
}
