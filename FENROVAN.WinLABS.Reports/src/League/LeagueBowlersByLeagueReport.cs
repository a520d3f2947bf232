/*
 * Lists the active participants of a chosen league session, with each member's name, national ID,
 * address, phone and average. The constructor builds the league, average and reprint filters and
 * the average query service, then InitializeReport registers them with the report. When the report
 * starts, LoadData runs the league query, fetches averages for the returned persons, joins the two
 * on PersonID and binds the result. FetchData fills the detail text boxes for each row, and the
 * header Format handlers fill the association name, title and average column caption. Rows are
 * grouped on OBSessionID, so each session prints on its own page with a member count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.FiltersData;

namespace FENROVAN.WinLABS.Reports.League
{
    using Data = FENROVAN.Data;
    using Common = FENROVAN.WinLABS.Reporting.Common;
    [ReportInfo(RootCategory = "League", ReportCategory = "--", ReportName = "League Bowlers by League", ReportPath = "FENROVAN.WinLABS.Reports.League.LeagueBowlersByLeagueReport", Title = "League Bowlers by League", SortOrder = 1)]
    public partial class LeagueBowlersByLeagueReport : ReportBase
    {
        /// <summary>
        /// Configured in the constructor with the connection string, the average filter and
        /// ReportOption; LoadData later asks it for averages of the league's persons.
        /// </summary>
        private readonly IAverageFilterQueryService _averageFilterQueryService;
        private readonly ReprintOption _reprintOption;
        private readonly AverageFilter _averageFilter;
        private readonly LeagueFilter _leagueFilter;

        public LeagueBowlersByLeagueReport(string connectionString, IAverageFilterQueryService averageFilterQueryService, ILeagueFilterQueryService leagueFilterQueryService)
        {
            InitializeComponent();
            ReportStart += LeagueBowlersByLeagueReportReportStart;

            // Its settings are set in InitializeLeagueFilter, and its filter list becomes part of
            // the WHERE clause in GetLeagueDataTable.
            _leagueFilter = new LeagueFilter(Common.Filters.Enums.LeagueFilterMode.Single, Common.Filters.Enums.LeagueFilterMode.Active);
            _averageFilter = new AverageFilter();

            _averageFilterQueryService = averageFilterQueryService;
            // Must follow the creation of _averageFilter, because that instance is handed to the
            // service.
            _averageFilterQueryService.ConfigureAverageFilterQueryService(connectionString,_averageFilter,ReportOption);

            _reprintOption = new ReprintOption(Common.Filters.Core.Enums.ReprintTabOptions.Name);
            // InitializeReport adds _reprintOption and both filters to the report's lists, so it
            // has to run after all three exist.
            InitializeReport(connectionString);
        }

        /// <summary>
        /// The data is loaded here rather than in the constructor, so the filter and sort settings
        /// in force when the report runs are the ones that shape the query.
        /// </summary>
        void LeagueBowlersByLeagueReportReportStart(object sender, EventArgs e)
        {
            LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape, .25f, SupportedFonts.TimesNewRoman, .17f);
            LoadData();
            LoadFooter(pageFooter, 0f);
        }

        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            ReportOptions.Add(_reprintOption);
            LoadSortOptions();
            RowBackgroundUtility.Style = RowBackgroundStyle.OddThreeRow;
            InitializeLeagueFilter();
            InitializeAverageFilter();
        }

        /// <summary>
        /// When the league query returns no rows, the average query is skipped and the empty table
        /// is bound as is. Otherwise, for example with 12 participants, averages are fetched for
        /// those 12 person IDs and full-joined on PersonID.
        /// </summary>
        private void LoadData()
        {
            var leagueDataTable = GetLeagueDataTable();
            var joinFields = new List<string> {"PersonID"};
            DataTable joinedTable = null;
            if (leagueDataTable.Rows.Count > 0)
            {
                var averageDataTable = _averageFilterQueryService.GetAverageDataTableByBowlerIDs(leagueDataTable, false);
                joinedTable = DataTableHelper.JoinDataTables(leagueDataTable, averageDataTable, joinFields, DataTableHelper.JoinType.FullJoin);
            }

            DataSource = joinedTable ?? leagueDataTable;
        }

        private DataTable GetLeagueDataTable()
        {
            // CenterName becomes "(Traveling League)" for any center whose lowercased name
            // contains "traveling". Age subtracts the yyyymmdd birth date from today's yyyymmdd,
            // both as integers, and divides by 10000; the division truncates, so a birthday not
            // yet reached this year gives one year less.
            var selectColumns = new List<string> {
                    "CASE WHEN LOWER(c.Name) LIKE '%traveling%' THEN '(Traveling League)' ELSE c.Name END as CenterName",
                    "s.ID as OBSessionID",
                    "ob.Name as LeagueName",
                    "p.ID as PersonID",
                    "p.LastName",
                    "p.FirstName",
                    "p.MiddleInit",
                    "p.Lineage",
                    "(CONVERT(char, CURRENT_TIMESTAMP ,112)*1-CONVERT(char, p.BirthDate, 112))/10000 As Age",
                    "CONCAT(p.NationalIDPrefix, '-', p.NationalIDSuffix) as NationalID",
                    "p.NationalIDPrefix",
                    "p.NationalIDSuffix",
                    "p.Address1",
                    "p.Address2",
                    "p.City",
                    "p.State",
                    "p.Zip",
                    "p.DaytimePhone",
                    "p.EveningPhone"
                };
            // Inner joins drop any session without a matching league, center or participant row.
            var fromTables = @"FROM OBSession s
                                INNER JOIN OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID
                                INNER JOIN Center c ON c.ID = s.CenterID
                                JOIN OBParticipant op ON op.OBSessionID = s.ID
                                JOIN Person p ON p.ID = op.PersonID";
            // Only participants whose op.Active is nonzero are kept; the reprint conditions use
            // the aliases c, ob and p, which must match the FROM clause.
            var filterList = _leagueFilter.GetFilterList(true, false);
            filterList.Add("op.Active <> 0");
            filterList.AddRange(_reprintOption.GetReprintFilterList("c", "ob", "p"));
            // The sort key from LoadSortOptions ends in s.ID. This keeps each session's rows
            // together, which the OBSessionID grouping relies on; names are only ordered within a
            // session.
            var orderByList = new List<string>
                {
                    ReportOption.SortOption.Key, "p.LastName", "p.FirstName", "p.MiddleInit", "p.Lineage"
                };
            QueryHelper.Load(selectColumns, fromTables, filterList, orderByList);

            return DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.EnableTitle = false;
            ReportOption.ShowAssociationName = true;
            ReportOption.EnableAssociationName = false;
            ReportOption.EnableSelectionCriteria = false;
            ReportOption.ShowSelectionCriteria = false;
            ReportOption.EnableSortOrder = false;
            ReportOption.ShowSortOrder = false;
            ReportOption.VisibleAge = true;
            ReportOption.EnableAge = true;
        }

        private void LoadSortOptions()
        {
            // This is the only sort option, and the UI disables sort-order selection, so
            // ReportOption.SortOption.Key resolves to this expression.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
                                           {
                                               new KeyValuePair<string, string>
                                                   (
                                                       "CenterName, c.ID, ob.Name, s.ID",
                                                       "Center, League Name"
                                                   )
                                           };
        }

        private void InitializeLeagueFilter()
        {
            _leagueFilter.UseSingleLeague = true;
            _leagueFilter.ShowLeagueStatus = true;
            _leagueFilter.ShowLeagueActiveStatus = true;
            _leagueFilter.ActiveOnly = true;
            _leagueFilter.ShowLeagueInactiveStatus = true;
            _leagueFilter.InactiveOnly = false;
            _leagueFilter.ShowLeagueBothStatus = true;
            _leagueFilter.ShowBowlingYear = true;
            _leagueFilter.EnableGameFormat = true;
            _leagueFilter.ShowMissingAverage = false;
            _leagueFilter.ShowLeagueOfficer = false;
            _leagueFilter.ShowChangedReports = false;
            _leagueFilter.NewAndChangedReports = false;
            ReportFilters.Add(_leagueFilter);
        }

        private void InitializeAverageFilter()
        {
            _averageFilter.ShowGameFormat = false;
            _averageFilter.ShowYearAverage = true;
            _averageFilter.ShowTypeOfAverage = true;
            _averageFilter.ShowBookAverage = true;
            _averageFilter.ShowCompositeAverage = true;
            _averageFilter.IsBook = true;
            _averageFilter.ShowDefinitionOfAverage = true;
            ReportFilters.Add(_averageFilter);
        }

        /// <summary>
        /// Returns early on an empty table, since Fields holds no row to read. The league and
        /// center label sits in the group header but is set from each fetched row.
        /// </summary>
        private void LeagueBowlersByLeagueReportFetchData(object sender, FetchEventArgs args)
        {
            if ((DataSource as DataTable).Rows.Count == 0)
                return;

            lblLeagueAndCenterInfo.Text = String.Format("{0} in {1}", Fields["LeagueName"].Value, Fields["CenterName"].Value);
            tbMemberName.Text = Data.GetLastNameFirst(Fields["FirstName"].Value.ToString(), Fields["MiddleInit"].Value.ToString(), Fields["LastName"].Value.ToString(), Fields["Lineage"].Value.ToString());
            if (ReportOption.ShowAge)
            {
                tbMemberName.Text = Data.Concat(tbMemberName.Text, String.Format("({0})", Fields["Age"].Value));
            }
            tbNationalID.Text = Fields["NationalID"].Value.ToString();
            tbBowlerAddress.Text = Data.ConcatWithNewLine(Fields["Address1"].Value.ToString(), Fields["Address2"].Value.ToString());
            tbBowlerCityStateZip.Text = Data.GetCityStateZip(Fields["City"].Value.ToString(), Fields["State"].Value.ToString(), Fields["Zip"].Value.ToString());
            // The evening number wins whenever it is non-empty; the daytime number is used only as
            // a fallback.
            var dayTimePhoneNumber = Data.GetPhoneNumber(Fields["DaytimePhone"].Value.ToString(), Common.Filters.Enums.PhoneNumberType.DayTime);
            var eveningPhoneNumber = Data.GetPhoneNumber(Fields["EveningPhone"].Value.ToString(), Common.Filters.Enums.PhoneNumberType.Evening);
            if (string.IsNullOrEmpty(eveningPhoneNumber))
            {
                tbBowlerPhone.Text = dayTimePhoneNumber;
            }
            else
            {
                tbBowlerPhone.Text = eveningPhoneNumber;
            }
            // Average comes from the joined average table, and the helper formats the raw field
            // value, whatever its type.
            tbBowlerAverage.Text = Data.GetAverageFromFieldsObject(Fields["Average"].Value);
        }

        private void DetailFormat(object sender, EventArgs e)
        {
            // The colour comes from RowBackgroundUtility, whose OddThreeRow style was set in
            // InitializeReport.
            detail.BackColor = RowBackgroundUtility.GetBackColor();
        }

        private void HeaderTwoFormat(object sender, EventArgs e)
        {
            var memberNameString = new StringBuilder("Member Name");
            if (ReportOption.ShowAge)
            {
                memberNameString.Append(" (Age)");
            }
            lblMemberName.Text = memberNameString.ToString();

            // The year range and average type are stacked above "Average" with line breaks, which
            // is why that header label is taller than its neighbours.
            var yearAndAverageTypeString = Data.ConcatWithNewLine(_averageFilter.AverageYearRange, _averageFilter.GetAverageTypeString());
            lblBowlerAverage.Text = Data.ConcatWithNewLine(yearAndAverageTypeString, "Average");
        }

        private void HeaderOneFormat(object sender, EventArgs e)
        {
            if (ReportOption.ShowAssociationName)
            {
                // Runs on every format of the first group header, so the name is read from the
                // database once per session group.
                var assocationName = DataHelper.GetAssocationName(ConnectionString);
                lblAssociationName.Text = assocationName;
            }
            if (ReportOption.ShowTitle)
            {
                lblReportTitle.Text = ReportOption.Title ?? Title;
            }
        }

        /// <summary>
        /// For Excel output, the association name, title and league labels and the member-count
        /// footer are hidden, leaving only the column headers and data rows.
        /// </summary>
        public override void ExportExcel(string fileName)
        {
            foreach (ARControl ac in groupHeader1.Controls)
            {
                ac.Visible = false;
            }
            groupFooter2.Visible = false;
            base.ExportExcel(fileName);
        }
    }
}
