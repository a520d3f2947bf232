/*
 * Supplies the current date and time with a settable override, plus helpers for fractional year
 * differences and for validating month-day text. Today and Now read OverrideNow first, so setting
 * it fixes the clock for every caller in the process until it is set back to null.
 * GetYearDifference uses CreateDateWithLeapYearConsideration to line up day-of-year numbers across
 * leap and non-leap years. ValidMonthDayString relies on ValidMonthText and ValidDayText for its
 * range checks.
 */
using System;
using System.Linq;

namespace FENROVAN.WinLABS.Common.Utilities
{
    public static class DateUtility
    {
        /// <summary>
        /// This is a process-wide static; null means the real system clock is used.
        /// </summary>
        public static DateTime? OverrideNow;

        public static DateTime Today
        {
            get
            {
                if (OverrideNow.HasValue)
                    return OverrideNow.Value.Date;
                return DateTime.Today;
            }
        }

        public static DateTime Now
        {
            get
            {
                if (OverrideNow.HasValue)
                    return OverrideNow.Value;
                return DateTime.Now;
            }
        }

        public static double GetYearDifference(DateTime fromDate, DateTime toDate)
        {
            // The result is whole calendar years plus the day-of-year gap divided by the year
            // length.
            int years = toDate.Year - fromDate.Year;
            int fromY = fromDate.DayOfYear;
            int toY = toDate.DayOfYear;

            double daysInYear = 365;

            // if the years are both leap years, set daysInYear = 366
            if (DateTime.IsLeapYear(toDate.Year) && DateTime.IsLeapYear(fromDate.Year))
            {
                // When both years are leap years, day numbers already line up, so only the divisor
                // changes.
                daysInYear = 366;
            }
            else
            {
                if (DateTime.IsLeapYear(toDate.Year) || DateTime.IsLeapYear(fromDate.Year))
                {// if only one is a leap year
                    if (DateTime.IsLeapYear(fromDate.Year))
                    {
                        DateTime tmpDate = CreateDateWithLeapYearConsideration(toDate.Year, fromDate.Month, fromDate.Day);
                        // After February in a leap year, a day number is one higher than the same
                        // calendar day in a common year, so one is subtracted. For example, 1 Mar
                        // 2020 (day 61) to 1 Mar 2021 (day 60) becomes 60 - 60, and the result is
                        // exactly 1.0.
                        if (tmpDate.DayOfYear != fromDate.DayOfYear)
                        {
                            fromY--;
                        }
                    }
                    if (DateTime.IsLeapYear(toDate.Year))
                    {

                        DateTime tmpDate = CreateDateWithLeapYearConsideration(fromDate.Year, toDate.Month, toDate.Day);
                        if (tmpDate.DayOfYear != toDate.DayOfYear)
                        {
                            toY--;
                        }
                    }
                }

            }
            // A negative day gap lowers the whole-year count. For example, 1 Jul 2019 (day 182) to
            // 1 Jan 2021 (day 1) gives 2 + (1 - 182) / 365, about 1.504.
            int dayDifference = toY - fromY;
            double decimals = (double)dayDifference / daysInYear;
            return years + decimals;
        }

        public static DateTime CreateDateWithLeapYearConsideration(int year, int month, int day)
        {
            int daysInMonth = DateTime.DaysInMonth(year, month);
            // An out-of-range day is clamped to the month's last day, so (2021, 2, 29) gives 28
            // Feb 2021 instead of throwing.
            if (day > daysInMonth)
                day = daysInMonth;
            return new DateTime(year, month, day);
        }

        public static bool ValidMonthDayString(string monthDayString)
        {
            string justNumbers = new String(monthDayString.Where(char.IsDigit).ToArray());
            bool foundMatch = false;

            // Two shapes are accepted: four digits such as 0315, or five characters with a slash
            // at index 2 and four digits elsewhere, such as 03/15.
            if (monthDayString.Equals(justNumbers))
                if (monthDayString.Length.Equals(4))
                    foundMatch = true;

            if (monthDayString.Length.Equals(5))
                if (monthDayString[2].Equals('/'))
                    if (justNumbers.Length.Equals(4))
                        foundMatch = true;

            // The day is checked only against 1 to 31, not against the month, so 02/31 passes.
            if (foundMatch)
                foundMatch = ValidMonthText(justNumbers.Substring(0, 2))
                                        && ValidDayText(justNumbers.Substring(2, 2));

            return foundMatch;
        }

        public static bool ValidMonthText(string monthText)
        {
            int monthAsInt;
            bool result = false;
            if (int.TryParse(monthText, out monthAsInt)
                && monthAsInt >= 1
                && monthAsInt <= 12)
                result = true;
            return result;
        }

        public static bool ValidDayText(string dayText)
        {
            int dayAsInt;
            bool result = false;
            if (int.TryParse(dayText, out dayAsInt)
                && dayAsInt >= 1
                && dayAsInt <= 31)
                result = true;
            return result;
        }

        public static string FormatMonthDay(string birthdayFrom)
        {
            // A slash is inserted at index 2 when there is none, turning 0315 into 03/15. A string
            // shorter than two characters makes Insert throw.
            if (!birthdayFrom.Contains("/"))
                birthdayFrom = birthdayFrom.Insert(2, "/");
            return birthdayFrom;
        }
    }
}
