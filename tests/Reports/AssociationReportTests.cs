using System;
using System.Data;
using FENROVAN.WinLABS.Reports.Association.Average;
using FENROVAN.WinLABS.Reports.Association.General;
using FENROVAN.WinLABS.Reports.Association.Membership;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Reports
{
    /// <summary>
    /// Association reports run on rows handed in at ReportStart (no database answers here).
    /// </summary>
    public class AssociationReportTests
    {
        /// <summary>
        /// Counts non-overlapping occurrences: "aXbX" less its "X"s is 2 shorter, so the count is
        /// 2. An empty part divides by zero.
        /// </summary>
        private static int Count(string text, string part)
        {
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
            // Two centers share the name "Bowl-O-Rama" but have CenterIDs 1 and 2. Subtotals must
            // split by ID, giving two, and center 1 totals 400 + 600 = 1,000.
            rows.Rows.Add(1L, 1L, "Bowl-O-Rama", "Monday Men", 400L, 1000L, 3000L);
            rows.Rows.Add(1L, 1L, "Bowl-O-Rama", "Tuesday Women", 600L, 1000L, 3000L);
            rows.Rows.Add(1L, 2L, "Bowl-O-Rama", "Friday Mixed", 2000L, 2000L, 3000L);

            var text = ReportRunTests.Run(new CompositeAvgVarianceReport(string.Empty), rows);

            Assert.Equal(2, Count(text, "Center subtotals:"));
            Assert.Contains("1,000", text);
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
            // The second league has no sanction number. 987654 must print only once, so the blank
            // row must not show the earlier value.
            rows.Rows.Add("Bowl-O-Rama", "BR", DBNull.Value, "Tuesday Women", "TW", false);

            var text = ReportRunTests.Run(new LeagueListingReport(string.Empty, null), rows);

            Assert.Contains("Tuesday Women", text);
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
            rows.Rows.Add("August", 2000, 8, 40, 40);
            // September has no purchases in one season, so its percent must print "n/a" rather
            // than a figure.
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
            // 3 × 12.5000 = 37.50, which must print as currency with two decimals.
            rows.Rows.Add(1L, "Monday Men", "Local", "Adult", 3, 12.5000m);

            var text = ReportRunTests.Run(new SummaryByLeagueReport(string.Empty), rows);

            Assert.Contains("$37.50", text);
        }
    }
}
