/*
 * Tournament reports are created by type name through ReportRunTests, given filters and a sort,
 * and run. The tests check only the SQL text each report leaves in Query, not any rows.
 */
using System.Linq;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Reports
{
    /// <summary>
    /// Tournament reports as the Reports menu makes them, run with no database: the query each
    /// one builds from its filter and the sort chosen in the criteria dialog.
    /// </summary>
    public class TournamentReportTests
    {
        [Fact]
        public void Open_receivables_are_ordered_by_the_entry_number_sort()
        {
            var report = (ReportBase)ReportRunTests.Create("FENROVAN.WinLABS.Reports.OpenReceivablesByEntryReport");
            // Single() also requires that this report offers exactly one sort option.
            report.ReportOption.SortOption = report.ReportOption.SortOptions.Single();
            report.ReportFilters.OfType<TournamentFilter>().Single().TournamentId = 4;

            report.Run();

            // EndsWith fixes the entry-number ordering as the last clause of the query.
            Assert.EndsWith(" ORDER BY te.EntryNumber", report.Query);
        }

        [Fact]
        public void Individual_high_scores_keep_to_the_bowler_gender_and_ages_chosen()
        {
            var report = (ReportBase)ReportRunTests.Create("FENROVAN.WinLABS.Reports.Tournament.Determine_Winners.IndividualHighScoresReport");
            report.ReportFilters.OfType<TournamentFilter>().Single().TournamentId = 4;
            var bowlers = report.ReportFilters.OfType<BowlerFilter>().Single();
            // Each bowler filter setting here is expected to appear as its own query fragment: the
            // person join, the id of 9, gender 'M', and an age test.
            bowlers.UseOneBowlerOrMember = true;
            bowlers.BowlerOrMemberId = 9;
            bowlers.IsMale = true;
            bowlers.AgeFrom = 18;

            report.Run();

            Assert.Contains("INNER JOIN Person AS p ", report.Query);
            Assert.Contains("p.ID = 9", report.Query);
            Assert.Contains("p.Gender = 'M'", report.Query);
            // An AgeFrom of 18 is expected to produce an age test built from the person's
            // BirthDate. Only the start of that call is checked, so its other argument and the
            // comparison are left free.
            Assert.Contains("dbo.fn_GetAge(p.BirthDate, ", report.Query);
        }
    }
}
