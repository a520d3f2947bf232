/*
 * Holds a month and day with no year; ToDate pairs them with a year the caller gives, so month 2,
 * day 29 throws ArgumentOutOfRangeException for a non-leap year.
 */
using System;

namespace FENROVAN.WinLABS.Common.DTOs
{
    [Serializable]
    public class MonthDay
    {
        public readonly int Month;
        public readonly int Day;

        public MonthDay(int month, int day)
        {
            Month = month;
            Day = day;
        }

        public DateTime ToDate(int year)
        {
            return new DateTime(year, Month, Day);
        }
    }
}
