/*
 * Lists the default-average season options under collection "DAS" and adds boolean flags to them.
 * GetSeason looks up an entry by code through Choice.Get and sets the one flag that matches it,
 * with codes A to D following the four static entries at the end.
 */
using System;

namespace FENROVAN.WinLABS.Entities
{
    public class DefaultAverageSeasons : Choice
    {
        /// <summary>
        /// Plain settable flags; the object initializers of the static entries below leave all of
        /// them false.
        /// </summary>
        public bool IsWinter { get; set; }
        public bool IsWinterOnly { get; set; }
        public bool IsSummerOnly { get; set; }
        public bool IsSummerIfNotWinter { get; set; }
        public bool IsSummerAndWinter { get; set; }
        public static DefaultAverageSeasons GetSeason(string code)
        {
            // Choice.Get receives code exactly as passed, while the switch below compares it
            // upper-cased.
            DefaultAverageSeasons season = Choice.Get<DefaultAverageSeasons>(code);
            // code must not be null because ToUpper is called on it; upper-casing makes "b" set
            // IsSummerOnly just as "B" does.
            switch (code.ToUpper())
            {
                case "A":
                    season.IsWinterOnly = true;
                    break;
                case "B":
                    season.IsSummerOnly = true;
                    break;
                case "C":
                    season.IsSummerIfNotWinter = true;
                    break;
                case "D":
                    season.IsSummerAndWinter = true;
                    break;
                // Any other code, such as "E", falls back to IsSummerAndWinter, the same flag that
                // "D" sets.
                default:
                    season.IsSummerAndWinter = true;
                    break;
            }
            // Only one flag is set per call; flags already true on the returned object are not
            // cleared.
            return season;
        }

        public DefaultAverageSeasons() : base() { }

        public static DefaultAverageSeasons WinterOnly = new DefaultAverageSeasons { Collection = "DAS", Code = "A", Value = null, Rank = 1, Name = "Winter Only" };
        public static DefaultAverageSeasons SummerOnly = new DefaultAverageSeasons { Collection = "DAS", Code = "B", Value = null, Rank = 2, Name = "Summer Only" };
        public static DefaultAverageSeasons SummerIfNoWinter = new DefaultAverageSeasons { Collection = "DAS", Code = "C", Value = null, Rank = 3, Name = "Summer If No Winter" };
        public static DefaultAverageSeasons WinterAndSummer = new DefaultAverageSeasons { Collection = "DAS", Code = "D", Value = null, Rank = 4, Name = "Winter And Summer" };
    }
}
