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
            report.ReportOption.SortOption = report.ReportOption.SortOptions.Single();
            report.ReportFilters.OfType<TournamentFilter>().Single().TournamentId = 4;

            report.Run();

            Assert.EndsWith(" ORDER BY te.EntryNumber", report.Query);
        }
    }
}
