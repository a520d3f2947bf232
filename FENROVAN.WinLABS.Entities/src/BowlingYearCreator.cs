/*
 * Builds a combined season label from a start year, or returns an empty string when the source's
 * nullable BowlingYear has no value.
 */
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLABS.Entities
{
    public static class BowlingYearCreator
    {
        public static string GetCombinedBowlingYear(IBowlingYearSource source)
        {
            if (source.BowlingYear != null)
            {
                var bowlingYear = source.BowlingYear.Value;
                return GetCombinedBowlingYear(bowlingYear);
            }
            return "";
        }

        public static string GetCombinedBowlingYear(short bowlingYear)
        {
            // The sum is an int, so a start year of 32767 does not wrap before Right(2) is
            // applied.
            return bowlingYear + "-" + (bowlingYear + 1).ToString().Right(2);
        }
    }
}
