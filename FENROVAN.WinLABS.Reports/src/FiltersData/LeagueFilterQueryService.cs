
/*
 * Builds SQL WHERE fragments from a LeagueFilter. GetFilterInClause limits a caller-named session
 * ID column to one league or to every session matching the filter. GetFilterYearAndSeason builds a
 * BA.BowlingYear/BA.Season condition for the averages from the year before the league's bowling
 * year. Both cast reportFilter to LeagueFilter, so any other filter type throws
 * InvalidCastException.
 */
namespace FENROVAN.WinLABS.Reports.FiltersData
{
    using FENROVAN.WinLABS.Reporting.Common;
    using FENROVAN.WinLABS.Reporting.WinForms.Filters;
    using System;
    using System.Collections.Generic;

    public class LeagueFilterQueryService : FilterQueryServiceBase, ILeagueFilterQueryService
    {
        public string GetFilterInClause(string connectionString, IReportFilter reportFilter, string obsessionIdField)
        {
            var leagueFilter = (LeagueFilter)reportFilter;
            var filter = string.Empty;

            // A chosen league skips the lookup and compares the column to that single ID.
            if (leagueFilter.LeagueId != null)
            {
                filter = string.Format("{0} = '{1}'", obsessionIdField, leagueFilter.LeagueId.Value);
            }
            else
            {
                var selectColumns = new List<string>()
                    {
                        "s.Id"
                    };

                var fromStatement = "FROM OBSession s INNER JOIN OrganizedBowling ob ON s.OrganizedBowlingID = ob.ID";


                var queryHelper = new QueryHelper();
                queryHelper.Load(selectColumns, fromStatement, leagueFilter.GetFilterList(true, false));
                var obTable = DataHelper.LoadData(connectionString, queryHelper.ToString());
                if (obTable.Rows.Count > 0)
                {
                    var obSessionIds = leagueFilter.ConvertSingleColumnTableToDelimitedList(obTable, "ID", ",");
                    filter = string.Format("{0} IN ({1})", obsessionIdField, obSessionIds);
                }
                else
                {
                    // Always false, so when no session matches, the caller's query returns no rows
                    // instead of getting an empty IN list.
                    filter = "1 = 2";
                }
            }

            return filter;
        }

        public string GetFilterYearAndSeason(string connectionString, IReportFilter reportFilter)
        {
            var leagueFilter = (LeagueFilter)reportFilter;
            string filter = string.Empty;

            // The filter's year is the default; a selected league replaces it with its session's
            // BowlingYear when that session is found.
            System.Nullable<int> year = leagueFilter.BowlingYear;
            if (leagueFilter.LeagueId != null)
            {
                var selectColumns = new List<string>() { "S.BowlingYear" };

                var fromStatement = "FROM OBSession S";

                var filterList = new List<string>() { "S.ID = " + leagueFilter.LeagueId.Value };

                var queryHelper = new QueryHelper();
                queryHelper.Load(selectColumns, fromStatement, filterList);

                var dataTable = DataHelper.LoadData(connectionString, queryHelper.ToString());

                if (dataTable.Rows.Count > 0)
                {
                    year = Convert.ToInt32(dataTable.Rows[0]["BowlingYear"]);
                }
            }

            if (year == null)
            {
                // Without a year no restriction is built and the empty string is returned.
                return filter;
            }

            // Groups the year's active sessions by season with the most used season first, giving
            // at most two seasons.
            var columns = new List<string>() { "S.BowlingYear, S.Season, COUNT(S.ID)" };

            var fromStatement2 = "FROM OBSession S";

            var whereFilters = new List<string>()
			{
				"S.Active = 1",
				"S.BowlingYear = " + year
			};

            var groupColumns = new List<string>() { "S.BowlingYear", "S.Season" };

            var orderByColumns = new List<string>() { "COUNT(S.ID) DESC" };

            //Select top 2 because that is all we need
            var queryHelper2 = new QueryHelper();
            queryHelper2.Load(columns, fromStatement2, whereFilters, orderByColumns, groupColumns, false, null, 2);

            var yearSeasonTable = DataHelper.LoadData(connectionString, queryHelper2.ToString());

            for (int i = 0; i < yearSeasonTable.Rows.Count; i++)
            {
                // Averages come from the year before the league year: for league year 20 with
                // winter most used, the first term is (BA.BowlingYear = 19 AND BA.Season = 'W'),
                // so the caller must alias the average table BA.
                var averageYear = Convert.ToInt32(yearSeasonTable.Rows[i]["BowlingYear"]) - 1;
                var season = yearSeasonTable.Rows[i]["Season"].ToString();

                if (i != 0)
                {
                    filter += " OR ";
                }

                filter += string.Format("(BA.BowlingYear = {0} AND BA.Season = '{1}')", averageYear, season);
            }

            // Parentheses keep the OR terms together when the caller ANDs this with other
            // conditions; an empty result stays empty.
            if (!string.IsNullOrWhiteSpace(filter))
            {
                filter = string.Format("({0})", filter);
            }

            return filter;
        }
    }
}
