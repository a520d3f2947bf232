/*
 * Normalises a phone number typed into a text view, but only when the local association's default
 * country is the USA; in any other case the text passes through unchanged. The instance method
 * reads the view text and the configured association, then writes back the static formatter's
 * result.
 */
using System;
using System.Text.RegularExpressions;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters
{
    public class PhoneNumberTextPresenter
    {
        private readonly IPhoneNumberTextView _view;
        private readonly IConfiguration _config;

        public PhoneNumberTextPresenter(IPhoneNumberTextView view, IConfiguration config)
        {
            _view = view;
            _config = config;
        }

        public void FormatPhoneNumber()
        {
            var localAssociation = _config.LocalAssociation as LocalAssociation;
            _view.Text = FormatPhoneNumber(localAssociation, _view.Text);
        }

        public static string FormatPhoneNumber(LocalAssociation localAssociation, string initialValue)
        {
            // A missing association or a non-USA default country returns the input untouched.
            if(localAssociation == null)return initialValue;

            var areaCode = localAssociation.DefaultAreaCode;
            var country = localAssociation.DefaultCountry;
            if (country != Country.USA.Code) return initialValue;


            if (!string.IsNullOrEmpty(initialValue))
            {
                // Keeps digits only. Seven digits get the default area code in front, e.g.
                // 5551234 with area 313 gives 3135551234, shown as 313/555-1234.
                initialValue = Regex.Replace(initialValue, "[^0-9]", "");

                if (initialValue.Length == 7)
                {
                    initialValue = areaCode + initialValue;
                }
                initialValue = Regex.Replace(initialValue, "[^0-9]", "");
                // Exactly ten digits are parsed as Int64 and shown with a slash and a dash.
                if (initialValue.Length == 10)
                {
                    return string.Format("{0:###/###-####}", Convert.ToInt64(initialValue));
                }

                // For other lengths, up to the first ten digits are grouped, with spaces when
                // there are fewer than ten, and any digits past the tenth become an extension. For
                // example, 313555123499 gives 313/555-1234  x99. Input with no digits ends as an
                // empty string, because TryParse fails and no extension follows.
                string phoneNumber = initialValue.Substring(0, initialValue.Length > 9 ? 10 : initialValue.Length);
                long number;
                if (long.TryParse(phoneNumber, out number))
                {
                    phoneNumber = phoneNumber.Length > 9
                                      ? string.Format("{0:###/###-####}", number)
                                      : string.Format("{0:### ### ####}", number);
                }
                if (initialValue.Length > 9)
                {
                    string extension = initialValue.Substring(10, initialValue.Length - 10);
                    phoneNumber = string.Format("{0}  x{1}", phoneNumber, extension);
                }
                return phoneNumber;
            }
            return initialValue;
        }
    }
}
