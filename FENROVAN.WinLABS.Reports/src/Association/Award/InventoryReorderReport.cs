/*
 * Builds an award inventory reorder listing: one row per award, grouped by sponsor, comparing each
 * award's use over the last two Aug–Jul seasons with its stock on hand. The constructor registers
 * the report options and the ReportStart handler. At run time that handler sets the selection
 * text, layout and header, then calls LoadData and sets the per-sponsor page break. LoadData
 * builds and runs one SQL query, and its count columns and column headings share the same season
 * years. As each detail row renders, DetailFormat picks local or national counts, derives a needed
 * quantity from them and from the share of the current season left, then turns that and OnhandQty
 * into a reorder quantity.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;

namespace FENROVAN.WinLABS.Reports.Association.Award
{
    /// <summary>
    /// Summary description for InventoryReorderReport.
    /// </summary>
    [ReportInfo(Title = "Award Inventory Reorder", RootCategory = "Association",
        ReportCategory = "Award", ReportName = "Inventory Reorder",
        ReportPath = "FENROVAN.WinLABS.Reports.Association.Award.InventoryReorderReport", Status = ReportStatus.Production,
        SortOrder = 6)]
    public partial class InventoryReorderReport : ReportBase
    {
        /// <summary>
        /// Supplies the selection-criteria lines that GetSelectionCriteriaDisplay copies into
        /// ReportOption.
        /// </summary>
        private readonly BowlerFilter _bowlerFilter;
        /// <summary>
        /// Added to ReportOptions by InitializeReport.
        /// </summary>
        private readonly ReprintOption _reprintOption;

        /// <summary>
        /// Order matters here. InitializeComponent creates the controls and sections that the
        /// handlers use, and InitializeReport adds _reprintOption to ReportOptions, so it must run
        /// after that field is assigned.
        /// </summary>
        public InventoryReorderReport(string connectionString)
        {
            InitializeComponent();
            // Loading waits for ReportStart, so constructing the report runs no query.
            ReportStart += InventoryReorderReportStart;
            _bowlerFilter = new BowlerFilter(BowlerFilterType.Standard);
            _bowlerFilter.TabName = "Bowler Criteria";
            _reprintOption = new ReprintOption(ReprintTabOptions.Association);
            InitializeReport(connectionString);
        }

        private void InventoryReorderReportStart(object sender, EventArgs e)
        {
            GetSelectionCriteriaDisplay();

            LoadPageSettings(PageOrientation.Portrait, .27f, Entities.SupportedFonts.TimesNewRoman, .181f);
            LoadHeader(reportHeader1);
            LoadData();
            // groupFooter1 closes each SponsorName group, so NewPage.After starts each sponsor on
            // a new page; with None the groups follow one another.
            if (ReportOption.ShowBreakBetween)
            {
                groupFooter1.NewPage = NewPage.After;
            }
            else
            {
                groupFooter1.NewPage = NewPage.None;
            }
            LoadFooter(pageFooter, 0f);
        }

        private void InitializeReport(string connectionString)
        {

            // Stored here because LoadData reads ConnectionString when the report starts.
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            ReportOptions.Add(_reprintOption);
        }

        private void LoadData()
        {
            // These names become the Fields that DetailFormat reads: Sponsor, OnhandQty and the
            // four Used counts.
            List<string> columns = new List<string> { "Award.ID", "Award.Sponsor", "VW_Sponsor.Name + ' awards' as SponsorName ", "Award.Name as AwardName", "Award.OnhandQty", "LocalLastYear.UsedLocalLastYear", "LocalThisYear.UsedLocalThisYear", "NotLocalLastYear.UsedNotLocalLastYear", "NotLocalThisYear.UsedNotLocalThisYear" };
            // Each OUTER APPLY counts BowlerAchievement rows for one award in one season, matching
            // local awards by LocalAwardID and the others by NationalAwardID. COUNT without GROUP
            // BY still returns a row when nothing matches, so each count is 0 rather than NULL.
            // The WHERE keeps awards whose availability spans all of last season, or whose
            // AvailableThru is empty or NULL.
            string query = @"FROM Award
                                        INNER JOIN VW_Sponsor
                                          ON VW_Sponsor.Code = Award.Sponsor
                                        OUTER APPLY (SELECT
                                          COUNT(BowlerAchievement.LocalAwardID) AS UsedLocalLastYear
                                        FROM BowlerAchievement
                                        WHERE BowlerAchievement.LocalAwardID = Award.ID
                                        AND BowlerAchievement.DateReceivedAtLocal >= '{2}-08-01 00:00:00.000'
                                        AND BowlerAchievement.DateReceivedAtLocal <= '{1}-07-31 00:00:00.000') AS LocalLastYear
                                        OUTER APPLY (SELECT
                                          COUNT(BowlerAchievement.LocalAwardID) AS UsedLocalThisYear
                                        FROM BowlerAchievement
                                        WHERE BowlerAchievement.LocalAwardID = Award.ID
                                        AND BowlerAchievement.DateReceivedAtLocal >= '{1}-08-01 00:00:00.000'
                                        AND BowlerAchievement.DateReceivedAtLocal <= '{0}-07-31 00:00:00.000') AS LocalThisYear
                                        OUTER APPLY (SELECT
                                          COUNT(BowlerAchievement.NationalAwardID) AS UsedNotLocalLastYear
                                        FROM BowlerAchievement
                                        WHERE BowlerAchievement.NationalAwardID = Award.ID
                                        AND BowlerAchievement.DateReceivedAtLocal >= '{2}-08-01 00:00:00.000'
                                        AND BowlerAchievement.DateReceivedAtLocal <= '{1}-07-31 00:00:00.000') AS NotLocalLastYear
                                        OUTER APPLY (SELECT
                                          COUNT(BowlerAchievement.NationalAwardID) AS UsedNotLocalThisYear
                                        FROM BowlerAchievement
                                        WHERE BowlerAchievement.NationalAwardID = Award.ID
                                        AND BowlerAchievement.DateReceivedAtLocal >= '{1}-08-01 00:00:00.000'
                                        AND BowlerAchievement.DateReceivedAtLocal <= '{0}-07-31 00:00:00.000') AS NotLocalThisYear
                                        WHERE ((Award.AvailableFrom <= '{2}-08-01 00:00:00.000')
                                        AND (Award.AvailableThru >= '{1}-07-31 00:00:00.000'))
                                        OR (Award.AvailableThru = '')
                                        OR (Award.AvailableThru IS NULL)";

            // Seasons run from Aug 1 to Jul 31. With Y as the UTC year in which the current season
            // ends, {2}-{1} is last season (Aug 1 of Y-2 to Jul 31 of Y-1) and {1}-{0} is this
            // season (Aug 1 of Y-1 to Jul 31 of Y). From August on, Y is the next calendar year.
            DateTime currentDateTime = DateTime.UtcNow.Date;
            var year = Convert.ToInt32(currentDateTime.ToString("yyyy")) + (currentDateTime.Month >= 8 ? 1 : 0);
            var thisYear = year - 1;
            var prevYear = year - 2;

            // Fills {0}, {1} and {2} with year, thisYear and prevYear; the query has no other
            // braces, so string.Format leaves the rest unchanged.
            query = string.Format(query, year, thisYear, prevYear);

            // The headings are built from the same years as the query, so each heading names the
            // season its column counts.
            txtLableLastYear.Text = "Used " + prevYear + "-" + thisYear;
            txtLableThisYear.Text = "Used " + thisYear + "-" + year;
            // The selected option's key is a whole ORDER BY list, passed as a single sort entry.
            var sortKey = new List<string> { ReportOption.SortOption.Key };
            ReportOption.SortOption = ReportOption.SortOption;
            // QueryHelper joins the columns, the FROM/WHERE text and the sort into one statement,
            // which the next step runs to fill DataSource.
            QueryHelper.Load(columns, query, null, sortKey, null, false);

            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        private void GetSelectionCriteriaDisplay()
        {
            // Union drops duplicates, so each criterion line appears once.
            var selectionCriteria = _bowlerFilter.GetSelectionCriteriaDisplayList().Union(_bowlerFilter.GetSelectionCriteriaDisplayList());
            ReportOption.SelectionCriteriaDisplayList = selectionCriteria.ToList();
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.BreakBetweenType = "Centers";
        }

        private void LoadSortOptions()
        {
            // This is the only sort choice. Ordering by Award.Sponsor first keeps each sponsor's
            // awards adjacent for the SponsorName grouping.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("Award.Sponsor ASC, Award.Name ASC, Award.ID ASC","Sponsor, Award Name"),
                
            };
        }
        

        /// <summary>
        /// Runs once per detail row after its Fields are bound, and overwrites the text of the four
        /// unbound boxes: last-year and this-year usage, needed, and reorder.
        /// </summary>
        private void DetailFormat(object sender, EventArgs e)
        {
            object sponsor = Fields["Sponsor"].Value;

            DateTime currentDateTime = DateTime.UtcNow.Date;
            var year = Convert.ToInt32(currentDateTime.ToString("yyyy"));

            // previousYear is the calendar year of the most recent Aug 1: in September it is the
            // current year, in March the year before.
            var previousYear = currentDateTime.Month >= 8 ? year : year - 1;

            string date = "8/1/" + previousYear;

            DateTime prevYearDate = Convert.ToDateTime(date);

            TimeSpan t = currentDateTime - prevYearDate;

            // This is the share of a year elapsed since the most recent Aug 1, and result is the
            // share left. For example, 146 days gives n = 0.4 and result = 0.6.
            double n = t.Days / 365.0;

            double result = Math.Round(1 - n, 2); 

            // Sponsor code "B" selects the local-award counts; any other code uses the
            // national-award counts.
            if ((string) sponsor == "B")
            {
                txtUsedLastYear.Text = Fields["UsedLocalLastYear"].Value.ToString();
                txtUsedThisYear.Text = Fields["UsedLocalThisYear"].Value.ToString();
            }
            else
            {
                txtUsedLastYear.Text = Fields["UsedNotLocalLastYear"].Value.ToString();
                txtUsedThisYear.Text = Fields["UsedNotLocalThisYear"].Value.ToString();
            }

            txtNeededThisYear.Text = "0";
            // If usage fell, needed is the drop; for example, last 10 and this 4 gives 6.
            // Otherwise this season's usage is scaled by the share of the season left; for
            // example, this 8 with result 0.6 gives 4.8, rounded to 5.
            if (Convert.ToInt32(txtUsedLastYear.Text) > Convert.ToInt32(txtUsedThisYear.Text))
            {
                txtNeededThisYear.Text = (Convert.ToInt32(txtUsedLastYear.Text) - Convert.ToInt32(txtUsedThisYear.Text)).ToString("####0");
            }
            else
            {
                txtNeededThisYear.Text = Math.Round((Convert.ToInt32(txtUsedThisYear.Text) * result), 0).ToString("####0");
            }

            int sohNum = Convert.ToInt32(Fields["OnhandQty"].Value.ToString());
            int needed = 0;

            if (txtNeededThisYear.Text.Length > 0)
            {
                needed = Convert.ToInt32(txtNeededThisYear.Text);
            }

            // Negative stock adds its size to needed; for example, -2 on hand and 6 needed gives
            // 8. Stock above needed gives 0. Otherwise the reorder is the gap: 4 on hand and 6
            // needed gives 2, and equal values give 0.
            if (sohNum < 0)
            {
                txtReorderQty.Text = ((sohNum*-1) + needed).ToString();
            }
            else if (sohNum > needed)
            {
                txtReorderQty.Text = "0";
            }
            else
            {
                txtReorderQty.Text = (needed - sohNum).ToString();
            }
            
        }

        /// <summary>
        /// Bound to groupHeader1's Format event. The header's text box takes its value from the
        /// SponsorName data field, so nothing is set here.
        /// </summary>
        private void GroupHeader1Format(object sender, EventArgs e)
        {
        }



    }
}
