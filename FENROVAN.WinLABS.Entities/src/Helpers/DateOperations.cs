using System;

namespace FENROVAN.WinLABS.Entities.Helpers
{
    public static class DateOperations
    {
        public static DateTime dtStringToDate(string sDate, int? iMinimum4DigitYear = null)
        {
            return dttStringToDateTime(sDate, iMinimum4DigitYear);
        }

        public static DateTime dttStringToDateTime(string sDateTime, int? iMinimum4DigitYear = null)
        {
            return DateTime.MinValue;
        }

        /// <summary>
        ///     Create a 4 digit year based off of a 2 digit year.
        /// </summary>
        /// <param name="iFirstPossibleYear">First year in a range of year.</param>
        /// <param name="i2DigitYear">Year to convert to a 4 digit year.</param>
        /// <returns>The passed in year based off of the range.</returns>
        public static string sMake4DigitYear(int iFirstPossibleYear, int i2DigitYear)
        {
            // A zero first year means no range is known, so the year cannot be widened and an
            // empty string is returned.
            if (iFirstPossibleYear == 0)
            {
                return "";
            }

            // Only the last two digits are used, so a full year such as 2024 is treated as 24.
            if (i2DigitYear > 99)
            {
                i2DigitYear = i2DigitYear % 100;
            }

            int base100;
            // Years below the range's last two digits roll into the next century. For example,
            // with a first year of 1950, 49 becomes 2049 and 75 becomes 1975.
            if (i2DigitYear < (iFirstPossibleYear % 100))
            {
                base100 = (iFirstPossibleYear / 100) + 1;
            }
            else
            {
                base100 = (iFirstPossibleYear / 100);
            }
            return string.Format("{0}", (base100 * 100) + i2DigitYear);
        }
    }
}
