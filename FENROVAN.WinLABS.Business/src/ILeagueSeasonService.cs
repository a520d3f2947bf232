using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    using System;

    /// <summary>
    /// Contract that maps dates to bowling years and seasons and gives season boundaries.
    /// </summary>
    public interface ILeagueSeasonService
    {
        /// <summary>
        /// Season info can be looked up from a year and season, or from a date. The date is
        /// nullable.
        /// </summary>
        LeagueSeasonInfo GetSeasonInfo(int bowlingYear, LeagueSeasons season);

        LeagueSeasonInfo GetSeasonInfo(DateTime? date);

        /// <summary>
        /// Determines the season that corresponds to the given Date
        /// </summary>
        /// <param name="date">Date to determine season of</param>
        /// <returns>LeagueSeasons object representing the season containing the given date</returns>
        LeagueSeasons GetSeason(DateTime? date);

        /// <summary>
        /// Looks up a season from its code text.
        /// </summary>
        LeagueSeasons GetLeagueSeasonByCode(string seasonCode);

        /// <summary>
        /// Determines the start date for the season that corresponds to the Date(includes bowling season/year)
        /// </summary>
        /// <param name="dateToCheck">Date to determine season for</param>
        /// <returns>DateTime representing beginning date of the season containing the date provided</returns>
        DateTime GetSeasonStartDate(DateTime dateToCheck);

        /// <summary>
        /// Determines the end date for the season that corresponds to the Date(includes bowling season/year)
        /// </summary>
        /// <param name="dateToCheck">Date to determine season for</param>
        /// <returns>DateTime representing ending date of the season containing the date provided</returns>
        DateTime GetSeasonEndDate(DateTime dateToCheck);

        /// <summary>
        /// Determines whether or not the beginning of the league falls within the bowling year and the season code pass in.
        /// </summary>
        /// <param name="scheduleBegins">The DateTime representing the beginning of the League</param>
        /// <param name="bowlingYear">The bowlingYear/season to check the League against</param>
        /// <param name="leagueSeasonCode">The LeagueSeasonCode or LeagueSeasonName (in League) and Season Code (in BowlingYear) that we want to check the League for</param>
        /// <returns>bool representing whether or not the League's beginning falls within the specified season</returns>
        bool IsSameSeason(DateTime scheduleBegins, short? bowlingYear, string leagueSeasonCode);

        /// <summary>
        /// Returns the string representing the past and current bowling seasons for the given date
        /// </summary>
        /// <param name="date">The date around which to show the past and current bowling seasons</param>
        /// <returns>A string representing the past and current bowling seasons in the format PARAM-PARAM+1</returns>
        string GetBowlingYearRangeString(DateTime? date);

        /// <summary>
        /// Same range text as the date overload, but built from a year that is already known. The
        /// year may be null.
        /// </summary>
        string GetBowlingYearRangeString(short? year);

        /// <summary>
        /// Returns the bowling year for the given date
        /// </summary>
        /// <param name="date">The date used to retrieve the bowling year</param>
        short? GetBowlingYear(DateTime? date);

        /// <summary>
        /// Accepts either a single year or range text. The result is nullable, so text that can't
        /// be read may give no year.
        /// </summary>
        short? GetBowlingYear(string yearOrRangeText);

        /// <summary>
        /// Returns two consecutive bowling years
        /// </summary>
        /// <returns>DateRange object with Today as the start/end of the current year and Today - 365 days as the start/end of the previous year</returns>
        DateRange GetBowlingYearRange();

        /// <summary>
        /// The year and date overloads give the range for a chosen year instead of the current one.
        /// </summary>
        DateRange GetBowlingYearRange(int year);

        DateRange GetBowlingYearRange(DateTime date);

        /// <summary>
        /// Can be checked from a league or from a bare date. The date may be null.
        /// </summary>
        bool IsInCurrentSeason(League league);

        bool IsInCurrentSeason(DateTime? date);
    }
}
