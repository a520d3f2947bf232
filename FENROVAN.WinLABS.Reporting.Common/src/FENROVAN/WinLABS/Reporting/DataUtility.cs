/*
 * Turns short letter codes into display text: each method compares its argument with a fixed set
 * of codes and returns the matching label. The == comparisons are ordinal and case-sensitive.
 * Every method returns an empty string for any code it does not list, including null and lowercase
 * forms, so callers can print the result without checks. The methods share no state and can be
 * called in any order.
 */
namespace FENROVAN.WinLABS.Reporting
{
    public static class DataUtility
    {
        /// <summary>
        /// Maps M and F only; m, an empty string or null all give an empty string.
        /// </summary>
        public static string GetGender(string code)
        {
            if(code == "M")
            {
                return "Male";
            }
            else if (code == "F")
            {
                return "Female";
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Maps W and S to season names; any other code gives an empty string.
        /// </summary>
        public static string GetSeason(string code)
        {
            if (code == "W")
            {
                return "Winter";
            }
            else if (code == "S")
            {
                return "Summer";
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Maps A to F and U to labels; letters G to T have no label, so G gives an empty string.
        /// </summary>
        public static string GetPOwner(string code)
        {
            if (code == "A")
            {
                return "League";
            }
            else if (code == "B")
            {
                return "Local";
            }
            else if (code == "C")
            {
                return "State";
            }
            else if (code == "D")
            {
                return "ABC";
            }
            else if (code == "E")
            {
                return "WIBC";
            }
            else if (code == "F")
            {
                return "YABA";
            }
            else if (code == "U")
            {
                return "FENROVAN";
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Maps L and R to Left and Right.
        /// </summary>
        public static string GetHand(string code)
        {
            if (code == "L")
            {
                return "Left";
            }
            else if (code == "R")
            {
                return "Right";
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Letters A to G run Sunday first, so D gives Wed; GetWeekDay uses the same letters and
        /// returns the full name.
        /// </summary>
        public static string GetWeekDayAbbreviation(string code)
        {
            if (code == "A")
            {
                return "Sun";
            }
            else if (code == "B")
            {
                return "Mon";
            }
            else if (code == "C")
            {
                return "Tue";
            }
            else if (code == "D")
            {
                return "Wed";
            }
            else if (code == "E")
            {
                return "Thu";
            }
            else if (code == "F")
            {
                return "Fri";
            }
            else if (code == "G")
            {
                return "Sat";
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Same A to G order as GetWeekDayAbbreviation, so B gives Monday and H gives an empty
        /// string.
        /// </summary>
        public static string GetWeekDay(string code)
        {
            if (code == "A")
            {
                return "Sunday";
            }
            else if (code == "B")
            {
                return "Monday";
            }
            else if (code == "C")
            {
                return "Tuesday";
            }
            else if (code == "D")
            {
                return "Wednesday";
            }
            else if (code == "E")
            {
                return "Thursday";
            }
            else if (code == "F")
            {
                return "Friday";
            }
            else if (code == "G")
            {
                return "Saturday";
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Maps A to L: A to G return single labels or slash-joined combinations of up to three,
        /// and H to L return adult and youth groupings.
        /// </summary>
        public static string GetMixType(string code)
        {
            if (code == "A")
            {
                return "ABC";
            }
            else if (code == "B")
            {
                return "ABC/WIBC";
            }
            else if (code == "C")
            {
                return "ABC/YABA";
            }
            else if (code == "D")
            {
                return "ABC/WIBC/YABA";
            }
            else if (code == "E")
            {
                return "WIBC";
            }
            else if (code == "F")
            {
                return "WIBC/YABA";
            }
            else if (code == "G")
            {
                return "YABA";
            }
            else if (code == "H")
            {
                return "Adult Mixed";
            }
            else if (code == "I")
            {
                return "Adult Women";
            }
            else if (code == "J")
            {
                return "Adult Men";
            }
            else if (code == "K")
            {
                return "Youth";
            }
            else if (code == "L")
            {
                return "Adult and Youth";
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Accepts AA, AB, AD to AN, BA and BB; GetGameFormatAbbreviation accepts the same codes
        /// and returns shorter text, so AK gives Forty frame game here and 40-frame there.
        /// </summary>
        public static string GetGameFormatName(string format)
        {
           switch (format)
           {
               case "AA":
                  return "American 10 pin - standard";
               case "AB":
                   return "American 10 pin - sport";
               case "AD":
                   return "3-6-9";
               case "AE":
                   return "8 pin no-tap";
               case "AF":
                   return "8 pin scotch doubles";
               case "AG":
                   return "9 pin no-tap";
               case "AH":
                   return "9 pin scotch doubles";
               case "AI":
                   return "Baker";
               case "AJ":
                   return "Best ball";
               case "AK":
                   return "Forty frame game";
               case "AL":
                   return "Headpin";
               case "AM":
                   return "Scotch doubles";
               case "AN":
                   return "Other";
               case "BA":
                   return "Bumper with Average";
               case "BB":
                   return "Bumper Bowling";
               // A null string matches no case label, so null reaches default and gives an empty
               // string.
               default:
                   return string.Empty;
           }
        }

        /// <summary>
        /// Returns short labels for the same codes that GetGameFormatName accepts; BA gives Bmper
        /// Avg here and Bumper with Average there.
        /// </summary>
        public static string GetGameFormatAbbreviation(string format)
        {
            switch (format)
            {
                case "AA":
                    return "Standard";
                case "AB":
                    return "Sport";
                case "AD":
                    return "3-6-9";
                case "AE":
                    return "8 pin";
                case "AF":
                    return "8 pin scotch";
                case "AG":
                    return "9 pin";
                case "AH":
                    return "9 pin scotch";
                case "AI":
                    return "Baker";
                case "AJ":
                    return "Best ball";
                case "AK":
                    return "40-frame";
                case "AL":
                    return "Headpin";
                case "AM":
                    return "Scotch";
                case "AN":
                    return "Other";
                case "BA":
                    return "Bmper Avg";
                case "BB":
                    return "Bmpr Bowl";
                // As in GetGameFormatName, null and any unlisted code land here.
                default:
                    return string.Empty;
            }
        }
    }
}
