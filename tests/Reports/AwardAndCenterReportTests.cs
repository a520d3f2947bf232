/*
 * Creates award reports from their type names with ReportRunTests.Create and runs them with
 * ReportRunTests.Run on DataTables built here. The tests then check the printed text, or the text
 * left in named report controls after the run. Column names must match the fields the reports bind
 * to. Columns the reports treat as numbers or dates are typed; the rest default to string.
 */
using System;
using System.Data;
using System.Linq;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reporting.Common.Options.Stock;
using FENROVAN.WinLABS.Reports;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Reports
{
    /// <summary>
    /// Award reports run on rows handed in at ReportStart (no database answers here), as the
    /// Reports menu makes them.
    /// </summary>
    public class AwardAndCenterReportTests
    {
        [Fact]
        public void Award_listing_shows_each_award_sponsor_under_one_achievement()
        {
            var rows = new DataTable();
            // DataColumn defaults to string, so every field here, dates included, is text.
            foreach (var column in new[] { "AchievementSponsor", "AchievementName", "AwardSponsor", "AwardName", "NationalCode", "LimitName", "FulfilledBy", "AwardTrackInventory", "AvailableFrom", "AvailableThru" })
            {
                rows.Columns.Add(column);
            }
            // Two rows under the same achievement, differing only in the award's sponsor and name.
            rows.Rows.Add("National", "300 Game", "Local Association", "Ring", "R1", "Lifetime", "Local", "Yes", "2020-08-01", "");
            rows.Rows.Add("National", "300 Game", "Bowling HQ", "Watch", "W1", "Lifetime", "Local", "Yes", "2020-08-01", "");

            var text = ReportRunTests.Run(ReportRunTests.Create("FENROVAN.WinLABS.Reports.Association.Award.AwardListingReport"), rows);

            // The second row's award sponsor is printed too, not only the first.
            Assert.Contains("Bowling HQ", text);
        }

        [Fact]
        public void Bowlers_by_award_names_and_counts_a_bowler_again_under_the_next_award()
        {
            var rows = new DataTable();
            foreach (var column in new[] { "AwardName", "PersonFullName", "Abbrev" })
            {
                rows.Columns.Add(column);
            }
            // Scores and ids are long columns.
            foreach (var column in new[] { "AwardID", "PersonID", "MinimumGameScore", "MaximumGameScore", "MinimumSeriesScore", "MaximumSeriesScore", "GameScore1", "GameScore2", "GameScore3", "SeriesScore" })
            {
                rows.Columns.Add(column, typeof(long));
            }
            rows.Columns.Add("AchievementDateBowled", typeof(DateTime));
            // The same person under two awards on the same date; both rows use the same score
            // values.
            rows.Rows.Add("High Game", "Smith, John", "MM", 1L, 7L, 0L, 300L, 0L, 900L, 300L, 200L, 200L, 700L, new DateTime(2026, 10, 5));
            rows.Rows.Add("High Series", "Smith, John", "MM", 2L, 7L, 0L, 300L, 0L, 900L, 300L, 200L, 200L, 700L, new DateTime(2026, 10, 5));
            var report = ReportRunTests.Create("FENROVAN.WinLABS.Reports.Association.Award.BowlersByAwardReport");
            ((ReportBase)report).OutputOptions.Stock = new StandardPaperStock();
            var bowlers = report.ReportFilters.OfType<BowlerFilter>().Single();
            // Both birthday ends are set to 0/0 on the report's only BowlerFilter.
            bowlers.BirthdayFrom = bowlers.BirthdayTo = new FENROVAN.WinLABS.Common.DTOs.MonthDay(0, 0);

            var text = ReportRunTests.Run(report, rows);

            // The name appears twice, once under each award group.
            Assert.Equal(2, text.Split(new[] { "Smith, John" }, StringSplitOptions.None).Length - 1);
            // After the run, the group footer total reads 1 for the last award group: the bowler
            // counted again under it.
            Assert.Equal("1", ((TextBox)((SectionReport)report).Sections["groupFooter1"].Controls["txtTotalBowler"]).Text);
        }

        [Fact]
        public void Inventory_reorder_need_lies_within_this_season_use()
        {
            var rows = new DataTable();
            foreach (var column in new[] { "Sponsor", "SponsorName", "AwardName" })
            {
                rows.Columns.Add(column);
            }
            foreach (var column in new[] { "ID", "OnhandQty", "UsedLocalLastYear", "UsedLocalThisYear", "UsedNotLocalLastYear", "UsedNotLocalThisYear" })
            {
                // Quantity columns are int so the report can compute with them.
                rows.Columns.Add(column, typeof(int));
            }
            // Nothing on hand, no use last season, and 10 used locally this season; all other
            // counts are 0.
            rows.Rows.Add("B", "Local awards", "300 Ring", 1, 0, 0, 10, 0, 0);
            var report = ReportRunTests.Create("FENROVAN.WinLABS.Reports.Association.Award.InventoryReorderReport");

            ReportRunTests.Run(report, rows);

            // int.Parse throws if the text box is left blank or holds something that is not a
            // number.
            var needed = int.Parse(((TextBox)((SectionReport)report).Sections["detail"].Controls["txtNeededThisYear"]).Text);
            // The need must lie between 0 and this season's local use of 10.
            Assert.InRange(needed, 0, 10);
            // With nothing on hand, the test expects the reorder quantity to equal the need.
            Assert.Equal(needed.ToString(), ((TextBox)((SectionReport)report).Sections["detail"].Controls["txtReorderQty"]).Text);
        }
    }
}
