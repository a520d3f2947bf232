/*
 * Maps dates to league seasons and bowling years. Winter runs from August 1 to March 14 of the
 * next year, and summer runs from March 15 to July 31. A bowling year runs from August 1 to July
 * 31 and is named by its starting year, so a summer belongs to the bowling year that began the
 * previous August. GetSeasonInfo(DateTime?) does the classification that GetSeason, the start and
 * end lookups and IsInCurrentSeason build on, and it returns null when a date fits no season.
 */
namespace FENROVAN.WinLABS.Business
{
    using System;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Common.DTOs;
    using FENROVAN.WinLABS.Entities;

    /// <summary>
    /// Year holds the bowling year, not the calendar year of Start.
    /// </summary>
    public class LeagueSeasonInfo
    {
        public readonly DateTime Start;
        public readonly DateTime End;
        public readonly LeagueSeasons Season;
        public readonly int Year;

        public LeagueSeasonInfo(LeagueSeasons season, DateTime start, DateTime end, int year)
        {
            Season = season;
            Start = start;
            End = end;
            Year = year;
        }
    }

    public class LeagueSeasonService : ILeagueSeasonService
    {
        public static readonly MonthDay WinterStarts = new MonthDay(8, 1);
        public static readonly MonthDay WinterEnds = new MonthDay(3 , 14);

        public static readonly MonthDay SummerStarts = new MonthDay(3   , 15);
        public static readonly MonthDay SummerEnds   = new MonthDay(7   , 31);

        /// <summary>
        /// The summer of bowling year 2020 is found from March 15, 2021, so its info carries Year
        /// 2020. Any other season throws.
        /// </summary>
        public LeagueSeasonInfo GetSeasonInfo(int bowlingYear, LeagueSeasons season)
        {
            if (season == LeagueSeasons.Winter)
            {
                return this.GetSeasonInfo(WinterStarts.ToDate(bowlingYear));
            }

            if (season == LeagueSeasons.Summer)
            {
                return this.GetSeasonInfo(SummerStarts.ToDate(bowlingYear + 1));
            }

            throw new ArgumentOutOfRangeException();
        }

        public LeagueSeasonInfo GetSeasonInfo(DateTime? date)
        {
            // A missing date, or one in year 1 (the DateTime default), yields null.
            if (!date.HasValue || date.Value.Year == 1)
                return default(LeagueSeasonInfo);
            var originalDate = date.Value.Date;
            var year = originalDate.Year;

            // From January 1 to March 14, a date belongs to the winter that began the year before:
            // February 10, 2021 is checked against August 1, 2020 to March 14, 2021.
            if (DateIsInWinterSecondYearRange(originalDate))
            {
                year -= 1;
            }

            var winterStart = WinterStarts.ToDate(year);
            var winterEnd = WinterEnds.ToDate(year + 1);

            if (originalDate.IsInRange(winterStart, winterEnd))
            {
                return new LeagueSeasonInfo(LeagueSeasons.Winter, winterStart, winterEnd, winterStart.Year);
            }

            // Summer dates are never shifted: May 5, 2021 gives March 15 to July 31, 2021, with
            // bowling year 2020.
            var summerStart = SummerStarts.ToDate(year);
            var summerEnd = SummerEnds.ToDate(year);

            if (originalDate.IsInRange(summerStart, summerEnd))
            {
                return new LeagueSeasonInfo(LeagueSeasons.Summer, summerStart, summerEnd, summerStart.Year - 1);
            }

            return default(LeagueSeasonInfo);
        }

        public LeagueSeasons GetSeason(DateTime? date)
        {
            var seasonInfo = this.GetSeasonInfo(date);
            return seasonInfo == default(LeagueSeasonInfo) ? null : seasonInfo.Season;
        }

        public LeagueSeasons GetLeagueSeasonByCode(string seasonCode)
        {
            LeagueSeasons league = null;

            if (seasonCode == LeagueSeasons.Summer.Code)
            {
                league = LeagueSeasons.Summer;
            }
            else if (seasonCode == LeagueSeasons.Winter.Code)
            {
                league = LeagueSeasons.Winter;
            }

            // An unknown code returns null.
            return league;
        }

        public DateTime GetSeasonStartDate(DateTime dateToCheck)
        {
            var seasonInfo = this.GetSeasonInfo(dateToCheck);

            // A date that fits no season throws here instead of returning null.
            if (seasonInfo == default(LeagueSeasonInfo))
            {
                throw new Exception("Season info was not found");
            }

            return seasonInfo.Start;
        }

        public DateTime GetSeasonEndDate(DateTime dateToCheck)
        {
            var seasonInfo = this.GetSeasonInfo(dateToCheck);

            if (seasonInfo == default(LeagueSeasonInfo))
            {
                throw new Exception("Season info was not found");
            }

            return seasonInfo.End;
        }

        public bool IsSameSeason(DateTime scheduleBegins, short? bowlingYear, string leagueSeasonCode)
        {
            var leagueBowlerBowlingYear = this.GetBowlingYear(scheduleBegins);
            var leagueBowlerSeasonInfo = this.GetSeason(scheduleBegins);

            if (leagueBowlerSeasonInfo == default(LeagueSeasons))
            {
                return false;
            }

            // Both the bowling year and the season code of scheduleBegins must match. A null
            // bowlingYear never equals the computed year.
            if (bowlingYear != leagueBowlerBowlingYear)
            {
                return false;
            }

            if (leagueSeasonCode != leagueBowlerSeasonInfo.Code)
            {
                return false;
            }

            return true;
        }

        public string GetBowlingYearRangeString(DateTime? date)
        {
            // A null date gives null here, while a null year in the overload below gives an empty
            // string.
            if (!date.HasValue) return null;

            var year = this.GetBowlingYear(date);
            return this.GetBowlingYearRangeString(year);
        }

        public string GetBowlingYearRangeString(short? year)
        {
            if (!year.HasValue)
            {
                return string.Empty;
            }

            // For example, 2020 gives 2020-21.
            return year + "-" + (year + 1).ToString().Right(2);
        }

        public short? GetBowlingYear(DateTime? date)
        {
            if (!date.HasValue) return null;

            // Starts from the range that begins on August 1 of the date's own year. A date before
            // that belongs to the previous bowling year, so March 3, 2021 gives 2020 and September
            // 9, 2021 gives 2021.
            var range = GetBowlingYearRange(date.Value.Year);

            if (date.Value > range.To)
            {
                return (short)GetBowlingYearRange(date.Value.Year + 1).From.Year;
            }

            if (date.Value < range.From)
            {
                return (short)GetBowlingYearRange(date.Value.Year - 1).From.Year;
            }

            return (short)range.From.Year;
        }

        public short? GetBowlingYear(string yearOrRangeText)
        {
            if (string.IsNullOrEmpty(yearOrRangeText))
            {
                return null;
            }

            var dashIndex = yearOrRangeText.IndexOf("-");
            // Only the text before the first dash is parsed: 2020-21 gives 2020, and text that is
            // not a short number gives null.
            var firstYear = dashIndex < 0 ? yearOrRangeText : yearOrRangeText.Substring(0, dashIndex);

            short year;
            if (!short.TryParse(firstYear, out year))
            {
                return null;
            }

            return year;
        }

        public DateRange GetBowlingYearRange()
        {
            var year = GetBowlingYear(DateTime.Today);
            // Today always has a value, so the default is never used here.
            var range = GetBowlingYearRange((int)year.GetValueOrDefault());

            return range;
        }

        public DateRange GetBowlingYearRange(DateTime date)
        {
            var year = GetBowlingYear(date);

            if (year == null)
            {
                throw new Exception("Failed to get the bowling year.");
            }

            var rangeFound = GetBowlingYearRange((int) year.Value);

            return rangeFound;
        }

        public DateRange GetBowlingYearRange(int year)
        {
            // For example, bowling year 2020 spans August 1, 2020 to July 31, 2021.
            var range = new DateRange
            {
                From = WinterStarts.ToDate(year),
                To = SummerEnds.ToDate(year + 1)
            };

            return range;
        }

        public bool IsInCurrentSeason(League league)
        {
            return IsInCurrentSeason(league.ScheduleBegins);
        }

        public bool IsInCurrentSeason(DateTime? date)
        {
            var currentSeason = this.GetSeason(DateTime.Now);
            var currentDateRange = this.GetSeasonInfo(date);

            // True only when today falls within the season that contains date and that season
            // matches today's season. A schedule beginning in September 2020 is current in January
            // 2021 but not in April 2021.
            if (currentDateRange != null
                && DateTime.Today.IsInRange(currentDateRange.Start, currentDateRange.End)
                && currentDateRange.Season.Code == currentSeason.Code)
            {
                return true;
            }

            return false;
        }

        private static bool DateIsInWinterSecondYearRange(DateTime seasonDate)
        {
            // True from January 1 through March 14, the part of a winter that falls after its
            // starting year.
            return seasonDate.Month < WinterEnds.Month
            || seasonDate.Month == WinterEnds.Month && seasonDate.Day <= WinterEnds.Day;
        }
    }
}
