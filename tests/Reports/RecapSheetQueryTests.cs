/*
 * Runs recap sheet reports on rows supplied at ReportStart and checks what they print or signal. A
 * theory builds each of four linked-event subreports through the same three-argument constructor
 * and looks for the team's handicap total in the page text. A second test runs the full recap
 * sheets report once for each stock it offers and expects the NoDataFound event every time.
 */
using System;
using System.Data;
using System.Linq;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad;
using FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.RecapSheets.MinorsForm;
using FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.RecapSheets.SixGameStock;
using FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.RecapSheets.TeamForm;
using FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.RecapSheets.ThreeGameStock;
using GrapeCity.ActiveReports;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Reports
{
    /// <summary>
    /// Recap sheet sections run on rows handed in at ReportStart (no database answers here).
    /// </summary>
    public class RecapSheetQueryTests
    {
        [Theory]
        [InlineData(typeof(MinorsFormLinkedEventSubReport))]
        [InlineData(typeof(ThreeGameLinkedEventSubReport))]
        [InlineData(typeof(SixGameLinkedEventSubReport))]
        [InlineData(typeof(TeamFormLinkedEventSubReport))]
        public void Linked_event_team_footer_totals_the_handicaps_of_all_its_bowlers(Type reportType)
        {
            var rows = new DataTable();
            rows.Columns.Add("TeamID", typeof(long));
            rows.Columns.Add("LineupOrder", typeof(int));
            rows.Columns.Add("PersonName");
            rows.Columns.Add("EnteringAverage", typeof(int));
            rows.Columns.Add("Handicap", typeof(int));
            // The two bowlers on team 7 carry handicaps of 17 and 29, which add up to 46.
            rows.Rows.Add(7L, 1, "Smith, Ann", 181, 17);
            rows.Rows.Add(7L, 2, "Jones, Bea", 152, 29);
            // All four subreport types take the same (string, TournamentFilter, ReportOptions)
            // arguments, so one Activator call can build any of them.
            var report = (SectionReport)Activator.CreateInstance(reportType, string.Empty, new TournamentFilter(), new ReportOptions());
            report.ReportStart += (sender, e) => report.DataSource = rows;

            report.Run();

            // The team footer total for the two rows is 17 + 29 = 46, and the text of all pages is
            // searched for it.
            Assert.Contains("46", string.Join(Environment.NewLine, report.Document.Pages.Select(p => p.Text)));
        }

        [Fact]
        public void Each_offered_stock_with_no_rows_says_no_data_was_found()
        {
            // This instance is only used to count the stocks the report offers.
            var stocks = new RecapSheetsReport(string.Empty).OutputOptions.Stocks.Count;
            for (var i = 0; i < stocks; i++)
            {
                // A new report is made for each stock, so nothing from an earlier run carries into
                // the next one.
                var report = new RecapSheetsReport(string.Empty);
                report.OutputOptions.Stock = report.OutputOptions.Stocks[i];
                report.ReportOption.SortOption = report.ReportOption.SortOptions[0];
                // Only the tournament filter is set. The run is expected to find no rows for
                // tournament 4.
                report.ReportFilters.OfType<TournamentFilter>().Single().TournamentId = 4;
                var noDataFound = false;
                report.NoDataFound += (sender, e) => noDataFound = true;

                report.Run();

                // The stock's name is the failure message, so a failing run shows which stock did
                // not raise NoDataFound.
                Assert.True(noDataFound, report.OutputOptions.Stock.Name);
            }
        }
    }
}
