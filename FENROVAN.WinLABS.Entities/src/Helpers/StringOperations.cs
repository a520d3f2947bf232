/*
 * Two casing helpers for text values.
 */
using System.Text;

namespace FENROVAN.WinLABS.Entities.Helpers
{
    public static class StringOperations
    {
        /// <summary>
        /// Capitalizes the first character of each space-separated word and leaves the rest alone,
        /// so "mc donald" becomes "Mc Donald". Runs of inner spaces survive, while leading and
        /// trailing spaces are trimmed.
        /// </summary>
        public static string UpperCaseFirstLetterOfWords(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }

            string[] words = text.Split(' ');
            var newName = new StringBuilder();
            foreach (string word in words)
            {
                if (word.Length > 0)
                {
                    newName.Append(char.ToUpper(word[0]));
                    newName.Append(word.Substring(1, word.Length - 1));
                }
                newName.Append(" ");
            }
            text = newName.ToString().Trim();
            return text;
        }

        /// <summary>
        /// Null or blank input gives an empty string rather than null.
        /// </summary>
        public static string UpperCase(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return "";
            }
            return text.ToUpper();
        }
    }
}
