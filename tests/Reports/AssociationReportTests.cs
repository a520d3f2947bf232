/*
 * Runs association reports end to end and checks the text of the rendered pages. Some reports
 * receive their rows directly through ReportRunTests.Run. Reports that query at start get a
 * connection string pointing at AnsweringSqlServer, which answers with the tables it is given.
 * Assertions then look for or count text in the output, or inspect report.Query after the run.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports;
using FENROVAN.WinLABS.Reports.Association.Average;
using FENROVAN.WinLABS.Reports.Association.Average.Yearbook;
using FENROVAN.WinLABS.Reports.Association.General;
using FENROVAN.WinLABS.Reports.Association.Membership;
using FENROVAN.WinLABS.Tests.SQLInstaller;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Reports
{
    /// <summary>
    /// Association reports run on rows handed in at ReportStart (no database answers here), or,
    /// where a report works its rows over or builds its query at ReportStart, on rows that a
    /// stand-in server on 127.0.0.1 answers to its queries.
    /// </summary>
    public class AssociationReportTests
    {
        private static int Count(string text, string part)
        {
            // Count removes every occurrence and divides the lost length by the part's length. For
            // example, "abab" with "ab" loses 4 characters, and 4 / 2 = 2 matches.
            return (text.Length - text.Replace(part, string.Empty).Length) / part.Length;
        }

        [Fact]
        public void Composite_variance_keeps_two_centers_of_one_name_apart()
        {
            var rows = new DataTable();
            rows.Columns.Add("LocalAssociationID", typeof(long));
            rows.Columns.Add("CenterID", typeof(long));
            rows.Columns.Add("CenterName");
            rows.Columns.Add("LeagueName");
            rows.Columns.Add("LeaguePins", typeof(long));
            rows.Columns.Add("CenterPins", typeof(long));
            rows.Columns.Add("AssociationPins", typeof(long));
            // The first two rows are center 1 and the third is center 2 under the same name.
            // Grouping by CenterID must therefore give two subtotals.
            rows.Rows.Add(1L, 1L, "Bowl-O-Rama", "Monday Men", 400L, 1000L, 3000L);
            rows.Rows.Add(1L, 1L, "Bowl-O-Rama", "Tuesday Women", 600L, 1000L, 3000L);
            rows.Rows.Add(1L, 2L, "Bowl-O-Rama", "Friday Mixed", 2000L, 2000L, 3000L);

            var text = ReportRunTests.Run(new CompositeAvgVarianceReport(string.Empty), rows);

            Assert.Equal(2, Count(text, "Center subtotals:"));
            // Center 1's pins total 1,000, printed with a thousands separator.
            Assert.Contains("1,000", text);
            // The center name prints once per center group, not once per league row.
            Assert.Equal(2, Count(text, "Bowl-O-Rama"));
        }

        [Fact]
        public void League_listing_prints_no_number_for_a_league_without_one()
        {
            var rows = new DataTable();
            rows.Columns.Add("CenterName");
            rows.Columns.Add("CenterAbbrev");
            rows.Columns.Add("SanctionNo", typeof(int));
            rows.Columns.Add("SessionName");
            rows.Columns.Add("YearbookAbbrev");
            rows.Columns.Add("Seniors", typeof(bool));
            rows.Rows.Add("Bowl-O-Rama", "BR", 987654, "Monday Men", "MM", false);
            // The second league has DBNull for SanctionNo.
            rows.Rows.Add("Bowl-O-Rama", "BR", DBNull.Value, "Tuesday Women", "TW", false);

            var text = ReportRunTests.Run(new LeagueListingReport(string.Empty, null), rows);

            Assert.Contains("Tuesday Women", text);
            // The number appears once, from the first row only.
            Assert.Equal(1, Count(text, "987654"));
        }

        [Fact]
        public void Member_compare_monthly_percent_is_the_change_or_na_when_a_season_has_none()
        {
            var rows = new DataTable();
            rows.Columns.Add("MonthPurchased");
            rows.Columns.Add("Year", typeof(int));
            rows.Columns.Add("Month", typeof(int));
            rows.Columns.Add("MembershipsPurchased", typeof(int));
            rows.Columns.Add("MembershipsPurchased2", typeof(int));
            // August is 40 in both seasons. September has 0 in one season, so its percent is shown
            // as "n/a".
            rows.Rows.Add("August", 2000, 8, 40, 40);
            rows.Rows.Add("September", 2000, 9, 0, 5);

            var text = ReportRunTests.Run(new MemberCountandCompareReport(string.Empty), rows);

            Assert.DoesNotContain("-80%", text);
            Assert.DoesNotContain("-5%", text);
            Assert.Contains("n/a", text);
        }

        [Fact]
        public void Summary_by_league_totals_dues_with_cents()
        {
            var rows = new DataTable();
            rows.Columns.Add("OBSessionID", typeof(long));
            rows.Columns.Add("LeagueName");
            rows.Columns.Add("ChoiceName");
            rows.Columns.Add("ProductDescription");
            rows.Columns.Add("Quantity", typeof(int));
            rows.Columns.Add("LeagueDues", typeof(decimal));
            // 3 × 12.5000 gives 37.50, printed as currency with cents.
            rows.Rows.Add(1L, "Monday Men", "Local", "Adult", 3, 12.5000m);

            var text = ReportRunTests.Run(new SummaryByLeagueReport(string.Empty), rows);

            Assert.Contains("$37.50", text);
        }

        [Fact]
        public void High_averages_composite_is_the_mean_of_every_average_row_of_a_bowler()
        {
            var rows = new DataTable();
            rows.Columns.Add("BowlerID", typeof(long));
            foreach (var column in new[] { "PersonName", "LastName", "FirstName" })
            {
                rows.Columns.Add(column);
            }
            foreach (var column in new[] { "Average", "Games", "PersonHighAverage" })
            {
                rows.Columns.Add(column, typeof(int));
            }
            // There are two rows for one bowler: an average of 200 over 60 games and 180 over 40.
            rows.Rows.Add(7L, "Smith, John", "Smith", "John", 200, 60, 0);
            rows.Rows.Add(7L, "Smith, John", "Smith", "John", 180, 40, 0);

            var association = new DataTable();
            association.Columns.Add("AssociationName");
            association.Rows.Add("Metro Bowling");

            using (var server = new AnsweringSqlServer(association, rows))
            {
                var report = new HighAveragesReport("Data Source=" + server.ServerName + ";User ID=sa;Password=x;Connect Timeout=5");
                var filter = report.ReportFilters.OfType<AverageFilter>().Single();
                // The filter is set to not established and composite, and 2025 fills the average
                // year.
                filter.IsEstablished = false;
                filter.IsComposite = true;
                filter.AverageYear = 2025;
                var bowlers = report.ReportFilters.OfType<BowlerFilter>().Single();
                bowlers.BirthdayFrom = bowlers.BirthdayTo = new FENROVAN.WinLABS.Common.DTOs.MonthDay(0, 0);

                var text = ReportRunTests.Run(report);

                // The plain mean of 200 and 180 is 190, and 60 + 40 gives 100 games. A
                // games-weighted mean would give 192.
                Assert.Contains("190", text);
                Assert.Contains("100", text);
            }
        }

        [Fact]
        public void High_averages_book_rows_keep_names_for_the_name_sort_and_the_league()
        {
            var rows = new DataTable();
            rows.Columns.Add("BowlerID", typeof(long));
            foreach (var column in new[] { "PersonName", "LastName", "FirstName", "League" })
            {
                rows.Columns.Add(column);
            }
            foreach (var column in new[] { "Average", "Games", "PersonHighAverage" })
            {
                rows.Columns.Add(column, typeof(int));
            }
            rows.Rows.Add(7L, "Young, Amy", "Young", "Amy", "BRMM", 210, 60, 0);
            rows.Rows.Add(8L, "Adams, Bob", "Adams", "Bob", "BRTW", 150, 40, 0);

            var association = new DataTable();
            association.Columns.Add("AssociationName");
            association.Rows.Add("Metro Bowling");

            using (var server = new AnsweringSqlServer(association, rows))
            {
                var report = new HighAveragesReport("Data Source=" + server.ServerName + ";User ID=sa;Password=x;Connect Timeout=5");
                // SortOptions[1] is the name sort, under which the row with the earlier last name
                // must print first.
                report.ReportOption.SortOption = report.ReportOption.SortOptions[1];
                var filter = report.ReportFilters.OfType<AverageFilter>().Single();
                filter.IsEstablished = false;
                // IsBook selects the book form of the report.
                filter.IsBook = true;
                filter.AverageYear = 2025;
                var bowlers = report.ReportFilters.OfType<BowlerFilter>().Single();
                bowlers.BirthdayFrom = bowlers.BirthdayTo = new FENROVAN.WinLABS.Common.DTOs.MonthDay(0, 0);

                var text = ReportRunTests.Run(report);

                // Ordinal index positions in the page text give the print order.
                Assert.True(text.IndexOf("Adams, Bob", StringComparison.Ordinal) < text.IndexOf("Young, Amy", StringComparison.Ordinal));
                // The league code of the second row must be printed.
                Assert.Contains("BRTW", text);
            }
        }

        [Fact]
        public void Membership_additions_keep_to_the_active_status_chosen()
        {
            var association = new DataTable();
            association.Columns.Add("AssociationName");
            association.Rows.Add("Metro Bowling");
            var ageAsOf = new DataTable();
            ageAsOf.Columns.Add("AgeAsOf");
            ageAsOf.Rows.Add("2025-07-31");
            var rows = new DataTable();
            rows.Columns.Add("BowlerName");

            using (var server = new AnsweringSqlServer(association, ageAsOf, rows))
            {
                var report = new MembershipAdditionsReport("Data Source=" + server.ServerName + ";User ID=sa;Password=x;Connect Timeout=5");
                var bowlers = report.ReportFilters.OfType<BowlerFilter>().Single();
                bowlers.BirthdayFrom = bowlers.BirthdayTo = new FENROVAN.WinLABS.Common.DTOs.MonthDay(0, 0);
                // Active only is chosen rather than both active and inactive.
                bowlers.IsBothActiveAndInactive = false;
                bowlers.IsActive = true;

                ReportRunTests.Run(report);

                Assert.Contains("OBParticipant AS op ", report.Query);
                // Choosing active only makes the query keep a bowler when at least one
                // participation row is active, because the MAX of Active cast to int is nonzero.
                Assert.Contains("HAVING MAX(CAST(op.Active as int)) <> 0", report.Query);
            }
        }

        [Theory]
        [InlineData(typeof(OneColumnSubReport))]
        [InlineData(typeof(TwoColumnSubReport))]
        [InlineData(typeof(ThreeColumnSubReport))]
        public void Yearbook_column_built_with_the_connection_string_alone_prints_the_average_text(Type columnReport)
        {
            var rows = new DataTable();
            foreach (var column in new[] { "BowlerName", "NationalID", "Games", "League", "Average", "Hand", "GameFormatAbbreviation" })
            {
                rows.Columns.Add(column);
            }
            rows.Rows.Add("Smith, John", "12-345", "72", "MM", "185", "R", "Baker");
            // Each column subreport is built with the connection string alone, empty here.
            var report = (SubReportBase)Activator.CreateInstance(columnReport, string.Empty);
            // ConfigureDataSource is non-public, so it is called by reflection to hand the rows
            // in.
            columnReport.GetMethod("ConfigureDataSource", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(report, new object[] { rows });

            report.Run();

            // The average, hand and format text run together in the output as the expected string
            // shows.
            Assert.Contains("185Rb", string.Join(Environment.NewLine, report.Document.Pages.Select(p => p.Text)));
        }

        [Fact]
        public void First_year_members_select_and_order_by_the_center_they_group_on()
        {
            var association = new DataTable();
            association.Columns.Add("AssociationName");
            association.Columns.Add("AgeAsOf");
            // One table holds both the association name and the age-as-of date, and it is handed
            // to the server twice.
            association.Rows.Add("Metro Bowling", "2025-08-01");
            var rows = new DataTable();
            rows.Columns.Add("BowlerName");
            rows.Rows.Add("Smith, John");

            using (var server = new AnsweringSqlServer(association, association, rows))
            {
                var report = new FirstYearMembersReport("Data Source=" + server.ServerName + ";User ID=sa;Password=x;Connect Timeout=5");
                // SortOptions[0] is the sort whose grouping is by center.
                report.ReportOption.SortOption = report.ReportOption.SortOptions[0];

                ReportRunTests.Run(report);

                var query = report.Query;
                // Only the select list, meaning the text before the first FROM, is checked for
                // OBSession.CenterID.
                Assert.Contains("OBSession.CenterID", query.Substring(0, query.IndexOf("FROM", StringComparison.Ordinal)));
                // The regex allows any whitespace and requires the center ID to be the first ORDER
                // BY key, with more keys after it.
                Assert.Matches(@"ORDER BY\s+OBSession\.CenterID\s*,", query);
            }
        }
    }
}
