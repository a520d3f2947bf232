using System.Collections.Generic;
using System.IO;
using System.Linq;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reporting.WinForms.Filters;
using FENROVAN.WinLABS.Tests.Reports;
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
            var filter = new AverageFilter { ShowBowlerAverageAtLeast = true, MinimumAverage = 150 };
            using (var control = new AverageFilterControl())
            {
                control.LoadData(filter);
                // Find searches child controls too. Single throws if the box is renamed or appears
                // twice. An emptied box must give null, not 0 and not the loaded 150.
                control.Controls.Find("tbMinimumAverage", true).Single().Text = string.Empty;

                Assert.Null(((AverageFilter)control.GetFilters()).MinimumAverage);
            }
        }

        [Fact]
        public void Reopened_criteria_keep_the_chosen_membership_season()
        {
            // Index 2 is not the first season in the list, so a control that reverts to the first
            // entry fails the check.
            var season = FilterHelper.LoadBowlingYearList(10)[2].Key;
            var filter = new MembershipSoldFilter { ShowBowlingYear = true, BowlingYear = season };
            using (var control = new MembershipSoldFilterControl(null))
            {
                control.LoadData(filter);

                Assert.Equal(season, ((MembershipSoldFilter)control.GetFilters()).BowlingYear);
            }
        }

        [Fact]
        public void League_dropout_report_without_a_bowling_year_builds_a_query_that_parses()
        {
            IReport report;
            using (var container = ReportCatalogTests.ScanReports())
            {
                // The true argument makes GetType throw if the report type is missing, rather than
                // passing null on.
                var type = System.Reflection.Assembly.LoadFile(ReportCatalogTests.ReportDll).GetType("FENROVAN.WinLABS.Reports.LgeDropoutRateByLeagueReport", true);
                report = container.GetObjectByType<IReport>(type, string.Empty);
            }

            // A report without a bowling year must still build valid SQL.
            report.ReportFilters.OfType<LeagueFilter>().Single().BowlingYear = null;
            report.Run();

            IList<ParseError> errors;
            // The true argument enables quoted identifiers. Any syntax error in the built query
            // appears in errors.
            new TSql160Parser(true).Parse(new StringReader(report.Query), out errors);
            Assert.Empty(errors);
        }
    }
}
