/*
 * Runs three bowler and league reports on DataTables built in each test, so no query reaches a
 * database. The membership test calls the report's non-public row builder by reflection and counts
 * the rows it leaves in DataSource. The transmittal test sets the report's DataSource in
 * ReportStart, runs it, and searches the text of every rendered page. The league statement test
 * builds its report by type name through ReportRunTests and checks the text that helper returns
 * from a run on the given rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using FENROVAN.WinLABS.Reports;
using FENROVAN.WinLABS.Reports.Bowler;
using GrapeCity.ActiveReports;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Reports
{
    /// <summary>
    /// Bowler and league reports on rows handed in (no database answers here).
    /// </summary>
    public class BowlerAndLeagueReportTests
    {
        [Fact]
        public void Membership_applications_pad_members_and_percentage_blanks_to_a_full_page_once()
        {
            var rows = new DataTable();
            // The columns that hold text are added untyped, so each one defaults to string. Only
            // the session and serial number columns below need their own types.
            foreach (var column in new[] { "CenterName", "OrganizationBowlingName", "PersonID", "FirstName", "MiddleInit", "LastName", "PersonFullName",
                                           "PersonAddressL1", "City", "State", "Zipcode", "Country", "EveningPhone", "Birthdate", "EmailAddress", "AgeCategory" })
            {
                rows.Columns.Add(column);
            }

            // OBSessionID is a long and SerialNumber is an int, so each row must pass 7L and 0 to
            // match these types.
            rows.Columns.Add("OBSessionID", typeof(long));
            rows.Columns.Add("SerialNumber", typeof(int));
            // Ten members, all in session 7, make the base count that the blank-form percentage is
            // taken from.
            for (var i = 0; i < 10; i++)
            {
                rows.Rows.Add("Lanes", "Monday Men", "1-" + i, "John", "Q", "Smith" + i, "John Q. Smith" + i, "1 Main St", "Town", "WI", "53000", "US", "", "", "", "A", 7L, 0);
            }

            var report = new MembershipApplicationReport(string.Empty);
            // Requests blank forms equal to 20 percent of the member count, on top of one form per
            // member.
            report.OutputOptions.AddPercent = 20;

            // BuildReportRows is an instance method that is not public, so it has to be found with
            // these binding flags. Calling it skips Run entirely. The assertion then reads
            // DataSource, so the method is expected to leave its padded rows there.
            typeof(MembershipApplicationReport).GetMethod("BuildReportRows", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(report, new object[] { rows });

            // 20% of 10 members is 2, rounded up to 3 blanks; 13 forms end on a full page of three at 15.
            Assert.Equal(15, ((DataTable)report.DataSource).Rows.Count);
        }

        [Fact]
        public void Transmittal_summary_by_league_names_the_product_again_under_each_league()
        {
            var rows = new DataTable();
            foreach (var column in new[] { "ProductOwner", "Alias", "TransactionType", "LeagueName", "LeagueCenterName" })
            {
                rows.Columns.Add(column);
            }

            foreach (var column in new[] { "NationalDues", "StateDues", "Amount", "ExtAmount" })
            {
                rows.Columns.Add(column, typeof(decimal));
            }

            rows.Columns.Add("Quantity", typeof(int));
            // The two rows share the alias "Adult Standard" but belong to different leagues, so
            // the alias can only show twice if each league group prints it.
            rows.Rows.Add("FENROVAN", "Adult Standard", "New", "Monday Men", "Monday Men (Lanes)", 20m, 5m, 25m, 50m, 2);
            rows.Rows.Add("FENROVAN", "Adult Standard", "New", "Tuesday Mixed", "Tuesday Mixed (Lanes)", 20m, 5m, 25m, 25m, 1);
            // The report is grouped on the LeagueName column that the rows above fill in.
            var report = new TransmittalReportSummary(string.Empty, 1, "LeagueName", "Association");
            // The rows are attached when the report starts, so the report runs on exactly these
            // two rows.
            report.ReportStart += (sender, e) => report.DataSource = rows;

            report.Run();

            var text = string.Join(Environment.NewLine, report.Document.Pages.Select(p => p.Text));
            // Two matches across all pages means the product line repeats under each of the two
            // leagues instead of printing once for the whole report.
            Assert.Equal(2, Regex.Matches(text, "Adult Standard").Count);
        }

        [Fact]
        public void League_statement_of_a_session_with_no_center_prints_its_transactions()
        {
            var rows = new DataTable();
            rows.Columns.Add("SessionId", typeof(long));
            rows.Columns.Add("IsTraveling", typeof(bool));
            foreach (var column in new[] { "SessionName", "CenterName", "YearBookAbbrev", "Description" })
            {
                rows.Columns.Add(column);
            }

            rows.Columns.Add("Amount", typeof(decimal));
            // The CenterName is a single space and IsTraveling is DBNull, which together make the
            // session with no center. The null for YearBookAbbrev is stored as DBNull by Rows.Add.
            rows.Rows.Add(7L, DBNull.Value, "Monday Men (123)", " ", null, "Sanction fee", 120m);

            var report = (ReportBase)ReportRunTests.Create("FENROVAN.WinLABS.Reports.League.LeagueStatementofAccountReport");
            // The first offered stock and the first sort option are chosen before the run, as they
            // would be in the criteria dialog.
            report.OutputOptions.Stock = report.OutputOptions.Stocks[0];
            report.ReportOption.SortOption = report.ReportOption.SortOptions[0];

            var text = ReportRunTests.Run(report, rows);

            Assert.Contains("Monday Men (123)", text);
            // The amount of 120m is expected to print in currency form as $120.00.
            Assert.Contains("$120.00", text);
        }
    }
}
