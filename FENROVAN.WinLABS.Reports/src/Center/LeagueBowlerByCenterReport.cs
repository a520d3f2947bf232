/*
 * Builds a landscape report that lists bowlers from organized-bowling sessions, grouped by center,
 * with each bowler's contact details, age, gender and an average. The constructor creates three
 * filter objects and the sort choices and registers them with the base report. When ReportStart
 * fires, the filters' current values become a SQL SELECT joined to a table-valued average
 * function. The result is bound as the DataSource, and center groups can optionally break onto new
 * pages. Because the filters are read only at that point, the query sees whatever filter and sort
 * values are set when the report runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.FiltersData;
using System.Text;

namespace FENROVAN.WinLABS.Reports.Center
{
    using System.Resources;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.SectionReportModel;


    [ReportInfo(RootCategory = "Center", ReportCategory = "--", ReportName = "League Bowler By Center", ReportPath = "FENROVAN.WinLABS.Reports.Center.LeagueBowlerByCenterReport", SortOrder = 2, Status = ReportStatus.Active, Title = "League Bowler By Center Report")]
    public partial class LeagueBowlerByCenterReport : ReportBase
    {
        #region - Fields -
        private readonly IBowlerAverageReportService _bowlerAverageService;
        private readonly IAverageFilterQueryService _averageFilterQueryService;

        private readonly ILeagueFilterQueryService _leagueFilterQueryService;
        /// <summary>
        /// The three filters are created in the constructor and configured and added to
        /// ReportFilters by the Initialize methods. LoadData, ConfigureAverageJoin and
        /// GetSelectionCriteriaDisplay read them again when the report starts.
        /// </summary>
        private readonly BowlerFilter _bowlerFilter;
        private readonly LeagueFilter _leagueFilter;
        private readonly AverageFilter _averageFilter;
        #endregion
        #region - Constructors -
        public LeagueBowlerByCenterReport(string connectionString, ILeagueFilterQueryService filterQueryService, IBowlerAverageReportService bowlerAverageService,
           IAverageFilterQueryService averageFilterQueryService)
        {
            // Must run first: it creates the sections and labels used below and in the start
            // handler. It also wires the designer's own ReportStart handler, so the handler added
            // on the next line comes after it.
            InitializeComponent();
            ReportStart += LeagueBowlerByCenterReportStart;
            _leagueFilterQueryService = filterQueryService;
            _bowlerAverageService = bowlerAverageService;
            _bowlerFilter = new BowlerFilter(BowlerFilterType.LeagueAveragesByCenter) { TabName = "Bowler Criteria" };
            _leagueFilter = new LeagueFilter(LeagueFilterMode.Both, LeagueFilterMode.OnlyLeague);
            _averageFilter = new AverageFilter();

            _averageFilterQueryService = averageFilterQueryService;
            // The query service receives the average filter here, before InitializeAverageFilter
            // sets that filter's flags.
            _averageFilterQueryService.ConfigureAverageFilterQueryService(connectionString, _averageFilter, ReportOption);
            InitializeReport(connectionString);
        }
        #endregion

        #region - Methods -
        /// <summary>
        /// Runs when the report engine starts, so the query uses the filter and sort values current
        /// at run time rather than those at construction.
        /// </summary>
        private void LeagueBowlerByCenterReportStart(object sender, EventArgs e)
        {
            GetSelectionCriteriaDisplay();
            LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);
            LoadHeader(reportHeader1);

            LoadData();
            // LoadReportOptions enables break-between with type Centers, and groupFooter1 closes
            // each CenterID group, so NewPage.After starts every center on a fresh page.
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
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();

            InitializeBowlerFilte();
            InitializeLeagueFilter();
            InitializeAverageFilter();
        }
        private void InitializeBowlerFilte()
        {
            _bowlerFilter.ShowBowlingYear = false;
            _bowlerFilter.ShowOneBowlerOrMember = true;
            _bowlerFilter.ShowAllBowlersOrMembers = true;
            _bowlerFilter.UseAllBowlersOrMembers = true;
            _bowlerFilter.ShowStatus = true;
            _bowlerFilter.IsBothActiveAndInactive = true;
            _bowlerFilter.ShowGender = true;
            _bowlerFilter.IsBothMaleAndFemale = true;
            _bowlerFilter.ShowAges = true;
            _bowlerFilter.ShowBirthday = true;
            _bowlerFilter.ShowUnpaid = true;
            _bowlerFilter.ShowOptedOut = true;
            _bowlerFilter.ShowSuspended = true;
            _bowlerFilter.ShowDeceased = true;
            // Suspended and deceased bowlers are excluded by default while their options stay
            // visible to the user.
            _bowlerFilter.ExcludeSuspended = true;
            _bowlerFilter.ExcludeDeceased = true;
            ReportFilters.Add(_bowlerFilter);

        }
        private void InitializeLeagueFilter()
        {
            _leagueFilter.UseSingleLeague = true;
            _leagueFilter.ShowAllTournamentAndLeaguesFilter = false;
            _leagueFilter.ShowOnlyTournamentFilter = false;
            _leagueFilter.ShowBowlingYear = true;
            _leagueFilter.ShowGameFormat = true;
            _leagueFilter.ShowLeagueDateFrom = true;
            _leagueFilter.ShowLeagueDateTo = true;
            _leagueFilter.ShowLeagueStatus = true;
            _leagueFilter.ShowChangedReports = false;
            _leagueFilter.ShowMissingAverage = false;
            _leagueFilter.ShowLeagueOfficer = false;
            ReportFilters.Add(_leagueFilter);
        }
        private void InitializeAverageFilter()
        {
            _averageFilter.ShowGameFormat = true;
            _averageFilter.ShowYearAverage = true;
            _averageFilter.ShowTypeOfAverage = true;
            _averageFilter.ShowBookAverage = true;
            _averageFilter.ShowCompositeAverage = true;
            // Book averages are the default; ConfigureAverageJoin tests IsBook before IsComposite,
            // so book wins if both are set.
            _averageFilter.IsBook = true;
            _averageFilter.ShowDefinitionOfAverage = true;
            ReportFilters.Add(_averageFilter);
        }

        void LoadData()
        {
            // AgeAsOf is placed inside a quoted SQL literal after EscapeSqlText doubles its single
            // quotes.
            string agingFilter = string.Format("dbo.fn_GetAge(p.BirthDate, '{0}') as Age ", EscapeSqlText(AgeAsOf));


            // These aliases are the DataField names bound in the designer, so renaming one leaves
            // its text box empty. ISNULL keeps a null middle initial or Address2 from nulling the
            // whole concatenation: LastName Doe, FirstName Ann and no initial give "Doe,Ann ".
            var columns = new List<string>
            {
                "c.ID as CenterID",
                "c.Name as CenterName",
                "p.ID as PersonID",
                 "p.LastName+','+p.FirstName+' '+ISNULL(p.MiddleInit,'')  as BowlerFullName",
                   "p.NationalIDPrefix",
                    "p.NationalIDSuffix",
                   "convert(varchar(10), p.NationalIDPrefix)+'-'+convert(varchar(10), p.NationalIDSuffix) as BowlerNumber",
                   "p.Address1 +' '+ISNULL(p.Address2,'') as BowlerAddress",
                   "p.City+' '+p.State as BowlerCityState",
                   "p.Zip",
                    "p.EveningPhone",
                    "case when p.Gender ='M' then 'Male' when p.Gender ='F' then 'Female' ELSE '' end as BowlerGender",
                    "Average.Average",
                    "Average.Hand"
            };

            columns.Add(agingFilter);


            // Person is joined to BowlerMembership in a nested join before that result joins
            // OBParticipant on PersonID. The left join to Center keeps sessions without a center,
            // which then group under a null CenterID. {0} receives the averages join.
            const string from = @"FROM OBParticipant as op INNER JOIN
                         OBSession as s ON op.OBSessionID = s.ID INNER JOIN
                         OrganizedBowling as ob ON s.OrganizedBowlingID = ob.ID LEFT OUTER JOIN
                         Center as c ON s.CenterID = c.ID INNER JOIN
                         Person as p LEFT OUTER JOIN
                         BowlerMembership as bm ON p.PrimaryMembershipID = bm.ID ON op.PersonID = p.ID
                         {0}";
            var averageJoin = ConfigureAverageJoin();
            var fromStatement = string.Format(from, averageJoin);

            var whereList = new List<string>();
            var orderList = new List<string>();
            // Every non-aggregated column is listed, and p.BirthDate is included because the Age
            // expression uses it. Grouping collapses a bowler who appears in several sessions at
            // one center into a single row, while a bowler at two centers appears once under each.
            var groupList = new List<string> { "c.ID", "c.Name", "p.NationalIDPrefix", "p.NationalIDSuffix", "p.FirstName",  "p.MiddleInit", "p.LastName", "p.Address1", "p.Address2", "p.City", "p.State", "p.Zip", "p.Gender", "p.ID", "p.EveningPhone", "p.BirthDate", "p.NationalIDPrefix", "p.NationalIDSuffix","Average.Average","Average.Hand" };


            var havingList = new List<string>();

            // Every sort key begins with CenterName, CenterID, so rows arrive in contiguous
            // CenterID runs; the group header starts a new group whenever that field's value
            // changes.
            orderList.Add(ReportOption.SortOption.Key);

            whereList.AddRange(_bowlerFilter.GetFilterList(false));
            whereList.AddRange(_leagueFilter.GetFilterList(true, false));

            ReportOption.SortOption = ReportOption.SortOption;

            // Replaces the empty list with the bowler filter's HAVING conditions.
            havingList = _bowlerFilter.GetHavingList();

            QueryHelper.Load(columns, fromStatement, whereList, orderList, groupList, false, havingList);


            // QueryHelper.ToString() yields the assembled SQL, and the detail text boxes read the
            // resulting rows by column name.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());

        }
        /// <summary>
        /// Example: IsBook, MinimumGames 12, season code W, no year and game format T give "LEFT
        /// JOIN dbo.fn_BookAverages(12, 'W') Average ON (Average.PersonID = p.ID AND
        /// Average.BowlingYear IS NULL AND Average.GameFormat = 'T')". Being a LEFT JOIN, bowlers
        /// without a matching average still appear with null Average and Hand.
        /// </summary>
        string ConfigureAverageJoin()
        {
            var averageSb = new StringBuilder("LEFT JOIN ");
            // A null minimum-games value is sent as 0.
            var minGames = _averageFilter.MinimumGames??0;
            var seasonCode = EscapeSqlText(_averageFilter.GetAverageSeason());
            var avgYear = _averageFilter.AverageYear;

          
            if (_averageFilter.IsBook)
            { 
                // The parenthesis opened after ON is closed only by the game-format append at the
                // end, so that append must stay last.
                var bookJoin = string.Format("dbo.fn_BookAverages({0}, '{1}') Average ON (Average.PersonID = p.ID ", minGames, seasonCode);
                averageSb.Append(bookJoin);
            }
            else if (_averageFilter.IsComposite)
            {
                var compJoin = string.Format("dbo.fn_CompositeAverages({0}, '{1}') Average ON (Average.PersonID = p.ID ", minGames, seasonCode);
                averageSb.Append(compJoin);

            }
            // With no year chosen, only average rows whose BowlingYear is null match, not rows for
            // every year.
            if (avgYear.HasValue)
            {
                var yearJoin = string.Format("AND Average.BowlingYear = {0} ", avgYear.Value);
                averageSb.Append(yearJoin);
            }
            else
            {
                averageSb.Append("AND Average.BowlingYear IS NULL ");

            }

            averageSb.Append(string.Format("AND Average.GameFormat = '{0}')", EscapeSqlText(_averageFilter.GameFormatCode)));
            return averageSb.ToString();
        }
        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal: a'b becomes
        /// a''b. Convert.ToString turns a null object into an empty string.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        void GetSelectionCriteriaDisplay()
        {
          
            // The first list is the bowler filter's and the second the league filter's. Union
            // drops repeated entries and keeps the bowler criteria first.
            var leagueDisplay = _bowlerFilter.GetSelectionCriteriaDisplayList();
            var bowlerDisplay = _leagueFilter.GetSelectionCriteriaDisplayList(true);

            var resultList = leagueDisplay.Union(bowlerDisplay);

            ReportOption.SelectionCriteriaDisplayList = resultList.ToList();

        }

        void InitializeMembershipSoldFilter()
        {
           

        }
        private void LoadReportOptions(string title)
        {
            // Exposes the break-between option that the start handler later reads through
            // ShowBreakBetween, labelled as breaking between centers.
            ReportOption.Title = title;

            ReportOption.VisibleBreakBetween = true;
            ReportOption.EnableBreakBetween = true;
            ReportOption.BreakBetweenType = "Centers";
        }

        private void LoadSortOptions()
        {

            // Each key is used verbatim as the ORDER BY text, and each value is the label shown to
            // the user. For example, Number sorts by center, then by national ID prefix and
            // suffix.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("CenterName, CenterID, p.LastName, p.FirstName,p.NationalIDPrefix,p.NationalIDSuffix", "Name, Number"),
                new KeyValuePair<string, string>("CenterName, CenterID, p.NationalIDPrefix,p.NationalIDSuffix", "Number"),
                new KeyValuePair<string, string>("CenterName, CenterID,p.Zip,p.LastName, p.FirstName", "Zip/Postal Code, Name "),
               
            };


        }

      

        private void DetailFormat(object sender, EventArgs e)
        {


        }
        /// <summary>
        /// Wired to ReportStart by InitializeComponent. It replaces the designer's two-line caption
        /// with three lines, led by the filter's AverageYearRange, which fit the label's
        /// 0.468-inch, bottom-aligned box.
        /// </summary>
        private void LeagueBowlerByCenterReport_ReportStart(object sender, EventArgs e)
        {
            lblCurrentYearAverage.Text = _averageFilter.AverageYearRange + "\r\nBook\r\n" + " Average";
        }
        #endregion
    }
}
