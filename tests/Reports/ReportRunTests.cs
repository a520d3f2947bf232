/*
 * Runs reports the way the Reports menu does, by building them from the scanned container. Some
 * tests first read each option tab back as the criteria dialog does on OK. Run hooks ReportStart
 * to swap in a prepared DataTable when one is given, then returns the text of every rendered page.
 * The assertions check the report's options and filters after the run, the query it built, or the
 * rendered text. The last test builds the Reports menu from the manifest and counts one submenu.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reporting.WinForms;
using FENROVAN.WinLABS.Reports.Association.General;
using FENROVAN.WinLABS.WinForms.Forms.MainForm;
using GrapeCity.ActiveReports;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Reports
{
    /// <summary>
    /// Reports as the Reports menu opens them: made by the scanned container, their option tabs
    /// read back as the criteria dialog's OK does, then run, on rows handed in at ReportStart where
    /// the rows matter (no database answers here).
    /// </summary>
    public class ReportRunTests
    {
        /// <summary>
        /// The container is disposed once the report is made, and the report is used after that.
        /// </summary>
        internal static IReport Create(string reportPath)
        {
            using (var container = ReportCatalogTests.ScanReports())
            {
                var type = System.Reflection.Assembly.LoadFile(ReportCatalogTests.ReportDll).GetType(reportPath, true);
                return container.GetObjectByType<IReport>(type, string.Empty);
            }
        }

        /// <summary>
        /// The handler is attached before Run, so the supplied rows replace whatever data source
        /// the report would set itself. Without rows the report runs on its own source. The result
        /// joins page texts with newlines and is empty when no page renders.
        /// </summary>
        internal static string Run(IReport report, DataTable rows = null)
        {
            var section = (SectionReport)report;
            if (rows != null)
            {
                section.ReportStart += (sender, e) => section.DataSource = rows;
            }

            report.Run();
            return string.Join(Environment.NewLine, section.Document.Pages.Select(p => p.Text));
        }

        /// <summary>Each option tab made and read back, as the criteria dialog does on OK.</summary>
        private static IReport CreateWithOptionsReadBack(string reportPath)
        {
            var report = Create(reportPath);
            // Each tab kind gets its own control factory. The reprint control is built with nulls
            // for all three arguments.
            var factory = new OptionTabPageFactory(() => new ReportOptionControl(), () => new OutputOptionControl(), () => new ReprintOptionControl(null, null, null));
            foreach (var option in report.ReportOptions)
            {
                // Only controls that implement IReportOptionControl are read back.
                // GetReportOptions writes their current values into the option objects before the
                // report runs.
                foreach (var control in factory.CreateOptionTab(option).Controls.OfType<IReportOptionControl>())
                {
                    control.GetReportOptions();
                }
            }

            return report;
        }

        [Fact]
        public void Options_left_as_they_open_give_the_font_and_sort_the_report_runs_with()
        {
            var report = CreateWithOptionsReadBack("FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.RecapSheetsReport");

            Run(report);

            // Readback with untouched controls must leave Times New Roman as the output font.
            Assert.Equal("Times New Roman", report.ReportOptions.OfType<OutputOption>().Single().Font);
        }

        [Fact]
        public void People_listing_without_a_preset_sort_takes_the_first()
        {
            var report = (PeopleListingReport)CreateWithOptionsReadBack("FENROVAN.WinLABS.Reports.Association.General.PeopleListingReport");

            // With no sort set beforehand, readback picks the first offered sort. That sort counts
            // as sorting by bowler name.
            Assert.Equal(report.ReportOption.SortOptions[0], report.ReportOption.SortOption);
            Assert.True(report.IsReportSortedByBowlerName);
        }

        [Fact]
        public void Squad_listing_offers_no_division_its_query_cannot_take()
        {
            var report = Create("FENROVAN.WinLABS.Reports.SquadListingReport");
            var filter = report.ReportFilters.OfType<TournamentFilter>().Single();
            // A division is set here on purpose. After the run, the query must carry the event id
            // 5 but no division clause, and the filter must stop offering divisions.
            filter.TournamentId = 4;
            filter.EventId = 5;
            filter.DivisionId = 6;

            Run(report);

            Assert.False(filter.ShowDivisions);
            Assert.Contains("e.Id = 5", report.Query);
            Assert.DoesNotContain("d.Id", report.Query);
        }

        [Fact]
        public void Summary_by_league_multiplies_dues_by_quantity()
        {
            // Column names and types are the ones the report binds to. Quantity and LeagueDues are
            // the figures multiplied.
            var rows = new DataTable();
            rows.Columns.Add("OBSessionID", typeof(long));
            rows.Columns.Add("LeagueName");
            rows.Columns.Add("SanctionNo", typeof(int));
            rows.Columns.Add("LeagueFullName");
            rows.Columns.Add("ChoiceName");
            rows.Columns.Add("ProductDescription");
            rows.Columns.Add("Quantity", typeof(int));
            rows.Columns.Add("LeagueDues", typeof(decimal));
            // The first row gives 3 × 25 = 75 and the second 2 × 5 = 10. The 85 checked below is
            // 75 + 10. These are substring checks on the page text, so the 10 line itself is not
            // asserted.
            rows.Rows.Add(1L, "Monday Men", 123, "Monday Men (123) in Lanes", "National", "Adult", 3, 25.0000m);
            rows.Rows.Add(1L, "Monday Men", 123, "Monday Men (123) in Lanes", "Local", "Youth", 2, 5.0000m);

            var text = Run(Create("FENROVAN.WinLABS.Reports.Association.Membership.SummaryByLeagueReport"), rows);

            Assert.Contains("75", text);
            Assert.Contains("85", text);
        }

        [Fact]
        public void High_averages_with_no_year_chosen_takes_the_current_bowling_year()
        {
            var report = Create("FENROVAN.WinLABS.Reports.Association.Average.HighAveragesReport");
            var filter = report.ReportFilters.OfType<AverageFilter>().Single();
            filter.AverageYear = null;
            var bowlers = report.ReportFilters.OfType<BowlerFilter>().Single();
            // Both birthday bounds are set to the same (0, 0) value before the run.
            bowlers.BirthdayFrom = bowlers.BirthdayTo = new FENROVAN.WinLABS.Common.DTOs.MonthDay(0, 0);

            Run(report);

            // The expected year is the first key of the bowling-year list. The run must both store
            // it back into the filter and put it in the query.
            var year = FilterHelper.LoadBowlingYearList(1)[0].Key;
            Assert.Equal(year, filter.AverageYear);
            Assert.Contains("ba.BowlingYear = " + year, report.Query);
        }

        [Fact]
        public void Sign_up_reports_are_in_the_reports_menu()
        {
            var manifest = ReportsManifest.GetReportList(ReportCatalogTests.ReportDll);
            var root = new ToolStripMenuItem("Reports");

            MainReportUtility.LoadReportMenu(ReportCategoryHelper.GetReportCategories(), manifest.Reports, root, (s, e) => { });

            // The lookups go by item key, so the menu builder must name the category items
            // "Tournament" and "Sign Up". A missing key gives null and fails on the next access.
            var signUp = (ToolStripMenuItem)((ToolStripMenuItem)root.DropDownItems["Tournament"]).DropDownItems["Sign Up"];
            Assert.Equal(4, signUp.DropDownItems.Count);
        }
    }
}
