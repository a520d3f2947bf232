using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;

namespace FENROVAN.WinLABS.Reporting.Common.Filters.Shared
{
    /// <summary>
    /// Show flags control which controls the view shows. The query and criteria methods ignore a
    /// value whose Show flag is off.
    /// </summary>
    [Serializable]
    public class AverageFilter : ReportFilter
    {
        public AverageFilter()
        {
            Name = "AverageFilter";
            TabName = "Average Criteria";
        }
        
        /// <summary>
        /// Sets visibility for whether game format is displayed or not (in view).
        /// </summary>
        public bool ShowGameFormat { get; set; }

        /// <summary>
        /// Sets visibility for whether the year is shown (in view).
        /// </summary>
        public bool ShowYearAverage { get; set; }

        /// <summary>
        /// Sets visibility for if the type of average is visible
        /// </summary>
        public bool ShowTypeOfAverage { get; set; }

        /// <summary>
        /// Sets visibility for whether established average is visible (in view).
        /// </summary>
        public bool ShowEstablishedAverage { get; set; }

        /// <summary>
        /// Sets visibility for whether book average is visible (in view).
        /// </summary>
        public bool ShowBookAverage { get; set; }

        /// <summary>
        /// Sets visibility for whether composite average is visible (in view).
        /// </summary>
        public bool ShowCompositeAverage { get; set; }

        /// <summary>
        /// Sets visibility for whether bowler average has changed is visible (in view).
        /// </summary>
        public bool ShowBowlerAverageChanged { get; set; }

        /// <summary>
        /// Sets visibility for whether bowler average must be at least is visible (in view).
        /// </summary>
        public bool ShowBowlerAverageAtLeast { get; set; }

        /// <summary>
        /// Sets visibility for whether the definition of average is visible (in view).
        /// </summary>
        public bool ShowDefinitionOfAverage { get; set; }

        /// <summary>
        /// The game format code that was chosen.
        /// </summary>
        public string GameFormatCode { get; set; }
        /// <summary>
        /// The name of the game format that was chosen.
        /// </summary>
        public string GameFormat { get; set; }

        /// <summary>
        /// The year of average (ex: 2006-2007).
        /// </summary>
        public Int16? AverageYear { get; set; }

        /// <summary>
        /// The range of year average (ex. 2006-2007).
        /// </summary>
        public string AverageYearRange { get; set; }

        /// <summary>
        /// The year of previous average (ex: 2006-2007).
        /// </summary>
        public Int16? PreviousAverageYear { get; set; }

        /// <summary>
        /// The range of previous year average (ex. 2006-2007).
        /// </summary>
        public string PreviousAverageYearRange { get; set; }

        /// <summary>
        /// Flag to determine whether established average was chosen.
        /// </summary>
        public bool IsEstablished { get; set; }

        /// <summary>
        /// Flag to determine whether book average was chosen.
        /// </summary>
        public bool IsBook { get; set; }

        /// <summary>
        /// Flag to determine whether composite average was chosen.
        /// </summary>
        public bool IsComposite { get; set; }

        /// <summary>
        /// The minimum average has changed value (ex. 10).
        /// </summary>
        public Int32? AverageChanged { get; set; }

        /// <summary>
        /// The minimum average value (ex. 120).
        /// </summary>
        public Int32? MinimumAverage { get; set; }

        /// <summary>
        /// The minimum number of games average uses (ex. 15).
        /// </summary>
        public Int32? MinimumGames { get; set; }

        /// <summary>
        /// Flag to determine whether winter is chosen.
        /// </summary>
        public bool IsWinter { get; set; }

        /// <summary>
        /// Flag to determine whether summer is chosen.
        /// </summary>
        public bool IsSummer { get; set; }

        /// <summary>
        /// Flag to deterime whether summer no winter is chosen.
        /// </summary>
        public bool IsSummerNoWinter { get; set; }

        /// <summary>
        /// Flag to determine whether summer and winter is chosen.
        /// </summary>
        public bool IsSummerAndWinter { get; set; }

        /// <summary>
        /// The later flags win. If several are set, WinterAndSummer beats SummerIfNoWinter, which
        /// beats SummerOnly. With nothing set, the result is WinterOnly, and IsWinter is never read
        /// here.
        /// </summary>
        public char GetAverageSeason()
        {
            char season = (char)AverageSeason.WinterOnly;
            if (IsSummer)
                season = (char)AverageSeason.SummerOnly;
            if (IsSummerNoWinter)
                season = (char)AverageSeason.SummerIfNoWinter;
            if (IsSummerAndWinter)
                season = (char)AverageSeason.WinterAndSummer;
            return season;
        }

        /// <summary>
        /// Gets the AverageType value from the Filters: IsComposite, IsBook or IsEstablish
        /// </summary>
        public string GetAverageTypeString()
        {
            // Established beats Composite, which beats the Book default. This precedence differs
            // from the wording in GetSelectionCriteriaDisplayList.
            var averageType = AverageType.Book;
            if (IsComposite)
                averageType = AverageType.Composite;

            if (IsEstablished)
                averageType = AverageType.Established;

            return averageType.ToString();
        }

        /// <summary>
        /// Gets a list of selection criteria statements specific to average filter.
        /// </summary>
        /// <param name="includeGameFormat">Includes selection criteria statement specific to game format.</param>
        public List<string> GetSelectionCriteriaDisplayList(bool includeGameFormat = false,
            bool includeAverageYearRange = false, bool includeMinimumGames = false)
        {
            // Cleared on each call. Each optional line also needs its include argument and, where
            // used, its Show flag.
            SelectionCriteriaDisplayList.Clear();

            if (includeAverageYearRange && ShowYearAverage && !string.IsNullOrEmpty(AverageYearRange))
                SelectionCriteriaDisplayList.Add(string.Format("{0} Bowling Year", AverageYearRange));

            string averageType;
            // An improvement line is added whenever the value is positive, whatever
            // ShowBowlerAverageChanged says. A value of 1 uses the singular "pin".
            if (AverageChanged != null && AverageChanged > 0)
            {
                if (AverageChanged.Equals(1))
                    SelectionCriteriaDisplayList.Add("Minimum average improvement of 1 pin");
                else
                    SelectionCriteriaDisplayList.Add(string.Format("Minimum average improvement of {0} pins",
                        AverageChanged.Value));
            }

            if (includeGameFormat && ShowGameFormat && !string.IsNullOrEmpty(GameFormat))
                SelectionCriteriaDisplayList.Add(string.Format("{0} only", GameFormat));

            if (includeMinimumGames && ShowDefinitionOfAverage)
            {
                if (MinimumGames != null && MinimumGames > 0)
                    SelectionCriteriaDisplayList.Add(string.Format("{0} games minimum", MinimumGames.Value));
            }

            // This text ignores ShowBowlerAverageAtLeast, unlike the query condition, so it can
            // describe a limit that GetFilterList leaves out.
            if (MinimumAverage != null && MinimumAverage > 0)
            {
                averageType = string.Empty;
                // Here composite comes before book, and established is only the fallback. A filter
                // with both IsEstablished and IsComposite set reads "composite".
                if (IsComposite)
                    averageType = "composite";
                else if (IsBook)
                    averageType = "book";
                else
                    averageType = "established";

                SelectionCriteriaDisplayList.Add(string.Format("Bowlers whose {0} average is at least {1}", averageType,
                    MinimumAverage.Value));
            }

            return SelectionCriteriaDisplayList;
        }

        /// <summary>
        /// Gets a list of filter statements specific to the average filter.
        /// </summary>
        /// <param name="includeVoided">Includes filter statement specific to is voided.</param>
        /// <param name="includeGameFormat">Includes filter statement specific to game format.</param>
        /// <param name="includeBowlingYear">Includes filter statement specific to averages's bowling year.</param>
        /// <param name="includeMinimumAverage">Includes filter statment specific to minimum average.</param>
        /// <param name="includeMinimumGames">Includes filter statement specific to the average's minimum games.</param>
        /// <param name="includeSeason">Includes filter statement specific to average season.</param>
        public List<string> GetFilterList(bool includeVoided = true, bool includeGameFormat = true, bool includeBowlingYear = true,
            bool includeMinimumAverage = true, bool includeMinimumGames = true, bool includeSeason = true)
        {
            // Cleared first so the shared list holds only the conditions built on this call.
            FilterList.Clear();

            if (includeVoided)
                AddFilter("ba.IsVoided = 0");

            if (includeGameFormat && ShowGameFormat && !string.IsNullOrEmpty(GameFormatCode))
                AddFilter("ba.GameFormat", GameFormatCode, "=");

            if (includeBowlingYear && ShowYearAverage)
            {
                if (AverageYear != null)
                    AddFilter("ba.BowlingYear", (int?)AverageYear.Value);
            }

            if (includeMinimumAverage && ShowBowlerAverageAtLeast)
            {
                if (MinimumAverage != null && MinimumAverage > 0)
                    AddFilter("ba.Average", MinimumAverage.Value, ">=");
            }

            if (ShowDefinitionOfAverage)
            {
                if (includeMinimumGames)
                {
                    // Unlike the minimum average, a minimum of 0 games is still added as a
                    // condition.
                    if (MinimumGames != null)
                        AddFilter("ba.Games", MinimumGames.Value, ">=");
                }
                if (includeSeason)
                {
                    // No season condition is added for the summer-if-no-winter or
                    // winter-and-summer choices, or when nothing is chosen. Only "W" or "S" alone
                    // narrows the results.
                    if (IsWinter)
                        AddFilter("ba.Season", "W", "=");
                    else if (IsSummer)
                        AddFilter("ba.Season", "S", "=");
                }
            }

            return FilterList;
        }
    }
}
