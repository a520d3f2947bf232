/*
 * Prints local membership cards from a SQL query built out of the bowler, league and average
 * filters and the report options, and lets the user flag the printed rows through an injected
 * service. The constructor builds and registers the filters. At ReportStart the selection criteria
 * and page settings are set, then LoadData assembles select, from, where and order-by lists, hands
 * them to QueryHelper and binds the result as DataSource. ConfigureAverageJoin supplies the
 * average-function join that fills the {0} slot in the FROM text. ShowResetChangeFlagPopup reuses
 * the QueryHelper state left by the last run, and DetailFormat sizes each card as it is laid out
 * two to a row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DDCssLib;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;
using FENROVAN.WinLABS.Reporting.Common.ReportServices.MarkAsPrinted;
using FENROVAN.WinLABS.Reports.Entities;
using DataHelper = FENROVAN.WinLABS.Reporting.Common.DataHelper;

namespace FENROVAN.WinLABS.Reports.Bowler
{
    /// <summary>
    /// Catalog data for the report: root category Bowler, released status and sort order 1, with a
    /// ReportPath equal to this class's full name.
    /// </summary>
    [ReportInfo(
        RootCategory = "Bowler",
        ReportCategory = "--",
        ReportName = "Local Membership Card",
        ReportPath = "FENROVAN.WinLABS.Reports.Bowler.LocalMembershipCardReport",
        Title = "Local Membership Card",
        SortOrder = 1,
        Status = ReportStatus.Released)]
    public class LocalMembershipCardReport : ReportBase , IResetChangeFlagPopup
    {
        #region private fields

        /// <summary>
        /// Supplied by the caller and used only by ShowResetChangeFlagPopup, which passes it the
        /// current WHERE clause and connection string.
        /// </summary>
        private readonly IMarkLocalMembershipCardFlagService _markLocalMembershipCardFlagService;
        /// <summary>
        /// The four option objects are created once in the constructor and kept for the report's
        /// lifetime. The user changes their values between runs, and LoadData reads them on each
        /// run.
        /// </summary>
        private readonly BowlerFilter _bowlerFilter;
        private readonly LeagueFilter _leagueFilter;
        private readonly AverageFilter _averageFilter;
        private readonly ReprintOption _reprintOption;

        #endregion

        #region constructor


        /// <summary>
        /// InitializeComponent runs first so the designer controls exist. The filters are built
        /// before InitializeReport because it configures them and adds them to ReportFilters.
        /// </summary>
        public LocalMembershipCardReport(string connectionString, IMarkLocalMembershipCardFlagService markLocalMembershipCardFlagService)
            : base()
        {
            InitializeComponent();

            // Data is loaded at ReportStart so it reflects the filter values chosen after
            // construction.
            ReportStart += LocalMembershipCardReportStart;

            // BowlerOrMember lets the filter pick from bowlers or members. InitializeBowlerFilte
            // sets which of its fields are visible.
            _bowlerFilter = new BowlerFilter(BowlerFilterType.BowlerOrMember);
            // The league filter is given two modes. Which conditions it returns is decided by its
            // own GetFilterList, called from LoadData.
            _leagueFilter = new LeagueFilter(LeagueFilterMode.AllCentersExcludeScratch, LeagueFilterMode.OneLeagueOrTournament);
            _averageFilter = new AverageFilter();
            // The reprint option appends its own WHERE conditions in LoadData, given the c, ob and
            // p aliases.
            _reprintOption = new ReprintOption(ReprintTabOptions.ReportForm);
            _markLocalMembershipCardFlagService = markLocalMembershipCardFlagService;

            InitializeReport(connectionString);

        }

        #endregion

        #region public methods
        /// <summary>
        /// Marks the cards as printed, using the WHERE clause of the last loaded query. Only the
        /// rows that match the current filters are flagged, so the report has to run before this.
        /// </summary>
        public bool ShowResetChangeFlagPopup()
        {
            // view report before creating a print file
            if (RowCount == 0)
            {
                // No rows means nothing to mark, and the caller gets false.
                return false;
            }

            // Ok to make local membership card as printed?
            DialogResult result = MessageBox.Show("Ok to make membership card as printed?", Title,
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Any answer other than Yes falls through to the final return false, with QueryHelper
            // and the database left untouched.
            if (result == DialogResult.Yes)
            {
                QueryHelper.OrderByList.Clear();  //SQL Server does not allow order by clause in sub query
                // service to mark as printed
                _markLocalMembershipCardFlagService.SetLocalMembershipCardFlag(QueryHelper.WhereClause, ConnectionString);

                // The listeners are told only after the service call has returned.
                if (ResetChangeFlag != null)
                {
                    // Handlers run synchronously. If one throws, the exception reaches the caller
                    // after the service call has already completed.
                    ResetChangeFlag();
                }

                // True only when the user confirmed and the flag was set.
                return true;
            }
            // Reached when the user answers No.
            return false;
        }

        /// <summary>
        /// Raised only from ShowResetChangeFlagPopup, after the marking call. It is null when
        /// nobody has subscribed, which is why the call site checks it.
        /// </summary>
        public event Action ResetChangeFlag;

        #endregion

        #region private methods

        /// <summary>
        /// The selection criteria and page settings are set before LoadData queries the database.
        /// </summary>
        private void LocalMembershipCardReportStart(object sender, EventArgs e)
        {
            // The criteria list is rebuilt on each run, so it matches the filter values in use
            // when the report starts.
            GetSelectionCriteriaDisplay();
            // Portrait, 0.25f and Times New Roman are passed to the base LoadPageSettings each
            // time the report starts.
            LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait, 0.25f, SupportedFonts.TimesNewRoman);
            // LoadData runs last, after the page settings are set.
            LoadData();
        }

        private void InitializeReport(string connectionString)
        {
            // Stored on the base class. LoadData and ShowResetChangeFlagPopup both read it from
            // there.
            ConnectionString = connectionString;

            LoadReportOptions(Title);
            // The sort options must exist before LoadData reads ReportOption.SortOption.Key.
            LoadSortOptions();
            // The filters are added in the order bowler, league, average.
            // GetSelectionCriteriaDisplay reads only the first two.
            InitializeBowlerFilte();
            InitializeLeagueFilter();
            InitializeAverageFilter();
            // The reprint option is added after the filters, so it is listed last.
            ReportOptions.Add(_reprintOption);
        }

        /// <summary>
        /// Sets up the bowler filter to offer one or all bowlers and an age choice. Status and
        /// gender are hidden and fixed to both values, so they never narrow the cards.
        /// </summary>
        private void InitializeBowlerFilte()
        {
            _bowlerFilter.ShowBowlingYear = false;
            _bowlerFilter.ShowOneBowlerOrMember = true;
            _bowlerFilter.ShowAllBowlersOrMembers = true;
            // All bowlers or members is the default selection until the user picks one.
            _bowlerFilter.UseAllBowlersOrMembers = true;
            _bowlerFilter.ShowStatus = false;
            _bowlerFilter.IsBothActiveAndInactive = true;
            _bowlerFilter.ShowGender = false;
            _bowlerFilter.IsBothMaleAndFemale = true;
            _bowlerFilter.ShowAges = true;
            _bowlerFilter.ShowBirthday = false;
            _bowlerFilter.ShowUnpaid = false;
            _bowlerFilter.ShowOptedOut = false;
            _bowlerFilter.ShowSuspended = false;
            _bowlerFilter.ShowDeceased = false;
            ReportFilters.Add(_bowlerFilter);
        }

        private void InitializeLeagueFilter()
        {
            // UseSingleLeague starts true together with UseAllLeaguesAndTournaments. The OBType
            // branches in LoadData each need UseAllLeaguesAndTournaments false, so none of them
            // apply with these defaults.
            _leagueFilter.UseSingleLeague = true;
            _leagueFilter.ShowAllTournamentAndLeaguesFilter = true;
            _leagueFilter.ShowOnlyTournamentFilter = true;
            _leagueFilter.ShowBowlingYear = true;
            _leagueFilter.EnableGameFormat = false;
            _leagueFilter.ShowLeagueDateFrom = false;
            _leagueFilter.ShowLeagueDateTo = false;
            _leagueFilter.ShowLeagueStatus = false;
            _leagueFilter.ShowChangedReports = false;
            _leagueFilter.ShowMissingAverage = false;
            _leagueFilter.ShowLeagueOfficer = false;
            _leagueFilter.ActiveOnly = false;
            _leagueFilter.InactiveOnly = false;
            _leagueFilter.ShowBowlingYear = false;
            // No bowling year is set by default, and the year display is turned off by the later
            // assignment of ShowBowlingYear.
            _leagueFilter.BowlingYear = null;
            _leagueFilter.UseTournaments = false;
            _leagueFilter.UseLeagues = false;
            // The default is all leagues and tournaments, so none of the OBType restrictions apply
            // until the user changes this.
            _leagueFilter.UseAllLeaguesAndTournaments = true;
            ReportFilters.Add(_leagueFilter);
        }

        /// <summary>
        /// Sets up the average filter. The year, type, book and definition fields are shown, and
        /// the composite and established choices are hidden.
        /// </summary>
        private void InitializeAverageFilter()
        {
            _averageFilter.ShowGameFormat = false;
            _averageFilter.ShowYearAverage = true;
            _averageFilter.ShowTypeOfAverage = true;
            _averageFilter.ShowBookAverage = true;
            // Book averages are the default, which decides which average function is joined.
            _averageFilter.IsBook = true;
            _averageFilter.ShowDefinitionOfAverage = true;
            _averageFilter.ShowCompositeAverage = false;
            _averageFilter.ShowEstablishedAverage = false;
            ReportFilters.Add(_averageFilter);
        }

        /// <summary>
        /// Rebuilds the full query on each run from the current option values, so a rerun with
        /// changed filters replaces the previous rows and QueryHelper state.
        /// </summary>
        private void LoadData()
        {
            #region select

            // PersonNumber and PersonFullName become empty when either part is null.
            // GoodThroughDate has no zero padding, so month 7, day 3 prints as 7/3 followed by the
            // year.
            var select = new List<string>
                         {
                          "c.ID",
                          "c.Name as centername",
                          "p.ID as PersonID",
                          "ob.Name as OBSessionName",
                          "ob.Name + '  (' + CONVERT(varchar(10), s.SanctionNo) + ')' as LeagueName",
                          "CASE WHEN p.NationalIDPrefix IS NOT NULL AND p.NationalIDSuffix IS NOT NULL THEN CONVERT(varchar(10), p.NationalIDPrefix) + ' - ' + CONVERT(varchar(10), p.NationalIDSuffix) ELSE '' END as PersonNumber",
                          "CASE WHEN p.FirstName IS NOT NULL AND p.LastName IS NOT NULL THEN p.FirstName + ' ' + ISNULL(p.MiddleInit + '. ', '') + p.LastName ELSE '' END as PersonFullName",
                          "'Good Through ' + CONVERT(VARCHAR(2) ,DATEPART(mm, bm.GoodThrough)) + '/' + CONVERT(VARCHAR(2), DATEPART(dd, bm.GoodThrough)) + '/' + CONVERT(VARCHAR(4), DATEPART(yyyy,bm.GoodThrough)) as GoodThroughDate",
                          "la.AssociationName + ',' + la.State as LocalAssociationFullName",
                          "mp.Name as MembershipProductName",
                          "'Average = ' + convert(varchar(10),Average.Average) +'  ('+ convert(varchar(10),Average.Games )+' games)' as GameAndAverage",
                         };

            #endregion

            #region from




            // Each membership row also joins every LocalAssociation row with a positive ID, so the
            // association shown on a card is whichever row pairs with it.
            const string from = @"from  ((person as p INNER JOIN (MembershipProduct as mp
                                INNER JOIN (BowlerMembership as bm
                                LEFT OUTER JOIN OBSession as s ON (bm.Season = s.Season) AND (bm.BowlingYear = s.BowlingYear)
                                AND (bm.OBSessionID = s.ID)) ON mp.ID = bm.MembershipProductID) ON p.ID = bm.PersonID) 
                                LEFT OUTER JOIN OrganizedBowling as ob ON s.OrganizedBowlingID = ob.ID)
                                LEFT OUTER JOIN Center as c  ON s.CenterID = c.ID  
                                left JOIN LocalAssociation as la ON  la.ID >0
                            {0}";

            // The FROM text ends with {0}, so the average join comes after every other join and
            // can refer to p.ID.
            string joinAverageClause = ConfigureAverageJoin();
            // The FROM text has no braces other than {0}, so string.Format replaces only that
            // slot.
            string fromClause = string.Format(from, joinAverageClause);

            #endregion

            #region order by

            // A single entry holding the whole comma-separated column list taken from the sort
            // option key.
            var orderBy = new List<string>();
            // There is only one sort option, so this is always center, league, then bowler name.
            orderBy.Add(ReportOption.SortOption.Key);
            #endregion

            #region where

            var whereClauses = new List<string>();
            // Bowler conditions come first, then league, then the fixed membership conditions,
            // then the option-based ones.
            whereClauses.AddRange(_bowlerFilter.GetFilterList(false));
            whereClauses.AddRange(_leagueFilter.GetFilterList(true, false));
            // Only unvoided, local-only products (local included, national not) whose GoodThrough
            // is today or later. Casting the timestamp to DATE keeps cards that expire today.
            whereClauses.Add("bm.Voided = 0 and  mp.IncludesLocal <> 0 and mp.IncludesNational = 0 and bm.GoodThrough >= CAST(CURRENT_TIMESTAMP AS DATE)");

            // Single league picked: restrict to leagues.
            if (_leagueFilter.UseSingleLeague && _leagueFilter.UseLeagues == false &&
               _leagueFilter.UseAllLeaguesAndTournaments == false && _leagueFilter.UseTournaments == false)
            {
                // ob is left-joined, so memberships without a session have a null OBType. null =
                // 'L' is not true, so this condition also drops those rows.
                whereClauses.Add("ob.OBType = 'L'");
            }

            // Leagues only: same restriction as a single league.
            if (_leagueFilter.UseSingleLeague == false && _leagueFilter.UseLeagues && _leagueFilter.UseAllLeaguesAndTournaments == false &&
                _leagueFilter.UseTournaments == false)
            {
                whereClauses.Add("ob.OBType = 'L'");
            }

            // Tournaments only: keeps memberships with no matching session.
            if (_leagueFilter.UseSingleLeague == false && _leagueFilter.UseLeagues == false && _leagueFilter.UseAllLeaguesAndTournaments == false &&
                _leagueFilter.UseTournaments)
            {
                // For the rows kept here, s, ob and c are all null, so center and league columns
                // come back empty.
                whereClauses.Add("s.id Is Null");
            }

            // An empty string and null both count as not yet fulfilled.
            if (ReportOption.ShowNotPrinted)
            {
                // Added on the first run as well, because LoadReportOptions turns ShowNotPrinted
                // on.
                whereClauses.Add("(bm.DateFulfilled = '' or bm.DateFulfilled is null)");
            }

            // The reprint filter is given the center, league and person aliases used in the FROM
            // clause.
            whereClauses.AddRange(_reprintOption.GetReprintFilterList("c", "ob", "p"));

            #endregion

            #region having

            // Passed empty because the query has no grouping.
            var havingClauses = new List<string>();

            #endregion

            #region parameter list
            // No query parameters and no TOP limit, so QueryHelper selects every matching row.
            List<string> filterParameters = null;
            int? topAmount = null;
            #endregion

            // QueryHelper keeps this query. ShowResetChangeFlagPopup later reuses its WHERE
            // clause.
            QueryHelper.Load(select, fromClause, whereClauses, orderBy, havingClauses, false, filterParameters, topAmount);

            //Datasource
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }


        /// <summary>
        /// Builds the join to the average function that {0} in the FROM text expects. With IsBook,
        /// 12 minimum games and year 2020 it yields "LEFT JOIN dbo.fn_BookAverages(12,
        /// '&lt;season&gt;') Average ON Average.PersonID = p.ID AND Average.BowlingYear = 2020".
        /// </summary>
        private string ConfigureAverageJoin()
        {
            // Starts as LEFT so that the minimum-average step can swap the keyword to INNER.
            var joinClause = new StringBuilder("LEFT JOIN ");

            // A null minimum game count is passed as 0.
            int minimumGames = _averageFilter.MinimumGames ?? 0;
            // The season character is written inside single quotes as the function's second
            // argument.
            char averageSeason = _averageFilter.GetAverageSeason();
            short? bowlingYear = _averageFilter.AverageYear;

            if (_averageFilter.IsBook)
            {
                // The trailing space lets the year condition be appended directly.
                string bookClause = string.Format("dbo.fn_BookAverages({0}, '{1}') Average ON Average.PersonID = p.ID ", minimumGames, averageSeason);
                joinClause.Append(bookClause);
            }
            else if (_averageFilter.IsComposite)
            {
                string compositeClause = string.Format("dbo.fn_CompositeAverages({0}, '{1}') Average ON Average.PersonID = p.ID ", minimumGames, averageSeason);
                joinClause.Append(compositeClause);
            }

            // With no year chosen, only average rows whose BowlingYear is null match.
            if (bowlingYear.HasValue)
            {
                // The year value is written straight into the SQL text. For example, year 2020
                // gives "AND Average.BowlingYear = 2020".
                string bowlingClause = string.Format("AND Average.BowlingYear = {0}", bowlingYear.Value);
                joinClause.Append(bowlingClause);
            }
            else
            {
                joinClause.Append("AND Average.BowlingYear IS NULL");
            }

            // A positive minimum average turns the join into INNER, so bowlers with no matching
            // average row drop off the cards. Without one they still print, with an empty average
            // line.
            if (_averageFilter.MinimumAverage.HasValue && _averageFilter.MinimumAverage > 0)
            {
                // The replacement works because only the leading keyword contains "LEFT". The
                // function name, alias and column names do not.
                joinClause.Replace("LEFT", "INNER");
                // The invariant culture keeps a period as the decimal mark on any machine, so a
                // minimum of 150.5 is written as ">= 150.5".
                joinClause.Append(string.Format(" AND Average.Average >= {0}", Convert.ToString(_averageFilter.MinimumAverage.Value, CultureInfo.InvariantCulture)));
            }

            // For example, composite averages with 0 games, no year and a minimum of 180 give
            // "INNER JOIN dbo.fn_CompositeAverages(0, '<season>') Average ON Average.PersonID =
            // p.ID AND Average.BowlingYear IS NULL AND Average.Average >= 180".
            return joinClause.ToString();
        }


        /// <summary>
        /// Title, selection criteria, sort order and footer are all disabled and hidden on the
        /// cards. The not-printed, average and association options are enabled and on.
        /// </summary>
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.EnableTitle = false;
            ReportOption.ShowTitle = false;
            ReportOption.EnableSelectionCriteria = false;
            ReportOption.ShowSelectionCriteria = false;
            ReportOption.EnableSortOrder = false;
            ReportOption.ShowSortOrder = false;
            ReportOption.EnableFooter = false;
            ReportOption.ShowFooter = false;
            // NotPrintedType is the word the option uses for the items, here "Cards".
            ReportOption.NotPrintedType = "Cards";
            ReportOption.EnableNotPrinted = true;
            ReportOption.ShowNotPrinted = true;
            ReportOption.VisibleNotPrinted = true;
            ReportOption.ShowAverage = true;
            ReportOption.VisibleAverage = true;
            ReportOption.EnableAverage = true;
            ReportOption.EnableAssociationName = true;
            ReportOption.ShowAssociationName = true;
        }

        private void LoadSortOptions()
        {
            // The key is the literal ORDER BY column list, and the value is the label shown to the
            // user.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
            {
                 new KeyValuePair<string,string>("c.Name,ob.Name,p.LastName,p.FirstName,p.MiddleInit", "Center, League,Bowler Name")
            };
        }

        /// <summary>
        /// Only the bowler and league filters contribute lines here. The list is set even though
        /// ShowSelectionCriteria is turned off in LoadReportOptions.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            List<string> list = _bowlerFilter.GetSelectionCriteriaDisplayList();
            list.AddRange(_leagueFilter.GetSelectionCriteriaDisplayList(true));
            ReportOption.SelectionCriteriaDisplayList = list;
        }

        /// <summary>
        /// Each card is given a fixed 1.8 inch height at format time, replacing the designer
        /// height.
        /// </summary>
        private void DetailFormat(object sender, EventArgs e)
        {
            // RowBackgroundUtility picks the background color for each card.
            detail.BackColor = RowBackgroundUtility.GetBackColor();

            detail.Height = 1.8f;
        }

        #endregion

        /// <summary>
        /// Only the base disposal runs; this class releases nothing of its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code




        #region Active Reports Designer generated code
        /// <summary>
        /// The detail section holds one card. InitializeComponent lays it out in two columns filled
        /// across then down, and KeepTogether stops a card from splitting across pages.
        /// </summary>
        private Detail detail;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.Data.Field calBowlerName;
        private GrapeCity.ActiveReports.Data.Field calBowlerID;
        private GrapeCity.ActiveReports.Data.Field calCenterNameCertificationNo;
        private GrapeCity.ActiveReports.Data.Field calCenterAddress;
        private GrapeCity.ActiveReports.Data.Field calCenterAddress1;
        private GrapeCity.ActiveReports.Data.Field calAssociationAddress1;
        private GrapeCity.ActiveReports.Data.Field calAssociationAddress2;
        /// <summary>
        /// Each text box's DataField names a column alias from the SELECT in LoadData, so renaming
        /// an alias there leaves the matching box without data.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonFullName;
        /// <summary>
        /// The image is read from the class resources when InitializeComponent runs.
        /// </summary>
        private Picture picture3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGoodThroughDate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLocalAssociationFullName;
        /// <summary>
        /// Fixed caption text printed at the bottom of every card.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLeagueName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMembershipProductName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textboxaverage;

        /// <summary>
        /// Builds the controls, sections, calculated fields and style sheet for the report. The OLE
        /// DB DataSource and Landscape orientation set here come before LoadData, which assigns
        /// DataSource again with the query result.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocalMembershipCardReport));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtPersonNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonFullName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.picture3 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.txtGoodThroughDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLocalAssociationFullName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtLeagueName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMembershipProductName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textboxaverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.calBowlerName = new GrapeCity.ActiveReports.Data.Field();
            this.calBowlerID = new GrapeCity.ActiveReports.Data.Field();
            this.calCenterNameCertificationNo = new GrapeCity.ActiveReports.Data.Field();
            this.calCenterAddress = new GrapeCity.ActiveReports.Data.Field();
            this.calCenterAddress1 = new GrapeCity.ActiveReports.Data.Field();
            this.calAssociationAddress1 = new GrapeCity.ActiveReports.Data.Field();
            this.calAssociationAddress2 = new GrapeCity.ActiveReports.Data.Field();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonFullName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodThroughDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAssociationFullName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMembershipProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textboxaverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.BackColor = System.Drawing.Color.White;
            this.detail.ColumnCount = 2;
            this.detail.ColumnDirection = GrapeCity.ActiveReports.SectionReportModel.ColumnDirection.AcrossDown;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtPersonNumber,
            this.txtPersonFullName,
            this.picture3,
            this.txtGoodThroughDate,
            this.txtLocalAssociationFullName,
            this.label1,
            this.txtLeagueName,
            this.txtMembershipProductName,
            this.textboxaverage});
            this.detail.Height = 2.051417F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // txtPersonNumber
            // 
            this.txtPersonNumber.DataField = "PersonNumber";
            this.txtPersonNumber.Height = 0.2F;
            this.txtPersonNumber.Left = 0.29F;
            this.txtPersonNumber.Name = "txtPersonNumber";
            this.txtPersonNumber.Style = "font-family: Times New Roman; font-size: 9.75pt";
            this.txtPersonNumber.Text = "txtPersonNumber";
            this.txtPersonNumber.Top = 0.117F;
            this.txtPersonNumber.Width = 1.302F;
            // 
            // txtPersonFullName
            // 
            this.txtPersonFullName.DataField = "PersonFullName";
            this.txtPersonFullName.Height = 0.2F;
            this.txtPersonFullName.Left = 0.29F;
            this.txtPersonFullName.Name = "txtPersonFullName";
            this.txtPersonFullName.Style = "font-family: Times New Roman; font-size: 9.75pt";
            this.txtPersonFullName.Text = "txtPersonFullName";
            this.txtPersonFullName.Top = 0.317F;
            this.txtPersonFullName.Width = 1.739F;
            // 
            // picture3
            // 
            this.picture3.Height = 0.6580001F;
            this.picture3.ImageData = ((System.IO.Stream)(resources.GetObject("picture3.ImageData")));
            this.picture3.Left = 0.29F;
            this.picture3.Name = "picture3";
            this.picture3.Top = 1.299F;
            this.picture3.Width = 1F;
            // 
            // txtGoodThroughDate
            // 
            this.txtGoodThroughDate.DataField = "GoodThroughDate";
            this.txtGoodThroughDate.Height = 0.2F;
            this.txtGoodThroughDate.Left = 2.12F;
            this.txtGoodThroughDate.Name = "txtGoodThroughDate";
            this.txtGoodThroughDate.Style = "font-family: Times New Roman; font-size: 9.75pt; ddo-char-set: 0";
            this.txtGoodThroughDate.Text = "txtGoodThroughDate";
            this.txtGoodThroughDate.Top = 0.117F;
            this.txtGoodThroughDate.Width = 1.556F;
            // 
            // txtLocalAssociationFullName
            // 
            this.txtLocalAssociationFullName.Culture = new System.Globalization.CultureInfo("af-ZA");
            this.txtLocalAssociationFullName.DataField = "LocalAssociationFullName";
            this.txtLocalAssociationFullName.Height = 0.2F;
            this.txtLocalAssociationFullName.Left = 0.29F;
            this.txtLocalAssociationFullName.Name = "txtLocalAssociationFullName";
            this.txtLocalAssociationFullName.Style = "font-family: Times New Roman; font-size: 9.75pt";
            this.txtLocalAssociationFullName.Text = "txtLocalAssociationFullName";
            this.txtLocalAssociationFullName.Top = 0.5170001F;
            this.txtLocalAssociationFullName.Width = 3.386F;
            // 
            // label1
            // 
            this.label1.Height = 0.2816667F;
            this.label1.HyperLink = null;
            this.label1.Left = 1.634F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Times New Roman; font-size: 14.25pt";
            this.label1.Text = "Local Membership Card";
            this.label1.Top = 1.665F;
            this.label1.Width = 2.094F;
            // 
            // txtLeagueName
            // 
            this.txtLeagueName.Culture = new System.Globalization.CultureInfo("af-ZA");
            this.txtLeagueName.DataField = "LeagueName";
            this.txtLeagueName.Height = 0.2F;
            this.txtLeagueName.Left = 0.29F;
            this.txtLeagueName.Name = "txtLeagueName";
            this.txtLeagueName.Style = "font-family: Times New Roman; font-size: 9.75pt";
            this.txtLeagueName.Text = "txtLeagueName";
            this.txtLeagueName.Top = 0.92F;
            this.txtLeagueName.Width = 3.386F;
            // 
            // txtMembershipProductName
            // 
            this.txtMembershipProductName.DataField = "MembershipProductName";
            this.txtMembershipProductName.Height = 0.2F;
            this.txtMembershipProductName.Left = 0.29F;
            this.txtMembershipProductName.Name = "txtMembershipProductName";
            this.txtMembershipProductName.Style = "font-family: Times New Roman; font-size: 9.75pt";
            this.txtMembershipProductName.Text = "txtMembershipProductName";
            this.txtMembershipProductName.Top = 1.119F;
            this.txtMembershipProductName.Width = 3.386F;
            // 
            // textboxaverage
            // 
            this.textboxaverage.DataField = "GameAndAverage";
            this.textboxaverage.Height = 0.2F;
            this.textboxaverage.Left = 0.29F;
            this.textboxaverage.Name = "textboxaverage";
            this.textboxaverage.Style = "color: Black; font-family: Times New Roman; font-size: 9.75pt; ddo-char-set: 0";
            this.textboxaverage.Text = "textboxaverage";
            this.textboxaverage.Top = 0.71F;
            this.textboxaverage.Width = 1.749F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Height = 0F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // calBowlerName
            // 
            this.calBowlerName.DefaultValue = null;
            this.calBowlerName.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calBowlerName.Formula = " PersonFristName+\" \"+PersonMiddleInit+\" \"+PersonLastName";
            this.calBowlerName.Name = "calBowlerName";
            this.calBowlerName.Tag = null;
            // 
            // calBowlerID
            // 
            this.calBowlerID.DefaultValue = null;
            this.calBowlerID.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calBowlerID.Formula = "NationalIDPrefix+\"-\"+NationalIDSuffix";
            this.calBowlerID.Name = "calBowlerID";
            this.calBowlerID.Tag = null;
            // 
            // calCenterNameCertificationNo
            // 
            this.calCenterNameCertificationNo.DefaultValue = null;
            this.calCenterNameCertificationNo.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calCenterNameCertificationNo.Formula = "CenterName+\"(\"+CertificationNo+\")\"";
            this.calCenterNameCertificationNo.Name = "calCenterNameCertificationNo";
            this.calCenterNameCertificationNo.Tag = null;
            // 
            // calCenterAddress
            // 
            this.calCenterAddress.DefaultValue = null;
            this.calCenterAddress.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calCenterAddress.Formula = "CenterAddress1+\" \"+CenterAddress2";
            this.calCenterAddress.Name = "calCenterAddress";
            this.calCenterAddress.Tag = null;
            // 
            // calCenterAddress1
            // 
            this.calCenterAddress1.DefaultValue = null;
            this.calCenterAddress1.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calCenterAddress1.Formula = "CenterCity+\",\"+CenterState+\" \"+CenterZip";
            this.calCenterAddress1.Name = "calCenterAddress1";
            this.calCenterAddress1.Tag = null;
            // 
            // calAssociationAddress1
            // 
            this.calAssociationAddress1.DefaultValue = null;
            this.calAssociationAddress1.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calAssociationAddress1.Formula = "AssociationAddress1+\" \"+AssociationAddress2";
            this.calAssociationAddress1.Name = "calAssociationAddress1";
            this.calAssociationAddress1.Tag = null;
            // 
            // calAssociationAddress2
            // 
            this.calAssociationAddress2.DefaultValue = null;
            this.calAssociationAddress2.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calAssociationAddress2.Formula = "AssociationCity+\", \"+AssociationState+\" \"+AssociationZip";
            this.calAssociationAddress2.Name = "calAssociationAddress2";
            this.calAssociationAddress2.Tag = null;

            this.MasterReport = false;
            this.CalculatedFields.Add(this.calBowlerName);
            this.CalculatedFields.Add(this.calBowlerID);
            this.CalculatedFields.Add(this.calCenterNameCertificationNo);
            this.CalculatedFields.Add(this.calCenterAddress);
            this.CalculatedFields.Add(this.calCenterAddress1);
            this.CalculatedFields.Add(this.calAssociationAddress1);
            this.CalculatedFields.Add(this.calAssociationAddress2);
            GrapeCity.ActiveReports.Data.OleDBDataSource oleDBDataSource1 = new GrapeCity.ActiveReports.Data.OleDBDataSource();
            oleDBDataSource1.ConnectionString = "";
            oleDBDataSource1.SQL = "Select * from";

            this.DataSource = oleDBDataSource1;

            this.PageSettings.Margins.Bottom = 0.25F;
            this.PageSettings.Margins.Left = 0.25F;
            this.PageSettings.Margins.Right = 0.25F;
            this.PageSettings.Margins.Top = 0.25F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "color: Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; " +
                        "font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonFullName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodThroughDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAssociationFullName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMembershipProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textboxaverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
        #endregion
    }
}
