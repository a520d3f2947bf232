/*
 * Subclasses three mark-as-printed services and overrides their protected ExecuteQuery so each SQL
 * string is recorded in call order instead of run; the tests then look for fragments of the
 * recorded text. One test instead runs ConfirmationLetterReport with a tournament chosen and reads
 * the WHERE clause its QueryHelper built. The checks use substrings, so they pin pieces of the SQL
 * and the order of the statements, not whole statements.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reporting.Common.ReportServices.MarkAsPrinted;
using FENROVAN.WinLABS.Reports;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Reporting
{
    /// <summary>
    /// "Mark as printed" after a report: each service builds its UPDATE from the report's own query
    /// and hands it to QueryService.ExecuteQuery. The subclasses below stop at that call.
    /// </summary>
    public class MarkAsPrintedTests
    {
        /// <summary>
        /// Only passed through; RosterService checks that it arrives unchanged.
        /// </summary>
        private const string ConnectionString = "Data Source=127.0.0.1;Initial Catalog=WinLABS";

        private class RosterService : ResetLeagueRosterChangeFlagService
        {
            /// <summary>
            /// Records one entry per ExecuteQuery call, in order.
            /// </summary>
            public readonly List<string> Queries = new List<string>();

            protected override void ExecuteQuery(string query, string connectionString)
            {
                // Fails the test if the service passes a different connection string from the one
                // it was given.
                Assert.Equal(ConnectionString, connectionString);
                Queries.Add(query);
            }
        }

        private class CheckService : UpdateTournamentCheckService
        {
            public readonly List<string> Queries = new List<string>();

            protected override void ExecuteQuery(string query, string connectionString)
            {
                Queries.Add(query);
            }
        }

        private class AwardService : MarkBowlerAchievementAwardFulfilledService
        {
            public readonly List<string> Queries = new List<string>();

            protected override void ExecuteQuery(string query, string connectionString)
            {
                Queries.Add(query);
            }
        }

        [Fact]
        public void League_roster_resets_the_league_and_its_bowlers_in_one_transaction()
        {
            var service = new RosterService();

            // The WHERE clause starts with a space, and the service is expected to splice it into
            // the SQL as given.
            service.ResetLeagueRosterChangeFlags(" WHERE s.ID = 5", ConnectionString);

            var query = Assert.Single(service.Queries);
            Assert.StartsWith("BEGIN TRANSACTION;", query);
            Assert.Contains("SET s.RosterChangeFlag = 0", query);
            Assert.Contains("SET op.RosterChangeFlag = 0", query);
            // Splitting on the clause gives one more piece than it has occurrences, for example 3
            // pieces means 2 occurrences, so the clause must appear once for each of the two
            // UPDATE statements.
            Assert.Equal(2, query.Split(new[] { " WHERE s.ID = 5" }, System.StringSplitOptions.None).Length - 1);
            Assert.EndsWith("COMMIT;", query);
        }

        [Fact]
        public void Prize_checks_printed_up_to_the_last_check_number_are_marked()
        {
            var filter = new TrnPrizePayoutChecksFilter { TournamentId = 3 };
            var queryHelper = new QueryHelper();
            // Loads the select column, the FROM clause with its joins, the tournament filter's
            // conditions and the ordering column, as the prize-check report would.
            queryHelper.Load(new List<string> { "TCH.ID" }, "FROM TrnCheck TCH INNER JOIN OBSession S ON S.Id = TCH.OBSessionID INNER JOIN OrganizedBowling OB ON OB.ID = S.OrganizedBowlingID",
                filter.GetFilterList(), new List<string> { "TCH.CheckNumber" });
            var service = new CheckService();

            // 1234 is the last check number printed.
            service.UpdateCheckPrintedStatus(ConnectionString, 1234, queryHelper);

            var query = Assert.Single(service.Queries);
            Assert.Contains("SELECT TCH.ID as CheckID", query);
            Assert.Contains("FROM TrnCheck TCH", query);
            // The tournament conditions for 3 come first, followed by the active-status condition
            // and the upper bound from the last check number.
            Assert.Contains(" WHERE ob.OBType = 'T' AND s.Id = 3 AND (tch.CheckStatus = 'A') AND tch.CheckNumber <= 1234", query);
            Assert.Contains("ORDER BY TCH.CheckNumber", query);
            // The selected checks get status 'B'.
            Assert.Contains("SET CheckStatus = 'B'", query);
        }

        [Fact]
        public void Confirmation_letters_mark_only_the_entries_the_tournament_filter_chose()
        {
            var report = new ConfirmationLetterReport(string.Empty);
            // The report is expected to have exactly one TournamentFilter; Single throws if it has
            // none or several.
            report.ReportFilters.OfType<TournamentFilter>().Single().TournamentId = 4;
            // The first available stock is chosen before Run.
            report.OutputOptions.Stock = report.OutputOptions.Stocks[0];

            report.Run();

            // The whole clause is compared exactly, including the leading space and the closing
            // entry-status condition.
            Assert.Equal(" WHERE ob.OBType = 'T' AND s.Id = 4 AND te.Status = 'B'", report.QueryHelper.WhereClause);
        }

        [Fact]
        public void Pick_ticket_takes_awards_off_inventory_before_marking_them_fulfilled()
        {
            var service = new AwardService();
            // The pick-ticket SELECT that every statement is expected to use as a derived table.
            const string pickTicketQuery = "SELECT ba.ID as BowlerAchievementID, ba.AwardID FROM BowlerAchievement ba";

            service.DecrementAndMarkAsPrinted(pickTicketQuery, ConnectionString);

            // Five statements in this order: the award's count is updated, then an inventory
            // adjustment is updated and inserted, and only then are the local and national
            // fulfilled dates stamped.
            Assert.Equal(5, service.Queries.Count);
            Assert.Contains("UPDATE Award", service.Queries[0]);
            Assert.Contains("UPDATE InventoryAdjustment", service.Queries[1]);
            Assert.Contains("INSERT INTO InventoryAdjustment", service.Queries[2]);
            Assert.Contains("LocalAwardDateFulfilled = GetDate()", service.Queries[3]);
            Assert.Contains("NationalAwardDateFulfilled = GetDate()", service.Queries[4]);
            // Every statement must read from the pick-ticket query wrapped in parentheses.
            Assert.All(service.Queries, q => Assert.Contains("FROM (" + pickTicketQuery + ")", q));
        }
    }
}
