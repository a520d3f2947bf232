/*
 * Normalizes free-text street addresses and decides whether one is recognisable. Both public
 * methods run FormatAddressCore. It first turns every character outside a small ASCII set into a
 * space and collapses runs of spaces. It then tries a PO box pattern, a rural-route pattern and
 * finally a general street parse by GeneralAddressReader, and returns the first non-blank result.
 * FormatAddress falls back to StringOperations.UpperCaseFirstLetterOfWords on the raw input when
 * nothing matches, while IsAddressValid only reports whether a match occurred. The class keeps no
 * state, so each call is independent.
 */
using System;
using System.Linq;
using System.Text;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLABS.Entities.Helpers
{
    public static class AddressOperations
    {

        #region FormatAddress()

        public static string FormatAddress(string address)
        {
            var formattedAddress = FormatAddressCore(address);
            if (!string.IsNullOrWhiteSpace(formattedAddress))
            {
                return formattedAddress;
            }

            // The fallback passes the raw input, not the punctuation-stripped text, so characters
            // RemovePunctuation would have replaced reach the casing helper unchanged.
            return StringOperations.UpperCaseFirstLetterOfWords(address);
        }

        #endregion FormatAddress()

        #region IsAddressValid()

        public static bool IsAddressValid(string address)
        {
            // True exactly when FormatAddressCore yields non-blank text; the formatted value
            // itself is thrown away.
            var formattedAddress = FormatAddressCore(address);
            if (!string.IsNullOrWhiteSpace(formattedAddress))
            {
                return true;
            }

            return false;
        }

        #endregion IsAddressValid()

        #region private static functions

        /// <summary>
        /// Order settles overlaps: text whose space-free form starts with Box is claimed as a PO
        /// box before the rural-route check runs, and the general parse only sees text neither
        /// pattern accepted. Returns null, not an empty string, when all three fail.
        /// </summary>
        private static string FormatAddressCore(string address)
        {
            // Remove non-allowed punctuation characters and make single occurance of multiple spaces.
            var validChars = RemovePunctuation(address);

            // Check for po box
            string poStr = FormatPoBox(validChars);
            if (!string.IsNullOrWhiteSpace(poStr))
            {
                return poStr;
            }

            // Check for rural route format
            string ruralStr = FormatRuralRoute(validChars);
            if (!string.IsNullOrWhiteSpace(ruralStr))
            {
                return ruralStr;
            }

            // Check for address
            string generalStr = FormatGeneral(validChars);
            if (!string.IsNullOrWhiteSpace(generalStr))
            {
                return generalStr;
            }

            return null;
        }

        #region RemovePunctuation()

        /// <summary>
        /// Keeps ASCII letters, digits, space and the characters # ' &amp; - /; anything else,
        /// including tabs, commas, periods and accented letters, becomes a space. Example: "12,
        /// Main St." becomes "12  Main St " after this pass and "12 Main St " after the collapse
        /// below; leading and trailing spaces are not trimmed. Null or whitespace-only input
        /// returns null.
        /// </summary>
        private static string RemovePunctuation(string address)
        {
            if (string.IsNullOrWhiteSpace(address))
            {
                return null;
            }

            var newAddress = address
                .Select(c => 
                {
                    int i;
                    i = (int)c;
                    if (i >= 65 && i <= 90)
                    {
                        // upper case alpha
                        return c;
                    }
                    if (i >= 97 && i <= 122)
                    {
                        // lower case alpha
                        return c;
                    }
                    if (i >= 48 && i <= 57)
                    {
                        // numbers
                        return c;
                    }
                    if (i == 32)
                    {
                        // white space
                        return c;
                    }
                    if (i == 35)
                    {
                        // pound
                        return c;
                    }
                    if (i == 39)
                    {
                        // single quote
                        return c;
                    }
                    if (i == 38)
                    {
                        // ampersand
                        return c;
                    }
                    if (i == 45)
                    {
                        // hyphen
                        return c;
                    }
                    if (i == 47)
                    {
                        // forward slash
                        return c;
                    }

                    // Not a valid character... replace it
                    return ' ';
                }).ToArray();

            // '\0' marks characters to drop; no real NUL can remain because the first pass already
            // turned it into a space. The lambda captures lastValue and relies on ToArray
            // enumerating once, in order; lastValue stays ' ' across a run, so every space after
            // the first one is dropped.
            var lastValue = '\0';
            newAddress = newAddress
                .Select(c =>
                {
                    if (lastValue == ' ' && c == ' ')
                    {
                        return '\0';
                    }
                    lastValue = c;
                    return c;
                })
                .Where(c => c != '\0')
                .ToArray();

            return new string(newAddress);
        }

        #endregion RemovePunctuation()

        #region FormatPoBox()

        /// <summary>
        /// Expects text already passed through RemovePunctuation. Keywords are tried longest first,
        /// so a short prefix such as "po" only applies when no longer keyword matches.
        /// </summary>
        private static string FormatPoBox(string address)
        {
            if (string.IsNullOrWhiteSpace(address))
            {
                return null;
            }

            var addressWithoutSpaces = GetAddressWithoutSpaces(address);

            if (!IsPoBox(addressWithoutSpaces))
            {
                return null;
            }

            // Start at the front          
            var keywords = new string[] { "pobox", "box", "podrawer", "po" };
            var orderedKeywords = keywords.OrderByDescending(word => word.Length);
            var keyword = orderedKeywords.FirstOrDefault(word => 
                addressWithoutSpaces.StartsWith(word, StringComparison.InvariantCultureIgnoreCase));

            if (string.IsNullOrWhiteSpace(keyword))
            {
                return null;
            }

            int index;
            string s;
            // For "po", index lands just after the first 'o' of the original spaced text; for the
            // other keywords it lands just past their last two letters ("ox" or "er"). Example: "P
            // O Box 123" has space-free form "POBox123" and keyword "pobox"; "ox" is found at 5,
            // so index is 7.
            if (keyword == "po")
            {
                index = address.IndexOf("o", StringComparison.InvariantCultureIgnoreCase) + 1;
            }
            else
            {
                s = keyword[keyword.Length - 2].ToString() + keyword[keyword.Length - 1];

                index = address.IndexOf(s, StringComparison.InvariantCultureIgnoreCase) + 2;

            }

            // find where in the original string the first part of the address ends 
            var space = "";
            // Guards the read of address[index]; in the example address[7] is a space, so no extra
            // space is added and the remainder from Right(Length - index) follows the prefix
            // directly.
            if (address.Length > index)
            {
                space = GetExtraSpace(address[index]);
            }

            var addressPart2 = address.Right(address.Length - index);

            // Only "podrawer" keeps the Drawer wording; "pobox", "box" and "po" all become "PO
            // Box".
            if (keyword == "podrawer")
            {
                return "PO Drawer" + space + addressPart2;
            }

            return "PO Box" + space + addressPart2;
        }

        #region IsPoBox()

        /// <summary>
        /// Checks the space-free text case-insensitively. PoBox, Box and podrawer each need at
        /// least one character after the prefix (lengths 6, 4 and 9); "po" must be followed by a
        /// digit, as in "PO12", while "po#" is accepted even with nothing after it.
        /// </summary>
        private static bool IsPoBox(string addressWithoutSpaces)
        {
            if (string.IsNullOrWhiteSpace(addressWithoutSpaces))
            {
                return false;
            }

            if (addressWithoutSpaces.Length >= 6 &&
                addressWithoutSpaces.StartsWith("PoBox", StringComparison.InvariantCultureIgnoreCase))
            {
                return true;
            }
            if (addressWithoutSpaces.Length >= 4 &&
                addressWithoutSpaces.StartsWith("Box", StringComparison.InvariantCultureIgnoreCase))
            {
                return true;
            }
            if (addressWithoutSpaces.Length >= 9 &&
                addressWithoutSpaces.StartsWith("podrawer", StringComparison.InvariantCultureIgnoreCase))
            {
                return true;
            }
            if (addressWithoutSpaces.Length >= 3 &&
                addressWithoutSpaces.StartsWith("po", StringComparison.InvariantCultureIgnoreCase) &&
                char.IsDigit(addressWithoutSpaces[2]))
            {
                return true;
            }
            if (addressWithoutSpaces.Length >= 3 &&
                addressWithoutSpaces.StartsWith("po#", StringComparison.InvariantCultureIgnoreCase))
            {
                return true;
            }

            return false;
        }

        #endregion IsPoBox()

        #endregion FormatPoBox()

        #region FormatRuralRoute()

        /// <summary>
        /// Expects punctuation-stripped text. Any rr, rt or rd prefix is rewritten as "RR", and the
        /// route part and the box part are each given one separating space.
        /// </summary>
        private static string FormatRuralRoute(string address)
        {
            if (string.IsNullOrWhiteSpace(address))
            {
                return null;
            }

            var addressWithoutSpaces = GetAddressWithoutSpaces(address);

            if (!IsRuralRouteFormat(addressWithoutSpaces))
            {
                return null;
            }

            // Start at the front
            var keywords = new string[] { "rr", "rt", "rd" };

            // forces which word to use if for example like only means rr
            var keyword = keywords.FirstOrDefault(s => addressWithoutSpaces.StartsWith(s, StringComparison.InvariantCultureIgnoreCase));

            if (keyword == null)
            {
                return null;
            }

            // find the index belonging to a digit if only typed "r" or "t" or "d" before routes
            var index = 0;
            // Walks the keyword letters through the spaced original, each search starting after
            // the previous hit, so spaces typed inside the prefix are stepped over. Example "R R 3
            // Box 9": the two 'r' hits are at 0 and 2, leaving index 3.
            foreach (var c in keyword)
            {
                index = address.IndexOf(c.ToString(), index, StringComparison.InvariantCultureIgnoreCase) + 1;
            }

            // find where box starts
            int idxBoxStart = address.IndexOf("box", StringComparison.InvariantCultureIgnoreCase);
            int idxBoxNumStart = idxBoxStart + 3;

            // The space-free check found "box", but the spaced text may split it, as in "B ox", so
            // this search can fail and the method then returns null.
            if (idxBoxStart == -1 || index == -1)
            {
                return null;
            }

            // Continuing the example: address[3] is a space, so no extra space is added,
            // addressPart1 is " 3 ", and the formatted first part is "RR 3 ".
            var space = GetExtraSpace(address[index]);
            var addressPart1 = address.Substring(index, idxBoxStart - index);

            var addressPart1Formatted = "RR" + space + addressPart1;

            // The box number starts right after "box"; in the example it is " 9", giving "Box 9".
            // Because "RR 3 " already ends with a space, space2 is empty and the result is "RR 3
            // Box 9".
            var spaceBetween = GetExtraSpace(address[idxBoxNumStart]);
            var addressPart2 = address.Substring(idxBoxNumStart, address.Length - idxBoxNumStart);
            var addressPart2Formatted = "Box" + spaceBetween + addressPart2;

            var space2 = GetExtraSpace(addressPart1Formatted[addressPart1Formatted.Length - 1]);

            return addressPart1Formatted + space2 + addressPart2Formatted;
        }

        #region IsRuralRouteFormat()

        /// <summary>
        /// Works on space-free text and needs a "box" somewhere, total length 7 or more, at least
        /// one character after "box", an rr, rt or rd prefix, a digit right after that prefix and a
        /// digit right after "box". In the sample, "box" starts at 4, [2] is '0' and [7] is '4'.
        /// The length check runs first, so Substring(2, 1) cannot run past the end.
        /// </summary>
        private static bool IsRuralRouteFormat(string addressWithoutSpaces)
        {
            // rr03box4786
            var idxBoxStart = addressWithoutSpaces.IndexOf("box", StringComparison.InvariantCultureIgnoreCase);
            if (idxBoxStart == -1)
            {
                return false;
            }

            int idxBoxNumStart = idxBoxStart + 3;
            if (addressWithoutSpaces.Length < 7 ||
                addressWithoutSpaces.Length <= idxBoxNumStart)
            {
                return false;
            }

            var keywords = new string[] { "rr", "rt", "rd" };
            if (keywords.All(s => !addressWithoutSpaces.StartsWith(s, StringComparison.InvariantCultureIgnoreCase)))
            {
                // not like any of it
                return false;
            }

            if (!char.IsDigit(addressWithoutSpaces.Substring(2, 1), 0))
            {
                return false;
            }

            if (!char.IsDigit(addressWithoutSpaces.Substring(idxBoxNumStart, 1), 0))
            {
                return false;
            }

            return true;
        }

        #endregion IsRuralRouteFormat()

        #endregion FormatRuralRoute()

        #region FormatGeneral()

        /// <summary>
        /// GeneralAddressReader splits the address, and the result is accepted only if it has both
        /// a number and a name. Parts are joined in a fixed order (number, direction, name, street
        /// type, unit type, unit number) with blanks skipped, so "12", null, "main", "st" gives "12
        /// main st" before the casing helper runs.
        /// </summary>
        private static string FormatGeneral(string address)
        {
            var reader = new GeneralAddressReader();
            GeneralAddress parsedAddress = reader.Read(address);
            if (!ValidGeneral(parsedAddress))
            {
                return null;
            }

            var builder = new StringBuilder();
            Append(builder, parsedAddress.Number);
            Append(builder, parsedAddress.StreetDirection);
            Append(builder, parsedAddress.Name);
            Append(builder, parsedAddress.StreetType);
            Append(builder, parsedAddress.SecondaryUnitType);
            Append(builder, parsedAddress.SecondaryUnitNumber);

            return StringOperations.UpperCaseFirstLetterOfWords(builder.ToString());
        }

        private static bool ValidGeneral(GeneralAddress general)
        {
            if (string.IsNullOrWhiteSpace(general.Number))
            {
                return false;
            }
            if (string.IsNullOrWhiteSpace(general.Name))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Adds a separator only when the builder already has text, so skipped parts never cause a
        /// leading or doubled space.
        /// </summary>
        private static void Append(StringBuilder str, string txt)
        {
            if (!string.IsNullOrWhiteSpace(txt))
            {
                if (str.Length > 0)
                {
                    str.Append(" ");
                }
                str.Append(txt);
            }
        }

        #endregion

        /// <summary>
        /// Returns "" when the character is already a space and " " otherwise, so a fixed prefix
        /// and the text after it end up separated whether or not the user typed a space.
        /// </summary>
        private static string GetExtraSpace(char firstSpaceChar)
        {
            var space = firstSpaceChar.ToString();
            if (space == " ")
            {
                space = "";
            }
            else
            {
                space = " ";
            }

            return space;
        }

        /// <summary>
        /// Removes only ' ', which is enough because RemovePunctuation has already turned tabs and
        /// other separators into spaces.
        /// </summary>
        private static string GetAddressWithoutSpaces(string address)
        {
            var addressWithoutSpaces = new string(address.Where(c => ' ' != c).ToArray());
            return addressWithoutSpaces;
        }


        #endregion private static functions

    }
}
