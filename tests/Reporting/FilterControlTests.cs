/*
 * Drives WinForms filter controls the way the criteria tabs do. LoadData copies a filter into the
 * controls, the test edits child controls found by name, and GetFilters writes the values back
 * into a filter that is then asserted. Where a control needs setup that LoadData does not give,
 * private fields and methods are reached by reflection. AnsweringSqlServer supplies data tables to
 * controls that query through a connection string. One fact instead runs a report located by
 * scanning the report assembly and parses its query with the T-SQL parser.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reporting.WinForms;
using FENROVAN.WinLABS.Reporting.WinForms.Filters;
using FENROVAN.WinLABS.Tests.Reports;
using FENROVAN.WinLABS.Tests.SQLInstaller;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Reporting
{
    /// <summary>
    /// The criteria tabs: a filter control is loaded from the report's filter and writes the
    /// user's choices back into it when the report runs.
    /// </summary>
    public class FilterControlTests
    {
        [Fact]
        public void Emptied_minimum_average_no_longer_limits_the_report()
        {
            // The flag and the value 150 are set so that clearing the text box has a limit to
            // undo.
            var filter = new AverageFilter { ShowBowlerAverageAtLeast = true, MinimumAverage = 150 };
            using (var control = new AverageFilterControl())
            {
                control.LoadData(filter);
                // Find with true searches nested child controls, and Single expects exactly one
                // control by that name.
                control.Controls.Find("tbMinimumAverage", true).Single().Text = string.Empty;

                // An emptied box must give null rather than 0, so no minimum applies.
                Assert.Null(((AverageFilter)control.GetFilters()).MinimumAverage);
            }
        }

        [Fact]
        public void Reopened_criteria_keep_the_chosen_membership_season()
        {
            // Index 2 of a ten-entry list picks a season other than the first. A control that fell
            // back to its first entry would fail the check.
            var season = FilterHelper.LoadBowlingYearList(10)[2].Key;
            var filter = new MembershipSoldFilter { ShowBowlingYear = true, BowlingYear = season };
            using (var control = new MembershipSoldFilterControl(null))
            {
                control.LoadData(filter);

                Assert.Equal(season, ((MembershipSoldFilter)control.GetFilters()).BowlingYear);
            }
        }

        [Fact]
        public void Birthday_typed_without_a_slash_is_read_and_invalid_birthday_text_is_reported()
        {
            var filter = new BowlerFilter(BowlerFilterType.Bowler) { ShowBirthday = true };
            using (var control = new BowlerFilterControl(null))
            {
                // The filter is put straight into the private field, skipping LoadData, so only
                // the text parsing in GetFilters is exercised.
                typeof(BowlerFilterControl).GetField("_bowlerFilter", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, filter);
                // "0315" is month 03 and day 15 with no separator.
                control.Controls.Find("dpBirthdayFrom", true).Single().Text = "0315";
                // Month 13 and day 45 cannot form a date, so validation must report it.
                control.Controls.Find("dpBirthdayTo", true).Single().Text = "13/45";

                control.GetFilters();

                Assert.Equal(3, filter.BirthdayFrom.Month);
                Assert.Equal(15, filter.BirthdayFrom.Day);
                // Assert.Single also checks that the valid "from" box adds no error of its own.
                Assert.Equal("Invalid Date", Assert.Single(control.ValidateFilter()).ErrorTitle);
            }
        }

        [Fact]
        public void Reopened_membership_count_criteria_keep_the_chosen_member_type()
        {
            // The member types come from the server's answer, so the combo box is filled the way
            // it would be from the database.
            var types = new DataTable();
            types.Columns.Add("Code");
            types.Columns.Add("Name");
            types.Columns.Add("Rank", typeof(int));
            types.Rows.Add("A", "Adult", 1);
            types.Rows.Add("Y", "Youth", 2);
            var filter = new MemberCountAndCompareFilter { ShowCompareYears = false, MembershipCode = 'Y' };
            using (var server = new AnsweringSqlServer(types))
            using (var control = new MembershipCountAndCompareControl { BindingContext = new BindingContext() })
            {
                // The connection string points at the local server. The short timeout keeps a
                // failed connect from stalling the test.
                control.ConnectionString = "Data Source=" + server.ServerName + ";User ID=sa;Password=x;Connect Timeout=5";
                control.LoadData(filter);

                // 'Y' is the second row, so getting it back shows LoadData selected the stored
                // code rather than the first entry.
                Assert.Equal('Y', ((MemberCountAndCompareFilter)control.GetFilters()).MembershipCode);
            }
        }

        [Fact]
        public void League_dropout_report_without_a_bowling_year_builds_a_query_that_parses()
        {
            IReport report;
            using (var container = ReportCatalogTests.ScanReports())
            {
                // GetType with true throws when the type is missing, so a renamed report fails
                // here.
                var type = System.Reflection.Assembly.LoadFile(ReportCatalogTests.ReportDll).GetType("FENROVAN.WinLABS.Reports.LgeDropoutRateByLeagueReport", true);
                report = container.GetObjectByType<IReport>(type, string.Empty);
            }

            // Clearing BowlingYear exercises the query path that has no year condition.
            report.ReportFilters.OfType<LeagueFilter>().Single().BowlingYear = null;
            report.Run();

            IList<ParseError> errors;
            // The parser is created with quoted identifiers on. Any syntax problem lands in errors
            // rather than throwing.
            new TSql160Parser(true).Parse(new StringReader(report.Query), out errors);
            Assert.Empty(errors);
        }

        [Fact]
        public void League_criteria_without_a_stored_year_load_when_the_year_list_holds_only_all()
        {
            var types = new DataTable();
            types.Columns.Add("Code", typeof(string));
            types.Columns.Add("Name", typeof(string));
            types.Rows.Add("M", "Mixed");
            var years = new DataTable();
            years.Columns.Add("BowlingYear", typeof(short));
            years.Columns.Add("Text", typeof(string));
            // The year list holds only the "All" entry, whose key is 0.
            years.Rows.Add((short)0, "All");
            var filter = new LeagueFilter { ShowBowlingYear = true, BowlingYear = null };
            using (var control = new LeagueFilterControl(null, null) { BindingContext = new BindingContext() })
            {
                // The combo boxes are filled directly through UIHelper instead of from a database.
                UIHelper.LoadComboBox((ComboBox)control.Controls.Find("LeagueTypeComboBox", true).Single(), types, "Code", "Name", true, string.Empty, "Rank");
                UIHelper.LoadComboBox((ComboBox)control.Controls.Find("LeagueYearComboBox", true).Single(), years, "BowlingYear", "Text", false, "", "Rank");
                typeof(LeagueFilterControl).GetField("_reportFilter", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, filter);

                // InitializePanels runs as it would after loading. The filter's BowlingYear must
                // stay null rather than take the only entry's key.
                typeof(LeagueFilterControl).GetMethod("InitializePanels", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, null);

                Assert.Null(filter.BowlingYear);
            }
        }
    }
}
