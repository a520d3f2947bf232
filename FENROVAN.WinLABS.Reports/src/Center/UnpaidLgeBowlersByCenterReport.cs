/*
 * Builds a report of current league bowlers with no paid membership, grouped by center, with one
 * row per bowler. The constructor creates the league filter and registers it before the user picks
 * options. At ReportStart, the report reads the filter's choices, builds and runs a SQL query into
 * DataSource, and sets page breaks per center. The group header groups on the centerID column.
 * DetailFormat then blanks repeated league details so they print only once per league.
 */
using System;
using System.Collections.Generic;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.FiltersData;
using FENROVAN.WinLABS.Reports.Utilities.LabelStock;

namespace FENROVAN.WinLABS.Reports.Center
{
    [ReportInfo(RootCategory = "Center",
        ReportCategory = "--",
        ReportName = "Unpaid Lge Bowlers By Center",
		ReportPath = "FENROVAN.WinLABS.Reports.Center.UnpaidLgeBowlersByCenterReport",
        Title = "Unpaid League Bowlers by Center",
        Status = ReportStatus.Active,
        SortOrder = 3)]

    public partial class UnpaidLgeBowlersByCenterReport : ReportBase
    {
        private readonly ILeagueFilterQueryService _leagueFilterQueryService;
        private readonly LeagueFilter _leagueFilter;
        private string _leagueKey;

        /// <summary>
        /// The league filter is created before InitializeReport, because InitializeLeagueFilter
        /// configures it and adds it to ReportFilters.
        /// </summary>
        public UnpaidLgeBowlersByCenterReport(string connectionString, ILeagueFilterQueryService leagueFilterQueryService)
        {
            InitializeComponent();
            ReportStart += new System.EventHandler(UnpaidLgeBowlersByCenterReportReportStart);
            _leagueFilter = new LeagueFilter(LeagueFilterMode.ShowUnPaid, LeagueFilterMode.ShowCurrent);
            _leagueFilterQueryService = leagueFilterQueryService;
            InitializeReport(connectionString);

          
        }

        /// <summary>
        /// Order matters here. The selection criteria display and output options are set up before
        /// the header is loaded, and the data is loaded before the footer is added.
        /// </summary>
        private void UnpaidLgeBowlersByCenterReportReportStart(object sender, EventArgs e)
        {

            GetSelectionCriteriaDisplay();
            SetUpReportByOuputOptions();
            LoadHeader(reportHeader1);
            LoadData();

            // When breaks are on, each center group ends with a page break, so every center starts
            // on a new page.
            if (ReportOption.ShowBreakBetween)
            {
                groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            }
            else
            {
                groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.None;
            }
            LoadFooter(pageFooter);
        }

        public override void SetUpReportByOuputOptions()
        {
           
            // These are the label-stock columns. Each name must match an alias in LoadData's
            // select list, such as BowlerNameFirstName or CityStateZip, or the field will not
            // bind.
            var columns = LabelStockUtility.GetCommonColumnFields("BowlerNameFirstName", "Address1", "CityStateZip");
            columns.Add(new ColumnField("YearBookAbbrev", TextAlignment.Center, 0.0F));
            SetUpReportByOuputOptions(columns, PageOrientation.Portrait);
        }

        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            RowBackgroundUtility.Style = RowBackgroundStyle.OddRow;
            InitializeLeagueFilter();
        }

        /// <summary>
        /// The filter is limited to multiple-league selection, with the officer, missing-average,
        /// game-format and inactive-status options hidden. It is shown on the "Selection Criteria"
        /// tab.
        /// </summary>
        private void InitializeLeagueFilter()
        {
            //league selection criteria
            _leagueFilter.UseSingleLeague = false;
            _leagueFilter.ShowChangedReports = false;
            _leagueFilter.EnableGameFormat = false;
            _leagueFilter.ShowMissingAverage = false;
            _leagueFilter.ShowLeagueOfficer = false;
            _leagueFilter.TabName = "Selection Criteria";
            _leagueFilter.ShowLeagueInactiveStatus = false;
            _leagueFilter.ShowLeagueBothStatus = false;
            ReportFilters.Add(_leagueFilter);
        }
       

        private void LoadData()
        {
            // LeagueKey joins the center id and the session id with "_"; for a session with no
            // center it becomes "_12". CenterName falls back to 'Travelling Leagues' for such
            // sessions, because Center is left-joined. YearBookAbbrev joins the center and session
            // abbreviations, or uses the session's alone when the center has none.
            var columns = new List<string>
                                  {
								"c.Id as centerID",
                                "isnull(convert(nvarchar(15),c.Id),'')+'_'+ convert(nvarchar(15),s.ID) as LeagueKey",
                                  "ob.Name as League",
                                  "case when c.Name is null then 'Travelling Leagues' else c.Name end as CenterName",
                                  "ob.Name +' ('+ Convert(Varchar(10) , s.SanctionNo) +')' LeagueName",
                                  "p.LastName + ', ' + p.FirstName + case when len(p.MiddleInit) > 0 then ' ' + p.MiddleInit else ' ' end +case when len(p.Lineage) > 0 then ', ' + p.Lineage else '' end as BowlerName",
                                  "p.FirstName + case when len(p.MiddleInit) > 0 then ' ' + p.MiddleInit + '. ' else ' ' end + p.LastName + case when len(p.Lineage) > 0 then ', ' + p.Lineage else '' end as BowlerNameFirstName",
                                  "p.LastName",
                                  "p.FirstName",
                                  "p.MiddleInit",
                                  "p.Address1",
                                  "p.City + ', ' + p.State + ' ' + p.Zip as CityStateZip",                             
								  "Convert(Varchar(10) , p.NationalIDPrefix)+'-'+Convert(Varchar(10) , p.NationalIDSuffix) as   NationalID",       
								   "lmt.FirstName +case when len(lmt.MiddleInit)>0 then ' '+lmt.MiddleInit+'. ' else ' ' end +lmt.LastName as ContactName",
                                  "lmt.EveningPhone",
                                  "lmt.DaytimePhone",
                                  "case when C.YearBookAbbrev is null then s.YearBookAbbrev else C.YearBookAbbrev + s.YearBookAbbrev end YearBookAbbrev",
                              };
            var filters = _leagueFilter.GetFilterList(true);
            // This keeps only active participants who are not of suspension type 'B' and have no
            // deceased date. It also requires that the primary membership is missing or its
            // GoodThrough is before today.
            filters.Add("op.Active<>0 and p.SuspensionType<>'B'and (p.DeceasedDate='' or p.DeceasedDate is null) and (bm.GoodThrough Is Null OR bm.GoodThrough<  CAST(GETDATE() AS DATE))");
            //all league membership for previous year
            string sDate = DateTime.Now.Year + "-08 - 2 00:00:00.000";
            // The year passed to fn_GetMembershipCount is the current year minus one. Only persons
            // for whom it returns zero or less are kept.
            filters.Add(string.Format("(dbo.fn_GetMembershipCount(p.id," + (DateTime.Now.Year - 1) + ", '{0}') <= 0)", sDate));
		   var leaguePapperLessGroup = new List<string>();
		   // The chosen sort key is passed as the query's grouping/ordering list, so rows come
		   // back ordered by center, then league, then bowler.
		   leaguePapperLessGroup.Add(ReportOption.SortOption.Key);
		   ReportOption.SortOption = ReportOption.SortOption;
            // Person is left-joined to BowlerMembership, so people without a primary membership
            // still appear and pass the GoodThrough-is-null test.
            QueryHelper.Load(columns, @" from (person  as p 
                            LEFT OUTER JOIN BowlerMembership as bm ON p.PrimaryMembershipID = bm.ID) 	
                            INNER JOIN (OBParticipant as op		
                            INNER JOIN ((OBSession as s 
                            INNER JOIN OrganizedBowling as ob ON s.OrganizedBowlingID = ob.ID) 
                            LEFT OUTER JOIN Center as c ON s.CenterID = c.ID) ON op.OBSessionID = s.ID) ON p.ID = op.PersonID 
                            INNER JOIN vw_LeagueMixType lmt ON s.Id = lmt.Id", filters, leaguePapperLessGroup);

            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
			ReportOption.VisibleBreakBetween = true;
			ReportOption.EnableBreakBetween = true;
			ReportOption.BreakBetweenType = "Centers";
        }

        private void LoadSortOptions()
        {
            // This is the only sort offered. Ordering by center and then league keeps all rows for
            // one LeagueKey adjacent, which DetailFormat relies on.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
                                           {
                                               new KeyValuePair<string, string>("c.Name,ob.Name, LastName, FirstName", "Center, League ,Bowler Name")
                                           };
        }
	
		 private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _leagueFilter.GetSelectionCriteriaDisplayList();
        }

        /// <summary>
        /// _leagueKey holds the previous row's key for the whole run and starts as null, so the
        /// first row always prints in full. For example, keys "5_12", "5_12", "5_13" print the
        /// league, contact and phone on rows one and three only; row two shows just the bowler name
        /// and National ID.
        /// </summary>
        private void DetailFormat(object sender, System.EventArgs e)
        {
            string leagueKey = Fields["LeagueKey"].Value.ToString();

            if (_leagueKey != leagueKey)
            {
                _leagueKey = leagueKey;
            }
            else
            {
                txtLeagueName.Text = "";
                txtContactName.Text = "";
                txtEveningPhone.Text = "";
            }

        }
    }
}
