using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace FENROVAN.WinLABS.Entities.Attributes
{
    /// <summary>
    /// Accepts only strings whose characters are all letters or digits, as char.IsLetterOrDigit
    /// defines them, which includes non-Latin letters. Spaces and punctuation fail.
    /// </summary>
    public class AlphaNumeric : ValidationAttribute
    {
        public bool EmptyIsValid { get; set; }        

        public override bool IsValid(object value)
        {
            if (EmptyIsValid && value == null)
                return true;

            if (value == null)
                return false;

            string text = value.ToString();

            // An empty string would pass the check below, because All returns true for no
            // characters, so it is decided here by EmptyIsValid.
            if (string.IsNullOrEmpty(text))
                return EmptyIsValid;

            if (text.All(char.IsLetterOrDigit))
                return true;
            else
                return false;
        }
    }    //end of class
}
