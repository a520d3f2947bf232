/*
 * Lists bowler achievement records grouped by achievement, with each row showing bowler name,
 * score, date bowled and league. The constructor sets report options, the single sort choice and
 * three filters, and the data query waits until ReportStart, when it is built from those filters.
 * During rendering, FetchData copies the current row's bowler, person ID and status into fields.
 * DetailFormat compares these with the last printed bowler to blank repeated names and to star
 * pending ones. The data group footer clears that memory between achievements. The achievement
 * header adds "(Continued)" when it repeats on a later page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports.Association.Award
{
    /// <summary>
    /// Summary description for BowlersByAchievement.
    /// </summary>
    [ReportInfo(RootCategory = "Association", ReportCategory = "Award", ReportName = "Bowlers by Achievement", ReportPath = "FENROVAN.WinLABS.Reports.Association.Award.BowlersByAchievementReport", Title = "Bowlers by Achievement", SortOrder = 2)]
    public class BowlersByAchievementReport : ReportBase
    {
        #region Class Properties
        /// <summary>
        /// Each filter is created in the constructor and registered with ReportFilters during
        /// InitializeReport. The same instances later supply both the SQL filter clauses and the
        /// selection-criteria text.
        /// </summary>
        private readonly AchievementFilter _achievementFilter;
        private readonly BowlerFilter _bowlerFilter;
        private readonly LeagueFilter _leagueFilter;

        /// <summary>
        /// Rendering state shared across event handlers. The current values are overwritten by
        /// FetchData for each row. The previous values hold the last bowler whose name was actually
        /// printed, and DetailFormat compares against them.
        /// </summary>
        private string _currentPersonID;
        private string _previousPersonID;
        private string _currentBowler;
        private string _previousBowler;
        /// <summary>
        /// Holds the status of the row just fetched. DetailFormat treats "P" as pending approval.
        /// </summary>
        private string _applicationStatus;
        #endregion

        /// <summary>
        /// Order matters here: the filters must exist before InitializeReport registers and
        /// configures them, and InitializeComponent must build the sections first.
        /// </summary>
        public BowlersByAchievementReport(string connectionString)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The data load is deferred to ReportStart so that filter values chosen after
            // construction reach the query.
            ReportStart += BowlersByAchievementReportStart;

            _achievementFilter = new AchievementFilter();
            _bowlerFilter = new BowlerFilter(BowlerFilterType.OneBowlerOrMember);
            _leagueFilter = new LeagueFilter(LeagueFilterMode.UseLeagues, LeagueFilterMode.InactiveOnly);

            InitializeReport(connectionString);
        }

        #region GrapeCity Event Handlers

        /// <summary>
        /// The steps run in this order: criteria text, page setup, header, state reset, query,
        /// footnote, footer. The reset comes before LoadData, so a second run of the same instance
        /// starts with no remembered bowler.
        /// </summary>
        private void BowlersByAchievementReportStart(object sender, EventArgs e)
        {
            #region Selection Criteria 
            //selection criteria display
            GetSelectionCriteriaDisplay();
            #endregion

            #region Load Page Settings and Header
            //POSSIBLE CODE DUPLICATION
            //load page setting
            LoadPageSettings(PageOrientation.Portrait, .25f, SupportedFonts.TimesNewRoman, .17f);

            //load page header
            LoadHeader(reportHeader1);
            #endregion

            //initialize global variables
            InitializeLocalVariables();

            //load data
            LoadData();

            //load footnote
            LoadFootnote();

            //load footer
            LoadFooter(pageFooter, default(float));
        }

        /// <summary>
        /// Reuses the achievement filter's list as the accumulator, so the criteria appear in the
        /// order achievement, bowler, league.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            var list = _achievementFilter.GetSelectionCriteriaDisplayList();
            list.AddRange(_bowlerFilter.GetSelectionCriteriaDisplayList());
            list.AddRange(_leagueFilter.GetSelectionCriteriaDisplayList(true));

            ReportOption.SelectionCriteriaDisplayList = list;
        }


        #endregion

        #region Local Methods

        /// <summary>
        /// These are empty strings rather than null, which lets DetailFormat call Equals on them
        /// without a null check. Empty also differs from any real name, so the first row always
        /// prints its name.
        /// </summary>
        private void InitializeLocalVariables()
        {
            _currentPersonID = String.Empty;
            _previousPersonID = String.Empty;
            _currentBowler = String.Empty;
            _previousBowler = String.Empty;
            _applicationStatus = String.Empty;
        }

        /// <summary>
        /// Builds the SELECT list, appends age-category columns, gathers WHERE clauses from the
        /// three filters, and adds the sort key. It then runs the query and binds the resulting
        /// DataTable. The column aliases must match the designer DataField names and the Fields
        /// keys used in FetchData.
        /// </summary>
        private void LoadData()
        {
            #region Fields
            // Achievement joins the name and sponsor as "Name (Sponsor)". The sponsor comes from a
            // left outer join, and SQL Server CONCAT treats a null part as an empty string, so a
            // missing sponsor does not null the whole value.
            var fieldList = new List<string>
                {
                    "ba.ID as BowlerAchievementID"
                    , "ba.AchievementID"
                    , "ach.Name"
                    , "SponsorChoice.Name"
                    , "CONCAT(ach.Name, ' (', SponsorChoice.Name, ')') as Achievement"
                    , "p.ID as PersonID"
                    , "p.LastName"
                    , "p.FirstName"
                    , "p.MiddleInit"
                    , "p.Lineage"
                    , "ba.DateBowled"
                    , "dbo.fn_AchievementScore(ba.ID) as Score"
                    , "CONCAT(c.YearBookAbbrev, s.YearbookAbbrev) as League"
                    , "ba.ApplicationStatus as Status"
                };
            #endregion

            #region Extra Fields
            //get age category fields
            var ageCatFields = ReportOption.GetAgeCategorySelectList("p.ID", 'B', "ba.DateBowled", false, false, true);
            // The age-category columns are computed against ba.DateBowled. They are appended so
            // that FilterAgeCategory can later remove rows by them.
            fieldList.AddRange(ageCatFields);
            #endregion

            #region Filters
            var filterList = new List<string>();
            //achievement filter
            filterList.AddRange(_achievementFilter.GetFilterList());
            //bowler filter
            filterList.AddRange(_bowlerFilter.GetFilterList(false));
            //league filter
            filterList.AddRange(_leagueFilter.GetFilterList(true, false));
            #endregion

            #region Sort Option
            // There is only one sort choice, and its key is the comma list from LoadSortOptions.
            // Leading with Achievement and AchievementID keeps each achievement's rows together,
            // which the AchievementID-keyed group headers need in order to break once per
            // achievement.
            var sortList = new List<string>(){ReportOption.SortOption.Key};
            #endregion

            #region Query
            //setup query
            QueryHelper.Load(fieldList,
                "FROM Person p\r\n\t                                INNER JOIN BowlerAchievement ba ON ba.PersonID = p.ID" +
                "\r\n\t                                INNER JOIN Achievement ach ON ach.ID = ba.AchievementID" +
                "\r\n\t                                LEFT OUTER JOIN BowlerMembership bm ON bm.ID = p.PrimaryMembershipID" +
                "\r\n\t                                LEFT OUTER JOIN OBSession s ON s.ID = ba.OBSessionID" +
                "\r\n\t                                LEFT OUTER JOIN Center c ON c.ID = s.CenterID" +
                "\r\n\t                                LEFT OUTER JOIN OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID" +
                "\r\n\t                                LEFT OUTER JOIN Choice SponsorChoice ON SponsorChoice.Code = ach.Sponsor AND SponsorChoice.Collection = 'WS'",
                filterList, sortList, null, false, null, null);
            #endregion

            //get data table 
            var dt = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
            // Age filtering happens in memory after the SQL runs, so rows outside the chosen
            // category are dropped before binding.
            dt = ReportOption.FilterAgeCategory(dt);

            //asign reports data source
            DataSource = dt;
        }

        private void LoadFootnote()
        {           
            // The footnote explains the asterisk that DetailFormat appends to pending bowlers.
            ReportOption.EnableFootnote = true;
            ReportOption.Footnote = "* This achievement is still pending approval from Bowling Headquarters";
            
        }

        #endregion

        #region Report Options
        /// <summary>
        /// Sets the connection string, then report options, then sort options, and then filter
        /// configuration and registration.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            //connection string
            ConnectionString = connectionString;

            //report options
            LoadReportOptions(Title);

            //sort options
            LoadSortOptions();

            //filter options
            InitializeAchievementFilter();
            InitializeBowlerFilter();
            InitializeLeagueFilter();
        }

        private void LoadReportOptions(string title)
        {
            //report title and sub title
            ReportOption.ShowAssociationName = false;
            ReportOption.ShowTitle = false;
            ReportOption.Title = title;

            //display filter
            //don't show selection criteria
            ReportOption.ShowSelectionCriteria = false;

            //display sort order
            ReportOption.ShowSortOrder = false;

            //footer
            ReportOption.ShowFooter = false;

            //age category
            ReportOption.VisibleAgeCategory = true;
            ReportOption.EnableAgeCategory = true;
            ReportOption.AgeCategoryCode = 'W';
        }

        private void LoadSortOptions()
        {
            // The key is the list of sort columns passed to the query, and the value is the label
            // shown to the user.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>()
                {
                   new KeyValuePair<string, string>("Achievement,AchievementID,LastName,FirstName,MiddleInit,Lineage,PersonID,DateBowled", "Achievement Name, Bowler Name")
                };
        }

        private void InitializeAchievementFilter()
        {
            _achievementFilter.UseAchievementSponsoredBy = true;
            // Registering the filter in ReportFilters happens after its properties are set.
            ReportFilters.Add(_achievementFilter);
        }

        private void InitializeBowlerFilter()
        {
            //initialize
            _bowlerFilter.ShowBowlingYear = false;
            _bowlerFilter.ExcludeSuspended = true;
            _bowlerFilter.UseOneBowlerOrMember = false;
            _bowlerFilter.ShowAllBowlersOrMembers = true;
            _bowlerFilter.UseAllBowlersOrMembers = true;
            _bowlerFilter.IsBothActiveAndInactive = true;
            _bowlerFilter.ShowGender = true;
            _bowlerFilter.IsBothMaleAndFemale = true;
            _bowlerFilter.ShowAges = true;
            _bowlerFilter.ShowBirthday = false;
            _bowlerFilter.ShowUnpaid = true;
            _bowlerFilter.ShowOptedOut = true;
            _bowlerFilter.ShowSuspended = true;
            _bowlerFilter.ShowDeceased = true;
            _bowlerFilter.ExcludeSuspended = true;
            //Add bowler filter
            ReportFilters.Add(_bowlerFilter);
        }

        private void InitializeLeagueFilter()
        {
            _leagueFilter.UseSingleLeague = true;
            _leagueFilter.ShowAllTournamentAndLeaguesFilter = true;
            _leagueFilter.UseLeagues = false;
            _leagueFilter.UseAllLeaguesAndTournaments = true;
            _leagueFilter.ActiveOnly = false;
            _leagueFilter.InactiveOnly = false;
            _leagueFilter.ShowLeagueStatus = false;
            _leagueFilter.ShowBowlingYear = false;
            _leagueFilter.OnlyWinter = null;
            _leagueFilter.OnlySummer = null;
            _leagueFilter.ShowGameFormat = true;
            _leagueFilter.EnableGameFormat = true;
            _leagueFilter.ShowChangedReports = false;
            _leagueFilter.ShowMissingAverage = false;
            _leagueFilter.ShowLeagueOfficer = false;
            //add league filter
            ReportFilters.Add(_leagueFilter);
        }
        #endregion

        #region WinLABS Report Print Events

        /// <summary>
        /// Runs once per fetched row, before that row's detail is formatted. The row-count check
        /// keeps Fields from being read when the query returned nothing.
        /// </summary>
        private void BowlersByAchievementReportFetchData(object sender, FetchEventArgs args)
        {
            if (((DataTable)DataSource).Rows.Count > 0)
            {
                _applicationStatus = Fields["Status"].Value.ObjectToString();

                var firstName = Fields["FirstName"].Value.ObjectToString();
                var middleInitial = Fields["MiddleInit"].Value.ObjectToString();
                var lastName = Fields["LastName"].Value.ObjectToString();
                var lineage = Fields["Lineage"].Value.ObjectToString();
                // Builds the display name in last-name-first form from its four parts. Lineage is
                // passed through, so a suffix stays part of the name.
                _currentBowler = firstName.GetLastNameFirst(middleInitial, lastName, lineage, null);

                _currentPersonID = Fields["PersonID"].Value.ObjectToString();

            }
        }

        /// <summary>
        /// txtHiddenCounter runs over the achievement group's pages. When a header prints for the
        /// first time the count is 1 and the name is left alone. When the header repeats on the
        /// next page the count is 2, giving "Name (Sponsor) (Continued)". TryParse guards against a
        /// blank or non-numeric value.
        /// </summary>
        private void AchievementBeforePrint(object sender, EventArgs e)
        {
            const string continued = "(Continued)";
            var value = txtHiddenCounter.Value;
            int val;
            if (int.TryParse(value.ToString(), out val) && val > 1)
            {
                txtAchievementName.Text = string.Format("{0} {1}", txtAchievementName.Text, continued);
            }
        }

        /// <summary>
        /// Runs once per detail row, after FetchData has filled the current bowler fields.
        /// </summary>
        private void DetailFormat(object sender, EventArgs e)
        {



            //format achievement date bowled date
            var date = Convert.ToDateTime(txtDateBowled.Text);
            // Reformats the bound value as a three-letter month, two-digit day and four-digit
            // year. A text that is not a date makes Convert.ToDateTime throw.
            txtDateBowled.Text = date.ToString("MMM dd, yyyy");

            //format bowler name
            if (_currentBowler.Equals(_previousBowler) && _currentPersonID.Equals(_previousPersonID))
            {
                _currentBowler = String.Empty;
            }
            else
            {
                // Previous is saved before the star is added, so later rows compare against the
                // unstarred name. Only the status of the first row in a run decides the star.
                _previousBowler = _currentBowler;
                _previousPersonID = _currentPersonID;

                //mark achievements pending approval
                if (!String.IsNullOrEmpty(_applicationStatus) && _applicationStatus.Equals("P"))
                {
                    _currentBowler = String.Format("{0} *", _currentBowler);
                }
            }
            txtName.Text = _currentBowler;

            // A score whose text is exactly "0" shows as blank. A null value leaves the text
            // untouched.
            if (txtScore.Value != null && txtScore.Value.ToString().Equals("0"))
            {
                txtScore.Text = String.Empty;
            }
        }

        /// <summary>
        /// Clears the remembered bowler after each achievement's totals print. The first row of the
        /// next achievement then shows its name even if the same bowler ended the previous group.
        /// </summary>
        private void gfDataFooterAfterPrint(object sender, EventArgs e)
        {
            _previousBowler = String.Empty;
            _previousPersonID = String.Empty;
        }

        #endregion

        #region ActiveReport Designer generated code

        /// <summary>
        /// Only forwards to the base class and releases nothing itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both group headers are keyed on AchievementID. ghAchievement repeats on every page, and
        /// ghDataHeader keeps the column labels together. The detail section is laid out in two
        /// columns. In the data footer, txtSumTotalAchievements counts rows per achievement, while
        /// txtTotalBowlersThisAchievement counts distinct PersonID values. For example, one bowler
        /// with two records gives 2 achievements and 1 bowler.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof(BowlersByAchievementReport));
            this.AchievementPageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtScore = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDateBowled = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLeague = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.ghAchievement = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.txtAchievementName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtHiddenCounter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.gfAchievement = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ghDataHeader = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.lblName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblScore = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDateBowled = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblLeague = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.gfDataFooter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.lblTotalAchievements = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtSumTotalAchievements = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblTotalBowlersInAchievement = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtTotalBowlersThisAchievement = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateBowled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeague)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAchievementName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHiddenCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateBowled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLeague)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalAchievements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumTotalAchievements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalBowlersInAchievement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalBowlersThisAchievement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // AchievementPageHeader
            // 
            this.AchievementPageHeader.Height = 0F;
            this.AchievementPageHeader.Name = "AchievementPageHeader";
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.ColumnCount = 2;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtScore,
            this.txtDateBowled,
            this.txtLeague,
            this.txtName});
            this.detail.Height = 0.2187504F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // txtScore
            // 
            this.txtScore.DataField = "Score";
            this.txtScore.Height = 0.1979167F;
            this.txtScore.Left = 1.739F;
            this.txtScore.Name = "txtScore";
            this.txtScore.Style = "font-family: Times New Roman; font-size: 9pt; text-align: center; ddo-char-set: 0" +
                "";
            this.txtScore.Text = "txtScore";
            this.txtScore.Top = 0F;
            this.txtScore.Width = 0.5110001F;
            // 
            // txtDateBowled
            // 
            this.txtDateBowled.DataField = "DateBowled";
            this.txtDateBowled.Height = 0.1979167F;
            this.txtDateBowled.Left = 2.312F;
            this.txtDateBowled.Name = "txtDateBowled";
            this.txtDateBowled.Style = "font-family: Times New Roman; font-size: 9pt; text-align: left; ddo-char-set: 0";
            this.txtDateBowled.Text = "txtDateBowled";
            this.txtDateBowled.Top = 0F;
            this.txtDateBowled.Width = 0.9260001F;
            // 
            // txtLeague
            // 
            this.txtLeague.DataField = "League";
            this.txtLeague.Height = 0.1979167F;
            this.txtLeague.Left = 3.311F;
            this.txtLeague.Name = "txtLeague";
            this.txtLeague.Style = "font-family: Times New Roman; font-size: 9pt; text-align: left; ddo-char-set: 0";
            this.txtLeague.Text = "txtLeague";
            this.txtLeague.Top = 0F;
            this.txtLeague.Width = 0.7209999F;
            // 
            // txtName
            // 
            this.txtName.Height = 0.1979167F;
            this.txtName.Left = 0.1140001F;
            this.txtName.Name = "txtName";
            this.txtName.Style = "font-family: Times New Roman; font-size: 9pt; text-align: left; ddo-char-set: 0";
            this.txtName.Text = "txtName";
            this.txtName.Top = 0F;
            this.txtName.Width = 1.573F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // ghAchievement
            // 
            this.ghAchievement.BackColor = System.Drawing.Color.LightGray;
            this.ghAchievement.ColumnGroupKeepTogether = true;
            this.ghAchievement.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtAchievementName,
            this.txtHiddenCounter});
            this.ghAchievement.DataField = "AchievementID";
            this.ghAchievement.Height = 0.262F;
            this.ghAchievement.Name = "ghAchievement";
            this.ghAchievement.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            this.ghAchievement.BeforePrint += new System.EventHandler(this.AchievementBeforePrint);
            // 
            // txtAchievementName
            // 
            this.txtAchievementName.DataField = "Achievement";
            this.txtAchievementName.Height = 0.1979167F;
            this.txtAchievementName.Left = 0.125F;
            this.txtAchievementName.Name = "txtAchievementName";
            this.txtAchievementName.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; text-align: left" +
                "; ddo-char-set: 0";
            this.txtAchievementName.Text = "txtAchievementName";
            this.txtAchievementName.Top = 0.052F;
            this.txtAchievementName.Width = 3.907F;
            // 
            // txtHiddenCounter
            // 
            this.txtHiddenCounter.Height = 0.2F;
            this.txtHiddenCounter.Left = 2.937F;
            this.txtHiddenCounter.Name = "txtHiddenCounter";
            this.txtHiddenCounter.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
            this.txtHiddenCounter.SummaryGroup = "ghAchievement";
            this.txtHiddenCounter.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtHiddenCounter.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
            this.txtHiddenCounter.Text = "txtHiddenCounter";
            this.txtHiddenCounter.Top = 0.062F;
            this.txtHiddenCounter.Visible = false;
            this.txtHiddenCounter.Width = 1F;
            // 
            // gfAchievement
            // 
            this.gfAchievement.Height = 0F;
            this.gfAchievement.Name = "gfAchievement";
            // 
            // ghDataHeader
            // 
            this.ghDataHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblName,
            this.lblScore,
            this.lblDateBowled,
            this.lblLeague});
            this.ghDataHeader.DataField = "AchievementID";
            this.ghDataHeader.Height = 0.2916667F;
            this.ghDataHeader.KeepTogether = true;
            this.ghDataHeader.Name = "ghDataHeader";
            // 
            // lblName
            // 
            this.lblName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblName.Height = 0.2F;
            this.lblName.HyperLink = null;
            this.lblName.Left = 0.115F;
            this.lblName.Name = "lblName";
            this.lblName.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; text-align: left" +
                "; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblName.Text = "Name";
            this.lblName.Top = 0.062F;
            this.lblName.Width = 1.572F;
            // 
            // lblScore
            // 
            this.lblScore.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblScore.Height = 0.1999999F;
            this.lblScore.HyperLink = null;
            this.lblScore.Left = 1.739F;
            this.lblScore.Name = "lblScore";
            this.lblScore.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; text-align: cent" +
                "er; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblScore.Text = "Score";
            this.lblScore.Top = 0.062F;
            this.lblScore.Width = 0.511F;
            // 
            // lblDateBowled
            // 
            this.lblDateBowled.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDateBowled.Height = 0.1999999F;
            this.lblDateBowled.HyperLink = null;
            this.lblDateBowled.Left = 2.311F;
            this.lblDateBowled.Name = "lblDateBowled";
            this.lblDateBowled.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; text-align: left" +
                "; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblDateBowled.Text = "Date Bowled";
            this.lblDateBowled.Top = 0.062F;
            this.lblDateBowled.Width = 0.9270409F;
            // 
            // lblLeague
            // 
            this.lblLeague.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblLeague.Height = 0.1999999F;
            this.lblLeague.HyperLink = null;
            this.lblLeague.Left = 3.311002F;
            this.lblLeague.Name = "lblLeague";
            this.lblLeague.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; text-align: left" +
                "; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblLeague.Text = "League";
            this.lblLeague.Top = 0.062F;
            this.lblLeague.Width = 0.721F;
            // 
            // gfDataFooter
            // 
            this.gfDataFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblTotalAchievements,
            this.txtSumTotalAchievements,
            this.lblTotalBowlersInAchievement,
            this.txtTotalBowlersThisAchievement});
            this.gfDataFooter.Height = 0.5833333F;
            this.gfDataFooter.Name = "gfDataFooter";
            this.gfDataFooter.AfterPrint += new System.EventHandler(this.gfDataFooterAfterPrint);
            // 
            // lblTotalAchievements
            // 
            this.lblTotalAchievements.Height = 0.159F;
            this.lblTotalAchievements.HyperLink = null;
            this.lblTotalAchievements.Left = 0.125F;
            this.lblTotalAchievements.Name = "lblTotalAchievements";
            this.lblTotalAchievements.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; text-align: left" +
                "; ddo-char-set: 0";
            this.lblTotalAchievements.Text = "Total Achievements :";
            this.lblTotalAchievements.Top = 0.07700001F;
            this.lblTotalAchievements.Width = 1.312F;
            // 
            // txtSumTotalAchievements
            // 
            this.txtSumTotalAchievements.DataField = "PersonID";
            this.txtSumTotalAchievements.Height = 0.159F;
            this.txtSumTotalAchievements.Left = 1.437F;
            this.txtSumTotalAchievements.Name = "txtSumTotalAchievements";
            this.txtSumTotalAchievements.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; text-align: left" +
                "; ddo-char-set: 0";
            this.txtSumTotalAchievements.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
            this.txtSumTotalAchievements.SummaryGroup = "ghAchievement";
            this.txtSumTotalAchievements.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtSumTotalAchievements.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.txtSumTotalAchievements.Text = null;
            this.txtSumTotalAchievements.Top = 0.07700001F;
            this.txtSumTotalAchievements.Width = 0.541F;
            // 
            // lblTotalBowlersInAchievement
            // 
            this.lblTotalBowlersInAchievement.Height = 0.218F;
            this.lblTotalBowlersInAchievement.HyperLink = null;
            this.lblTotalBowlersInAchievement.Left = 0.1250002F;
            this.lblTotalBowlersInAchievement.Name = "lblTotalBowlersInAchievement";
            this.lblTotalBowlersInAchievement.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; text-align: left" +
                "; ddo-char-set: 0";
            this.lblTotalBowlersInAchievement.Text = "Total Bowlers this Achievement :";
            this.lblTotalBowlersInAchievement.Top = 0.25F;
            this.lblTotalBowlersInAchievement.Width = 2.041F;
            // 
            // txtTotalBowlersThisAchievement
            // 
            this.txtTotalBowlersThisAchievement.DataField = "PersonID";
            this.txtTotalBowlersThisAchievement.DistinctField = "PersonID";
            this.txtTotalBowlersThisAchievement.Height = 0.218F;
            this.txtTotalBowlersThisAchievement.Left = 2.166F;
            this.txtTotalBowlersThisAchievement.Name = "txtTotalBowlersThisAchievement";
            this.txtTotalBowlersThisAchievement.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; text-align: left" +
                "; ddo-char-set: 0";
            this.txtTotalBowlersThisAchievement.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.DCount;
            this.txtTotalBowlersThisAchievement.SummaryGroup = "ghAchievement";
            this.txtTotalBowlersThisAchievement.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtTotalBowlersThisAchievement.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.txtTotalBowlersThisAchievement.Text = null;
            this.txtTotalBowlersThisAchievement.Top = 0.25F;
            this.txtTotalBowlersThisAchievement.Width = 0.5410001F;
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
            // BowlersByAchievementReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.AchievementPageHeader);
            this.Sections.Add(this.ghAchievement);
            this.Sections.Add(this.ghDataHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfDataFooter);
            this.Sections.Add(this.gfAchievement);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-s" +
                        "ize: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.BowlersByAchievementReportFetchData);
            ((System.ComponentModel.ISupportInitialize)(this.txtScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateBowled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeague)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAchievementName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHiddenCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateBowled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLeague)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalAchievements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumTotalAchievements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalBowlersInAchievement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalBowlersThisAchievement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghAchievement;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfAchievement;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtScore;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDateBowled;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLeague;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAchievementName;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghDataHeader;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfDataFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTotalAchievements;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTotalBowlersInAchievement;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSumTotalAchievements;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotalBowlersThisAchievement;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtName;
        /// <summary>
        /// This box is invisible and serves only as the page counter read by
        /// AchievementBeforePrint.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHiddenCounter;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblScore;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDateBowled;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblLeague;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader AchievementPageHeader;
    }
}
