/*
 * Declares contracts for report filter services, with no implementation here. Most of the
 * string-returning members take a connection string, a filter and an id field name and hand back
 * text built from them. The other members return DataTables of averages or membership counts, or
 * display lines for the selection criteria. The average service carries an Obsolete attribute, so
 * each use raises a warning that points callers to SQL functions.
 */
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reporting.WinForms.Filters;
using System.Data;
using System.Collections.Generic;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;

namespace FENROVAN.WinLABS.Reports.FiltersData
{
    /// <summary>
    /// The Obsolete attribute has no error flag, so uses of this interface still build but raise a
    /// warning.
    /// </summary>
    [System.Obsolete("PLEASE USE THE SQL FUNCTIONS")]
    public interface IAverageFilterQueryService
    {
        string ConfigureAverageJoinStatement(bool isCurrentYear);

        void ConfigureAverageFilterQueryService(string connectionString
                                                , AverageFilter averageFilter
                                                , ReportOptions reportOptions);

        DataTable GetEstablishedAverageDataTable(string peopleIds);

        /// <summary>
        /// includeChangeColumn defaults to false, so callers that leave it out get the table
        /// without that column.
        /// </summary>
        DataTable GetAverageDataTableByBowlerIDs(DataTable sourceTable
                                                , bool includeChangeColumn = false);
    }

    public interface IBowlerFilterQueryService
    {
        /// <summary>
        /// Bowler and league services share this signature, but only the bowler service also builds
        /// selection criteria display lines.
        /// </summary>
        string GetFilterInClause(string connectionString
                                , IReportFilter reportFilter
                                , string obsessionIdField);

        List<string> GetSelectionCriteriaDisplayList(IReportFilterSelectionCriteriaHelper reportFilter
                                                    , IReportFilter bowlerFilter);
    }

    public interface ILeagueFilterQueryService
    {
        string GetFilterInClause(string connectionString
                                , IReportFilter reportFilter
                                , string obsessionIdField);

        string GetFilterYearAndSeason(string connectionString, IReportFilter reportFilter);
    }

    public interface IFilterQueryService
    {
        string CreateQuery(string connectionString
                            , LeagueFilter leagueFilter
                            , string obsessionIdField);
    }

    public interface IMembershipCountQueryService
    {
        DataTable GetMembershipCountsData(string connectionString
                                        , string membershipType
                                        , int year
                                        , bool includeYouth);
    }

    public interface ITournamentFilterQueryService
    {
        string CreateFilter(string connectionString
                            , IReportFilter reportFilter
                            , string obsessionIdField);

        /// <summary>
        /// Unlike the bowler version, this takes only the filter and no separate selection criteria
        /// helper.
        /// </summary>
        List<string> GetSelectionCriteriaDisplayList(IReportFilter reportFilter);
    }
}
