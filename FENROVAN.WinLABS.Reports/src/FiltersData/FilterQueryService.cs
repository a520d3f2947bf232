/*
 * Turns a LeagueFilter into a SQL condition that limits a report to matching league sessions. It
 * builds a SELECT over OBSession joined to OrganizedBowling, limited to OBType 'L', and adds one
 * AND condition for each filter property that is set. The query runs through DataHelper.LoadData,
 * and the returned session IDs are joined into an "in (...)" expression on the field the caller
 * names. String values are embedded as quoted literals after EscapeLiteral doubles their single
 * quotes.
 */
using System.Collections.Generic;
using System.Data;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Reports.FiltersData
{
    public class FilterQueryService : IFilterQueryService
    {
        /// <param name="obsessionIdField">Usually "OBSession.ID" but can sometimes be different</param>
        public string CreateQuery(string connectionString, LeagueFilter leagueFilter, string obsessionIdField)
        {
            var sql = "SELECT OBSession.ID, OBSession.ScheduleEnds ";
            sql += "FROM OBSession INNER JOIN ";
            sql += "OrganizedBowling ON OBSession.OrganizedBowlingID = OrganizedBowling.ID ";
            sql += "WHERE (OrganizedBowling.OBType = 'L')  ";
            // A null property adds no condition, and each non-null one narrows the result with
            // another AND.
            if (leagueFilter.CenterId != null)
            {
                sql = sql + " AND (OBSession.CenterID = '" + EscapeLiteral(leagueFilter.CenterId) + "') ";
            }

            if (leagueFilter.LeagueId != null)
            {
                sql = sql + " AND (OBSession.ID = '" + EscapeLiteral(leagueFilter.LeagueId) + "')";
            }

            // ActiveOnly is checked first, so it wins when both flags are true; a false or null
            // flag adds nothing.
            if (leagueFilter.ActiveOnly == true)
            {
                sql = sql + " AND (OBSession.Active = '1') ";
            }
            else if (leagueFilter.InactiveOnly == true)
            {
                sql = sql + " AND (OBSession.Active = '0') ";
            }

            if (leagueFilter.BowlingYear != null)
            {
                sql = sql + " AND (OBSession.BowlingYear = '" + EscapeLiteral(leagueFilter.BowlingYear) + "')";
            }

            if (leagueFilter.ActiveOnly == true)
            {
                sql = sql + " AND (OBSession.Season = 'W')";
            }
            else if (leagueFilter.InactiveOnly == true)
            {
                sql = sql + " AND (OBSession.Season = 'S')";
            }

            // OnlyTravel has three states: true requires '1', false requires '0' and null leaves
            // travel unfiltered; OnlySenior below works the same way.
            if (leagueFilter.OnlyTravel == true)
            {
                sql = sql + " AND (OBSession.Traveling = '1') ";
            }
            else if (leagueFilter.OnlyTravel == false)
            {
                sql = sql + " AND (OBSession.Traveling = '0') ";
            }

            if (leagueFilter.BowlingYear != null)
            {
                sql = sql + " AND (OBSession.BowlingYear = '" + EscapeLiteral(leagueFilter.BowlingYear) + "')";
            }

            if (leagueFilter.LeagueMix != null)
            {
                sql = sql + " AND (OBSession.MixType = '" + EscapeLiteral(leagueFilter.LeagueMix) + "')";
            }

            if (leagueFilter.OnlySenior == true)
            {
                sql = sql + " AND (OBSession.Seniors = '1') ";
            }
            else if (leagueFilter.OnlySenior == false)
            {
                sql = sql + " AND (OBSession.Seniors = '0') ";
            }

            if (leagueFilter.GameFormatCode != null)
            {
                sql = sql + " AND (OBSession.GameFormat = '" + EscapeLiteral(leagueFilter.GameFormatCode) + "')";
            }

            // Both date filters test equality with the schedule begin and end values.
            if (leagueFilter.LeagueDateFrom != null)
            {
                sql = sql + " AND (OBSession.ScheduleBegins = '" + EscapeLiteral(leagueFilter.LeagueDateFrom) + "')";
            }

            if (leagueFilter.LeagueDateTo != null)
            {
                sql = sql + " AND (OBSession.ScheduleEnds = '" + EscapeLiteral(leagueFilter.LeagueDateTo) + "')";
            }

            var dt = DataHelper.LoadData(connectionString, sql);
            var obsessionIds = new List<long>();
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow r in dt.Rows)
                {
                    // Unboxing with (long) needs the first column to come back as a 64-bit
                    // integer, or it throws InvalidCastException.
                    obsessionIds.Add((long)r[0]);
                }
            }

            // IDs are joined with ", ", so IDs 4 and 9 give "4, 9".
            var idString = string.Empty;
            foreach (var id in obsessionIds)
            {
                if (!string.IsNullOrEmpty(idString))
                {
                    idString += ", ";
                }
                idString = idString + id;
            }

            // With no matches the result is "field in ( NULL)", which matches no row, e.g.
            // "OBSession.ID in ( 4, 9)" otherwise.
            var queryString = obsessionIdField + " in ( " + (string.IsNullOrEmpty(idString) ? "NULL" : idString) + ")";
            return queryString;
        }

        /// <summary>
        /// Calls ToString and doubles each single quote, e.g. O'Neil becomes O''Neil; the value
        /// must not be null, which every caller checks first.
        /// </summary>
        private static string EscapeLiteral(object value)
        {
            return value.ToString().Replace("'", "''");
        }
    }
}
