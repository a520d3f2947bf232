/*
 * Checks the SQL text that filters and QueryHelper produce. Filters turn their settings into a
 * list of condition strings through GetFilterList. QueryHelper either builds one statement from
 * select columns, a from clause, those conditions, grouping, having and ordering, or, after Load,
 * fits conditions and a sort into a complete statement. Expected strings are compared exactly,
 * including spaces and line breaks. The date test switches the thread culture to invariant and
 * restores it, because the dates are written into the SQL as text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Reporting
{
    /// <summary>
    /// How a report's query is put together: the filter objects give the conditions, QueryHelper
    /// joins them with the select, from, group, having and order parts.
    /// </summary>
    public class QueryBuildingTests
    {
        [Fact]
        public void Bowler_filter_settings_become_the_where_clause_of_the_report_query()
        {
            var filter = new BowlerFilter(BowlerFilterType.Bowler)
            {
                ExcludeDeceased = true,
                ExcludeSuspended = true,
                ExcludeOptedOut = true,
                IsFemale = true
            };
            // The arguments are select columns, from clause, conditions, sort keys, group-by
            // columns, distinct, having conditions and top count. As the expected text shows, the
            // null sort key is left out of the ORDER BY.
            var query = new QueryHelper(
                new List<string> { "p.ID", "p.LastName" },
                "FROM Person p",
                filter.GetFilterList(),
                new List<string> { "p.LastName", null },
                new List<string> { "p.ID", "p.LastName" },
                true,
                new List<string> { "COUNT(*) > 1" },
                10);

            // Select columns are joined by a comma, a space and a newline. Conditions are joined
            // with AND in the order the filter lists them.
            Assert.Equal(
                "SELECT DISTINCT TOP 10 p.ID, " + Environment.NewLine + "p.LastName FROM Person p" +
                " WHERE (p.DeceasedDate IS NULL OR p.DeceasedDate = '') AND p.SuspensionType <> 'B' AND p.ExcludeFromMailings = 0 AND p.Gender = 'F'" +
                " GROUP BY p.ID, p.LastName HAVING COUNT(*) > 1 ORDER BY p.LastName",
                query.ToString());
            // WhereClause is exactly the condition part of the full statement, including its
            // leading space.
            Assert.Equal(" WHERE (p.DeceasedDate IS NULL OR p.DeceasedDate = '') AND p.SuspensionType <> 'B' AND p.ExcludeFromMailings = 0 AND p.Gender = 'F'", query.WhereClause);
        }

        [Fact]
        public void Filter_list_is_rebuilt_on_each_call()
        {
            var filter = new BowlerFilter(BowlerFilterType.Bowler) { ExcludeSuspended = true };

            // This first call is made without the option, and its result is discarded.
            filter.GetFilterList();
            var conditions = filter.GetFilterList(useAltSuspendedCriteria: true);

            // The second call yields only the alternate suspension condition, so nothing from the
            // first call is left in the list.
            Assert.Equal(new[] { "(p.SuspensionDate IS NULL OR p.SuspensionDate = '')" }, conditions);
        }

        [Fact]
        public void Full_statement_gets_its_where_clause_before_group_by()
        {
            var query = new QueryHelper();
            // Load takes a full statement. The condition goes in before its own group by, and the
            // ORDER BY is appended at the end. The double space before WHERE is the statement's
            // existing space plus the inserted " WHERE".
            query.Load("SELECT c.Name, COUNT(*) FROM Center c group by c.Name", new List<string> { "c.Active = 1" }, new List<string> { "c.Name" });

            Assert.Equal("SELECT c.Name, COUNT(*) FROM Center c  WHERE c.Active = 1 group by c.Name ORDER BY c.Name", query.ToString());
        }

        [Fact]
        public void Full_statement_with_its_own_where_gets_the_filters_joined_with_and()
        {
            var query = new QueryHelper();
            // The statement already has a WHERE, so the new condition is joined with AND instead.
            query.Load("SELECT Name FROM Center WHERE Active = 1", new List<string> { "State = 'OH'" });

            Assert.Equal("SELECT Name FROM Center WHERE Active = 1 AND State = 'OH'", query.ToString());
        }

        [Fact]
        public void Full_statement_with_its_own_order_by_rejects_a_sort_option()
        {
            var query = new QueryHelper();
            // A statement with its own ORDER BY cannot take a sort option as well. ToString throws
            // a plain Exception, and Assert.Throws requires that exact type.
            query.Load("SELECT Name FROM Center ORDER BY Name", null, new List<string> { "Name" });

            Assert.Throws<Exception>(() => query.ToString());
        }

        [Fact]
        public void Tournament_squad_dates_include_the_whole_last_day_and_a_chosen_squad_wins()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // Invariant culture writes month/day/year with a 24-hour clock, the form the expected
            // strings use.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // EventId 0 adds no event condition, as the expected list shows.
                var filter = new TournamentFilter
                {
                    TournamentId = 7,
                    EventId = 0,
                    SquadDateFrom = new DateTime(2024, 3, 1),
                    SquadDateTo = new DateTime(2024, 3, 10)
                };

                // SquadDateTo of 10 March becomes 23:59:59 on that day, so squads starting later
                // that day still match.
                Assert.Equal(new[]
                {
                    "ob.OBType = 'T'",
                    "s.Id = 7",
                    "sq.BowlingBegins >= '03/01/2024 00:00:00'",
                    "sq.BowlingBegins <= '03/10/2024 23:59:59'"
                }, filter.GetFilterList());

                filter.SquadId = 12;
                // Once SquadId is set, the date conditions are dropped and the squad condition
                // takes their place.
                Assert.Equal(new[] { "ob.OBType = 'T'", "s.Id = 7", "sq.Id = 12" }, filter.GetFilterList());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Theory]
        [InlineData(false, 0, 0, "(tch.CheckStatus = 'A')", "tch.CheckNumber >=0", null)]
        [InlineData(true, 100, 150, "(tch.CheckStatus = 'B' OR  tch.CheckStatus = 'A' )", "tch.CheckNumber >=100", "tch.CheckNumber <=150")]
        public void Prize_checks_select_unprinted_checks_unless_reprinting(bool reprint, int from, int to, string status, string lower, string upper)
        {
            var filter = new TrnPrizePayoutChecksFilter
            {
                TournamentId = 3,
                PrintCheckNoRange = true,
                NumFrom = from,
                NumTo = to,
                ReprintChecksCheckBox = reprint
            };

            var conditions = filter.GetFilterList();

            Assert.Contains(lower, conditions);
            // The upper bound appears only when the row expects one; an end of 0 adds none.
            Assert.Equal(upper != null, conditions.Exists(c => c.StartsWith("tch.CheckNumber <=")));
            // The status condition is the last entry of the list in both rows.
            Assert.Equal(status, conditions[conditions.Count - 1]);
        }

        [Fact]
        public void Reprint_restarts_after_the_chosen_center_and_league_with_quotes_doubled()
        {
            var option = new ReprintOption
            {
                StartPrintingAt = true,
                CenterName = "Bowl-O'Rama",
                LeagueName = "Monday Men"
            };

            Assert.Equal(
                new[] { "(c.Name > 'Bowl-O''Rama' OR (c.Name >= 'Bowl-O''Rama' AND ob.Name >= 'Monday Men'))" },
                option.GetReprintFilterList());

            option.StartPrintingAt = false;
            // With StartPrintingAt off, the list is empty.
            Assert.Empty(option.GetReprintFilterList());
        }

        [Fact]
        public void Member_count_state_membership_type_is_compared_as_a_quoted_code()
        {
            var filter = new MemberCountAndCompareFilter
            {
                ShowMembershipType = true,
                EnableMembershipType = true,
                MembershipCode = 'C'
            };

            // The char MembershipCode is written quoted and compared with StateType.
            Assert.Contains("mp.StateType = 'C'", filter.GetFilterList());
        }

        [Fact]
        public void Bowling_years_start_in_august()
        {
            var years = FilterHelper.LoadBowlingYearList(2);

            // A season starting in August means that before August the current season began the
            // previous year. For example, in March 2025 the first key is 2024.
            var first = DateTime.Today.Month < 8 ? DateTime.Today.Year - 1 : DateTime.Today.Year;
            Assert.Equal((short)first, years[0].Key);
            // (first + 1) % 100 keeps two digits, so 2024 gives "2024-25" and 2099 gives
            // "2099-00".
            Assert.Equal(string.Format("{0}-{1:00}", first, (first + 1) % 100), years[0].Value);
            // Each later entry is one year earlier.
            Assert.Equal((short)(first - 1), years[1].Key);
        }

        [Fact]
        public void A_database_flag_stored_as_minus_one_reads_as_true()
        {
            // -1, as stored for true in the database, must read as true.
            Assert.True(ReportingDataConverter.GetBool(-1));
        }
    }
}
