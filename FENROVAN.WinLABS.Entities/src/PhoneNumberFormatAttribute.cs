/*
 * Validates a phone number value, but applies the digit-count rule only when the configured local
 * association's default country is empty or the USA code. Null and empty values are decided first
 * by the nullable flag given to the constructor. After that, the configuration is fetched through
 * ServiceLocator, and any non-USA setup or missing association is accepted. Each return path also
 * assigns ErrorMessage, so the message left on the instance always matches the result of the last
 * call.
 */
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// Phone Number validation attribute
    /// </summary>
    public class PhoneNumberFormatAttribute : ValidationAttribute
    {
        #region Fields (1) 
        
        /// <summary>
        /// Fixed at construction and read on every IsValid call to decide whether null or empty
        /// input counts as valid.
        /// </summary>
        private readonly bool _isNullable;

        #endregion Fields 

        #region Constructor (1) 

        /// <summary>
        /// Initializes a new instance of the PhoneNumberFormatAttribute class.
        /// </summary>
        /// <param name="nullable"></param>
        public PhoneNumberFormatAttribute(bool nullable)
        {
            _isNullable = nullable;
        }

        #endregion Constructor 


        #region Methods (1) 

        // Public Methods (1) 

        /// <summary>
        /// Validates the Validity of the attribute
        /// </summary>
        /// <param name="value">value to be checked</param>
        /// <returns>True if IsValid else False</returns>
        public override bool IsValid(object value)
        {
            if (_isNullable && value == null)
            {
                ErrorMessage = "";
                return true;
            }
            else if (value == null)
            {
                // A null value on a non-nullable attribute fails before any configuration lookup
                // takes place.
                ErrorMessage = "Field is required";
                return false;
            }
            else
            {
                string phnnum = value.ToString();
                // On a non-nullable attribute, an empty string is not rejected here. It continues
                // to the country checks and then fails the length check with 0 characters only
                // when the USA rules apply.
                if (_isNullable && string.IsNullOrEmpty(phnnum))
                {
                    ErrorMessage = "";
                    return true;
                }

                IConfiguration config = ServiceLocator.Retrieve<IConfiguration>();
                LocalAssociation la = config.LocalAssociation as LocalAssociation;
                // The as cast also yields null when LocalAssociation has some other type, and in
                // that case the value is accepted unchecked.
                if (la == null)
                {
                    ErrorMessage = "";
                    return true;
                }

                string defaultCountry = la.DefaultCountry;
                // An empty or null default country counts as the USA, so the digit check still
                // runs.
                if (!string.IsNullOrEmpty(defaultCountry) && defaultCountry != Country.USA.Code)
                {
                    ErrorMessage = "";
                    return true;
                }

                //Remove all previous formatting
                phnnum = Regex.Replace(phnnum, "[^0-9.]", "");
                // Digits and periods both survive the replace and both count toward the 10. For
                // example, (555) 123-4567 becomes 5551234567, which is 10 characters and passes,
                // while 123-4567 becomes 1234567, which is 7 characters and fails.
                if (phnnum.Length < 10)
                {
                    ErrorMessage = "Phone number must be at least 10 digits";
                    return false;
                }
                else
                {
                    ErrorMessage = "";
                    return true;
                }
            }
        }

        #endregion Methods 
    }
}
