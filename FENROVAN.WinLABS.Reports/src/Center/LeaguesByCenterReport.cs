/*
 * Builds a landscape listing of league sessions grouped by center, with per-center team and bowler
 * subtotals and a running league count. The constructor lays out the controls, hooks ReportStart
 * and creates the league filter. It then stores the connection string, the report options and the
 * single sort option, and registers the filter. Nothing is queried until ReportStart runs. At that
 * point it captures the selection-criteria text, applies page settings and the header, builds SQL
 * from the filter and sort key through QueryHelper, sets DataSource from DataHelper, chooses the
 * page-break mode and loads the footer. The filter and ReportOption are shared between
 * construction and run time, so their settings only take effect if they are made before the report
 * starts.
 */
namespace FENROVAN.WinLABS.Reports.Center
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DDCssLib;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Document.Section;
    using GrapeCity.ActiveReports.Export.Pdf.Section;
    using FENROVAN.WinLABS.Reporting.Common;
    using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
    using FENROVAN.WinLABS.Reports.Entities;

    /// <summary>
    /// Summary description for LeaguesByCenterReport.
    /// </summary>
    [ReportInfo(RootCategory = "Center", ReportCategory = "--", ReportName = "Leagues By Center",
        ReportPath = "FENROVAN.WinLABS.Reports.Center.LeaguesByCenterReport", Title = "Leagues By Center",
        SortOrder = 0, Status = ReportStatus.InProgress)]
    public class LeaguesByCenterReport : ReportBase
    {
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelName;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.Data.Field CalSeason;
        private GrapeCity.ActiveReports.Data.Field CalLeagueName;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCenterName1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLeagueName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtScheduleBegins1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtScheduleEnds1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSanctionNo1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCalSeason1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTeams1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBowlers1;
        /// <summary>
        /// Sums Teams across one center's detail rows and resets at each center because
        /// SummaryRunning is Group. For example, a center with leagues of 8 and 12 teams shows 20.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.Data.Field AddRecordsCount;
        /// <summary>
        /// Has no DataField. SummaryFunc Count with SummaryRunning All keeps counting across
        /// centers instead of resetting. After centers with 3 and then 2 leagues, the second footer
        /// shows 5, not 2.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLeagueCount;
        private GrapeCity.ActiveReports.Data.Field CalSenior;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLeagueMixTypeName1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        /// <summary>
        /// The formula joins GetWeekDayAbbreviation(DOWBowls), a space and TimeBowls, so the query
        /// must return both DOWBowls and TimeBowls. txtCalTimeBowls1 binds to this field, not to a
        /// raw column.
        /// </summary>
        private GrapeCity.ActiveReports.Data.Field CalTimeBowls;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCalTimeBowls1;
        /// <summary>
        /// Counts the Seniors values in each center under the Senior? column and resets per center
        /// like the other group subtotals.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;

        #region Filters
        /// <summary>
        /// This one instance is configured in InitializeLeagueFilter, added to ReportFilters and
        /// later read by LoadData and GetSelectionCriteriaDisplay. Choices made through
        /// ReportFilters therefore reach the query and the criteria display.
        /// </summary>
        private LeagueFilter _leagueFilter { get; set; }
        #endregion

        public LeaguesByCenterReport(string connectionString) : base()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The handler does the data load, so the constructor itself runs no query.
            this.ReportStart += LeaguesByCenterReportReportStart;

            // The filter must exist before InitializeReport runs, because InitializeLeagueFilter
            // configures and registers this same instance.
            _leagueFilter = new LeagueFilter(LeagueFilterMode.Include, LeagueFilterMode.All);
            InitializeReport(connectionString);
        }

        #region Events
        /// <summary>
        /// Handle Report Start
        /// </summary>
        private void LeaguesByCenterReportReportStart(object sender, EventArgs e)
        {
            GetSelectionCriteriaDisplay();
            // Repeats the landscape orientation and 0.25 margins that InitializeComponent also
            // sets, and adds the font and size used by the base class.
            this.LoadPageSettings(PageOrientation.Landscape, margin: .25f, font: SupportedFonts.TimesNewRoman, fontSize: .17f);
            // reportHeader1 has zero height and no controls in the designer, so anything it shows
            // comes from this call.
            LoadHeader(reportHeader1);
            // Data is loaded at report start rather than in the constructor, so filter choices
            // made after construction reach the query.
            LoadData();
            // Breaking after each group footer starts every center on a new page; otherwise
            // centers run on.
            if (ReportOption.ShowBreakBetween)
            {
                groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            }
            else
            {
                groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.None;
            }
            LoadFooter(pageFooter, 0);
        }
        #endregion Events

        #region Methods


        /// <summary>
        /// Initialize report settings
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            // Stored here but first used at ReportStart, when DataHelper.LoadData runs the query.
            this.ConnectionString = connectionString;
            LoadReportOptions(this.Title);
            // Must precede the first LoadData call, because the sort key supplied here becomes the
            // ORDER BY text.
            LoadSortOptions();
            InitializeLeagueFilter();
        }

        private void InitializeLeagueFilter()
        {
            // Only EnableGameFormat is turned on. Every other flag here is off, and
            // IncludeNonZeroBalances is forced false as well as hidden, so the query never gets a
            // balance condition from that setting.
            _leagueFilter.UseSingleLeague = false;
            _leagueFilter.ShowChangedReports = false;
            _leagueFilter.ShowMissingAverage = false;
            _leagueFilter.ShowLeagueOfficer = false;
            _leagueFilter.ShowIncludeNonZeroBalances = false;
            _leagueFilter.IncludeNonZeroBalances = false;
            _leagueFilter.EnableGameFormat = true;
            // Added only after configuration, so any consumer of ReportFilters sees the settings
            // above.
            ReportFilters.Add(_leagueFilter);
        }

        /// <summary>
        /// Load Report data
        /// </summary>
        private void LoadData()
        {
            // Aliases must match the DataField names bound in the designer (LeagueName,
            // CenterName, SeasonName, MixTypeName, Teams, Bowlers, Seniors). LeagueName joins the
            // league name and yearbook abbreviation, e.g. "Monday Mixed (MM)". With +
            // concatenation, a null abbreviation makes the whole name null under default
            // null-concatenation settings. Seniors maps 0 to 'No' and 1 to 'Yes'; any other value
            // or null gives null, which prints blank.
            var fieldList = new List<string>()
            {
                "ob.Name +' ('+s.YearbookAbbrev+')'as LeagueName "
                            , "s.CenterID as CenterID"
                            , "c.Name as CenterName"
                            , "s.ID"
                            , "s.SanctionNo"
                            , "s.DOWBowls"
                            , "LEFT(dow.Name, 3) as DOW"
                            , "ob.Name as SessionName"
                            , "s.YearbookAbbrev"
                            , "s.MixType"
                            , "lt.Name as MixTypeName"
                            , "s.Season"
                            , "ls.Name as SeasonName"
                            , "s.ScheduleBegins"
                            , "s.ScheduleEnds"
                            , "s.TimeBowls"
                            , "s.Teams"
                            , "pc.ParticipantCount as Bowlers"
                            , "case when s.Seniors = 0 then 'No' when s.Seniors = 1 then 'Yes' else null end as Seniors"
                            , "s.Active"
            };

            // OBType 'L' limits sessions to leagues. The inner joins on Choice drop any session
            // whose MixType or DOWBowls has no code in collections LT or LD. Season and
            // participant count use left joins, so a missing season or count leaves SeasonName or
            // Bowlers null instead of dropping the row.
            var joinClause = @"FROM OBSession s 
                                    INNER JOIN OrganizedBowling ob ON s.OrganizedBowlingID = ob.ID AND ob.OBType = 'L' 
                                    INNER JOIN Center c ON s.CenterID = c.ID 
                                    INNER JOIN Choice lt ON s.MixType = lt.Code AND lt.Collection = 'LT' 
                                    INNER JOIN Choice dow ON s.DOWBowls = dow.Code AND dow.COLLECTION = 'LD' 
                                    LEFT JOIN Choice ls ON s.Season = ls.Code AND ls.COLLECTION = 'LS' 
                                    LEFT JOIN dbo.vw_OBSessionParticipantCount pc ON s.ID = pc.ObSessionID";
            // The active condition goes into the left join's ON clause, not the filter list, so a
            // session with no matching count row is still listed, with null Bowlers. If both flags
            // are set, ActiveOnly wins.
            if (_leagueFilter.ActiveOnly || _leagueFilter.InactiveOnly)
            {
                // With ActiveOnly set, the join ends with " AND pc.Active = 1". With only
                // InactiveOnly set, it ends with " AND pc.Active = 0". With neither set, no
                // condition is added and every count row joins.
                joinClause += string.Format(" AND pc.Active = {0}", (_leagueFilter.ActiveOnly) ? "1" : "0");
            }

            // Conditions from the user's filter choices, passed as the query's filter list. The
            // Active flags are handled separately above.
            var filterList = _leagueFilter.GetFilterList();
            // The sort key doubles as the ORDER BY list. groupHeader1 breaks whenever CenterId
            // changes, so each center's rows must arrive together or the center repeats.
            var groupByFieldList = new List<string>() { ReportOption.SortOption.Key };

            // Both the field aliases and the sort key refer to the table aliases s, ob, c, lt,
            // dow, ls and pc, so renaming an alias in joinClause means changing the other lists
            // too.
            QueryHelper.Load(fieldList, joinClause, filterList, groupByFieldList, isDistinct: false);

            // Column names of the result must match the designer's DataField bindings, including
            // CenterId for groupHeader1, or those controls and the grouping receive no values.
            this.DataSource = DataHelper.LoadData(this.ConnectionString, QueryHelper.ToString());


        }

        /// <summary>
        /// Exposes the page-break option with the label "Centers". Its ShowBreakBetween value is
        /// read at ReportStart to set groupFooter1.NewPage.
        /// </summary>
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.VisibleBreakBetween = true;
            ReportOption.EnableBreakBetween = true;
            ReportOption.BreakBetweenType = "Centers";
        }

        /// <summary>
        /// Offers one entry. The key orders by center name and then league name, and the value is
        /// the text shown to the user.
        /// </summary>
        private void LoadSortOptions()
        {
            // This key is raw SQL text. It must use the c and ob aliases from the join clause in
            // LoadData.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("c.Name, ob.Name ", "Center Name, League Name")
            };
        }

        /// <summary>
        /// The list is set only when selection criteria are shown; otherwise it is left unchanged.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            if (ReportOption.ShowSelectionCriteria)
            {
                ReportOption.SelectionCriteriaDisplayList = _leagueFilter.GetSelectionCriteriaDisplayList();
            }
        }
        #endregion Methods

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region ActiveReports Designer generated code





        /// <summary>
        /// groupHeader1 breaks on CenterId, repeats on every page and keeps with its first detail
        /// row. Each detail row shows one session in ten text boxes. The column headers and
        /// underlines in groupHeader1 share Left positions with the detail boxes, so moving a
        /// column means moving its label and line as well. PrintWidth 10.46875 plus 0.25 left and
        /// right margins gives 10.96875, which fits the 11-inch landscape width.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LeaguesByCenterReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtLeagueName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtScheduleBegins1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtScheduleEnds1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSanctionNo1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCalSeason1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTeams1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBowlers1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLeagueMixTypeName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCalTimeBowls1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.labelName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCenterName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtLeagueCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.CalSeason = new GrapeCity.ActiveReports.Data.Field();
            this.CalLeagueName = new GrapeCity.ActiveReports.Data.Field();
            this.AddRecordsCount = new GrapeCity.ActiveReports.Data.Field();
            this.CalSenior = new GrapeCity.ActiveReports.Data.Field();
            this.CalTimeBowls = new GrapeCity.ActiveReports.Data.Field();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScheduleBegins1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScheduleEnds1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSanctionNo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalSeason1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeams1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlers1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueMixTypeName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalTimeBowls1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // pageHeader
            //
            this.pageHeader.CanShrink = true;
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            //
            // detail
            //
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtLeagueName,
            this.txtScheduleBegins1,
            this.txtScheduleEnds1,
            this.txtSanctionNo1,
            this.txtCalSeason1,
            this.txtTeams1,
            this.txtBowlers1,
            this.txtLeagueMixTypeName1,
            this.textBox3,
            this.txtCalTimeBowls1});
            this.detail.Height = 0.2F;
            this.detail.Name = "detail";
            //
            // txtLeagueName
            //
            this.txtLeagueName.DataField = "LeagueName";
            this.txtLeagueName.Height = 0.2F;
            this.txtLeagueName.Left = 0.01100016F;
            this.txtLeagueName.Name = "txtLeagueName";
            this.txtLeagueName.Text = "txtLeagueName";
            this.txtLeagueName.Top = 0F;
            this.txtLeagueName.Width = 2.149F;
            //
            // txtScheduleBegins1
            //
            this.txtScheduleBegins1.DataField = "ScheduleBegins";
            this.txtScheduleBegins1.Height = 0.2F;
            this.txtScheduleBegins1.Left = 3.825001F;
            this.txtScheduleBegins1.Name = "txtScheduleBegins1";
            this.txtScheduleBegins1.OutputFormat = resources.GetString("txtScheduleBegins1.OutputFormat");
            this.txtScheduleBegins1.Text = "txtScheduleBegins1";
            this.txtScheduleBegins1.Top = 0F;
            this.txtScheduleBegins1.Width = 0.8610001F;
            //
            // txtScheduleEnds1
            //
            this.txtScheduleEnds1.DataField = "ScheduleEnds";
            this.txtScheduleEnds1.Height = 0.2F;
            this.txtScheduleEnds1.Left = 4.835001F;
            this.txtScheduleEnds1.Name = "txtScheduleEnds1";
            this.txtScheduleEnds1.OutputFormat = resources.GetString("txtScheduleEnds1.OutputFormat");
            this.txtScheduleEnds1.Text = "txtScheduleEnds1";
            this.txtScheduleEnds1.Top = 0F;
            this.txtScheduleEnds1.Width = 0.9400001F;
            //
            // txtSanctionNo1
            //
            this.txtSanctionNo1.DataField = "SanctionNo";
            this.txtSanctionNo1.Height = 0.2F;
            this.txtSanctionNo1.Left = 2.221F;
            this.txtSanctionNo1.Name = "txtSanctionNo1";
            this.txtSanctionNo1.Style = "text-align: right";
            this.txtSanctionNo1.Text = "txtSanctionNo1";
            this.txtSanctionNo1.Top = 0F;
            this.txtSanctionNo1.Width = 0.6819999F;
            //
            // txtCalSeason1
            //
            this.txtCalSeason1.DataField = "SeasonName";
            this.txtCalSeason1.Height = 0.2F;
            this.txtCalSeason1.Left = 3.093F;
            this.txtCalSeason1.Name = "txtCalSeason1";
            this.txtCalSeason1.Text = "SeasonName";
            this.txtCalSeason1.Top = 0F;
            this.txtCalSeason1.Width = 0.6819992F;
            //
            // txtTeams1
            //
            this.txtTeams1.DataField = "Teams";
            this.txtTeams1.Height = 0.2F;
            this.txtTeams1.Left = 6.845F;
            this.txtTeams1.Name = "txtTeams1";
            this.txtTeams1.Style = "text-align: right";
            this.txtTeams1.Text = "txtTeams1";
            this.txtTeams1.Top = 0F;
            this.txtTeams1.Width = 0.400001F;
            //
            // txtBowlers1
            //
            this.txtBowlers1.DataField = "Bowlers";
            this.txtBowlers1.Height = 0.2F;
            this.txtBowlers1.Left = 7.505001F;
            this.txtBowlers1.Name = "txtBowlers1";
            this.txtBowlers1.Style = "text-align: right";
            this.txtBowlers1.Text = "txtBowlers1";
            this.txtBowlers1.Top = 0F;
            this.txtBowlers1.Width = 0.3769994F;
            //
            // txtLeagueMixTypeName1
            //
            this.txtLeagueMixTypeName1.DataField = "MixTypeName";
            this.txtLeagueMixTypeName1.Height = 0.2F;
            this.txtLeagueMixTypeName1.Left = 8.858001F;
            this.txtLeagueMixTypeName1.Name = "txtLeagueMixTypeName1";
            this.txtLeagueMixTypeName1.Text = "MixTypeName";
            this.txtLeagueMixTypeName1.Top = 0F;
            this.txtLeagueMixTypeName1.Width = 1.433F;
            //
            // textBox3
            //
            this.textBox3.DataField = "Seniors";
            this.textBox3.Height = 0.2F;
            this.textBox3.Left = 8.196F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "text-align: right";
            this.textBox3.Text = "txtSeniors";
            this.textBox3.Top = 0F;
            this.textBox3.Width = 0.4959993F;
            //
            // txtCalTimeBowls1
            //
            this.txtCalTimeBowls1.DataField = "CalTimeBowls";
            this.txtCalTimeBowls1.Height = 0.2F;
            this.txtCalTimeBowls1.Left = 5.895001F;
            this.txtCalTimeBowls1.Name = "txtCalTimeBowls1";
            this.txtCalTimeBowls1.Text = "txtCalTimeBowls1";
            this.txtCalTimeBowls1.Top = 0F;
            this.txtCalTimeBowls1.Width = 0.85F;
            //
            // pageFooter
            //
            this.pageFooter.CanShrink = true;
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line1});
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            //
            // line1
            //
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0F;
            this.line1.Width = 10.5F;
            this.line1.X1 = 0F;
            this.line1.X2 = 10.5F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0F;
            //
            // groupHeader1
            //
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelName,
            this.line2,
            this.line3,
            this.line5,
            this.line6,
            this.line9,
            this.line4,
            this.line7,
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.label6,
            this.label7,
            this.line8,
            this.label8,
            this.txtCenterName1,
            this.label9,
            this.line10,
            this.line11,
            this.label10});
            this.groupHeader1.DataField = "CenterId";
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.groupHeader1.Height = 0.5336667F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            //
            // labelName
            //
            this.labelName.Height = 0.2F;
            this.labelName.HyperLink = null;
            this.labelName.Left = 0F;
            this.labelName.Name = "labelName";
            this.labelName.Style = "font-family: Times New Roman; font-weight: bold";
            this.labelName.Text = "League Name (Abbrev)";
            this.labelName.Top = 0.273F;
            this.labelName.Width = 2.16F;
            //
            // line2
            //
            this.line2.Height = 1.192093E-07F;
            this.line2.Left = 2.231F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.445F;
            this.line2.Width = 0.7720001F;
            this.line2.X1 = 2.231F;
            this.line2.X2 = 3.003F;
            this.line2.Y1 = 0.4450001F;
            this.line2.Y2 = 0.445F;
            //
            // line3
            //
            this.line3.Height = 0F;
            this.line3.Left = 2.384186E-07F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.4450001F;
            this.line3.Width = 1.85F;
            this.line3.X1 = 2.384186E-07F;
            this.line3.X2 = 1.85F;
            this.line3.Y1 = 0.4450001F;
            this.line3.Y2 = 0.4450001F;
            //
            // line5
            //
            this.line5.Height = 1.192093E-07F;
            this.line5.Left = 3.115F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.445F;
            this.line5.Width = 0.5699999F;
            this.line5.X1 = 3.115F;
            this.line5.X2 = 3.685F;
            this.line5.Y1 = 0.445F;
            this.line5.Y2 = 0.4450001F;
            //
            // line6
            //
            this.line6.Height = 0F;
            this.line6.Left = 8.196001F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.445F;
            this.line6.Width = 0.4420004F;
            this.line6.X1 = 8.196001F;
            this.line6.X2 = 8.638001F;
            this.line6.Y1 = 0.445F;
            this.line6.Y2 = 0.445F;
            //
            // line9
            //
            this.line9.Height = 0F;
            this.line9.Left = 3.825001F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.4450001F;
            this.line9.Width = 0.8609998F;
            this.line9.X1 = 3.825001F;
            this.line9.X2 = 4.686001F;
            this.line9.Y1 = 0.4450001F;
            this.line9.Y2 = 0.4450001F;
            //
            // line4
            //
            this.line4.Height = 0F;
            this.line4.Left = 6.945F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.445F;
            this.line4.Width = 0.4400001F;
            this.line4.X1 = 6.945F;
            this.line4.X2 = 7.385F;
            this.line4.Y1 = 0.445F;
            this.line4.Y2 = 0.445F;
            //
            // line7
            //
            this.line7.Height = 0F;
            this.line7.Left = 5.905001F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.445F;
            this.line7.Width = 0.9220018F;
            this.line7.X1 = 5.905001F;
            this.line7.X2 = 6.827003F;
            this.line7.Y1 = 0.445F;
            this.line7.Y2 = 0.445F;
            //
            // label1
            //
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 2.231F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Times New Roman; font-weight: bold";
            this.label1.Text = "Number";
            this.label1.Top = 0.2870001F;
            this.label1.Width = 0.7720003F;
            //
            // label2
            //
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 3.093F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Times New Roman; font-weight: bold";
            this.label2.Text = "Season";
            this.label2.Top = 0.287F;
            this.label2.Width = 0.6118329F;
            //
            // label3
            //
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 3.825001F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Times New Roman; font-weight: bold";
            this.label3.Text = "Begins";
            this.label3.Top = 0.287F;
            this.label3.Width = 0.841F;
            //
            // label4
            //
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 5.895002F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Times New Roman; font-weight: bold";
            this.label4.Text = "Time Bowls";
            this.label4.Top = 0.2829999F;
            this.label4.Width = 0.8500004F;
            //
            // label5
            //
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 6.945F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Times New Roman; font-weight: bold";
            this.label5.Text = "Teams";
            this.label5.Top = 0.277F;
            this.label5.Width = 0.4700004F;
            //
            // label6
            //
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 4.835001F;
            this.label6.Name = "label6";
            this.label6.Style = "font-family: Times New Roman; font-weight: bold";
            this.label6.Text = "Ends";
            this.label6.Top = 0.287F;
            this.label6.Width = 0.9779999F;
            //
            // label7
            //
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 7.565001F;
            this.label7.Name = "label7";
            this.label7.Style = "font-family: Times New Roman; font-weight: bold";
            this.label7.Text = "Bowlers";
            this.label7.Top = 0.277F;
            this.label7.Width = 0.5270009F;
            //
            // line8
            //
            this.line8.Height = 0F;
            this.line8.Left = 4.835001F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.4450001F;
            this.line8.Width = 0.9400001F;
            this.line8.X1 = 4.835001F;
            this.line8.X2 = 5.775001F;
            this.line8.Y1 = 0.4450001F;
            this.line8.Y2 = 0.4450001F;
            //
            // label8
            //
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 0.01099998F;
            this.label8.Name = "label8";
            this.label8.Style = "background-color: WhiteSmoke; font-family: Times New Roman; font-weight: bold";
            this.label8.Text = "Center : ";
            this.label8.Top = 0F;
            this.label8.Width = 10.412F;
            //
            // txtCenterName1
            //
            this.txtCenterName1.DataField = "CenterName";
            this.txtCenterName1.Height = 0.2F;
            this.txtCenterName1.Left = 0.549F;
            this.txtCenterName1.Name = "txtCenterName1";
            this.txtCenterName1.Text = "txtCenterName1";
            this.txtCenterName1.Top = 0F;
            this.txtCenterName1.Width = 3.406F;
            //
            // label9
            //
            this.label9.Height = 0.2F;
            this.label9.HyperLink = null;
            this.label9.Left = 8.196F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: Times New Roman; font-weight: bold";
            this.label9.Text = "Senior?";
            this.label9.Top = 0.287F;
            this.label9.Width = 0.4960007F;
            //
            // line10
            //
            this.line10.Height = 0F;
            this.line10.Left = 7.565001F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0.445F;
            this.line10.Width = 0.527F;
            this.line10.X1 = 7.565001F;
            this.line10.X2 = 8.092001F;
            this.line10.Y1 = 0.445F;
            this.line10.Y2 = 0.445F;
            //
            // line11
            //
            this.line11.Height = 0F;
            this.line11.Left = 8.858001F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.445F;
            this.line11.Width = 1.433F;
            this.line11.X1 = 8.858001F;
            this.line11.X2 = 10.291F;
            this.line11.Y1 = 0.445F;
            this.line11.Y2 = 0.445F;
            //
            // label10
            //
            this.label10.Height = 0.2F;
            this.label10.HyperLink = null;
            this.label10.Left = 8.858001F;
            this.label10.Name = "label10";
            this.label10.Style = "font-family: Times New Roman; font-weight: bold";
            this.label10.Text = "Type";
            this.label10.Top = 0.273F;
            this.label10.Width = 1.433F;
            //
            // groupFooter1
            //
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox1,
            this.textBox2,
            this.label11,
            this.label12,
            this.txtLeagueCount,
            this.textBox4});
            this.groupFooter1.Height = 0.2395833F;
            this.groupFooter1.Name = "groupFooter1";
            //
            // textBox1
            //
            this.textBox1.DataField = "Teams";
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 6.845F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "background-color: White; font-weight: bold; text-align: right";
            this.textBox1.SummaryGroup = "groupHeader1";
            this.textBox1.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox1.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox1.Text = "txtTeams1";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 0.400001F;
            //
            // textBox2
            //
            this.textBox2.DataField = "Bowlers";
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 7.505001F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "background-color: White; font-weight: bold; text-align: right";
            this.textBox2.SummaryGroup = "groupHeader1";
            this.textBox2.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox2.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox2.Text = "txtBowlers1";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 0.3769994F;
            //
            // label11
            //
            this.label11.Height = 0.2F;
            this.label11.HyperLink = null;
            this.label11.Left = 5.765001F;
            this.label11.Name = "label11";
            this.label11.Style = "font-family: Times New Roman; font-weight: bold";
            this.label11.Text = "Center totals :";
            this.label11.Top = 0F;
            this.label11.Width = 0.9699999F;
            //
            // label12
            //
            this.label12.Height = 0.2F;
            this.label12.HyperLink = null;
            this.label12.Left = 0F;
            this.label12.Name = "label12";
            this.label12.Style = "font-family: Times New Roman; font-weight: bold";
            this.label12.Text = "Total league listed :";
            this.label12.Top = 0F;
            this.label12.Width = 1.188F;
            //
            // txtLeagueCount
            //
            this.txtLeagueCount.Height = 0.2F;
            this.txtLeagueCount.Left = 1.188F;
            this.txtLeagueCount.Name = "txtLeagueCount";
            this.txtLeagueCount.Style = "font-weight: bold";
            this.txtLeagueCount.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
            this.txtLeagueCount.SummaryGroup = "groupHeader1";
            this.txtLeagueCount.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtLeagueCount.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.txtLeagueCount.Text = "txtLeagueCount";
            this.txtLeagueCount.Top = -3.72529E-09F;
            this.txtLeagueCount.Width = 1F;
            //
            // textBox4
            //
            this.textBox4.DataField = "Seniors";
            this.textBox4.Height = 0.2F;
            this.textBox4.Left = 8.21F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "background-color: White; font-weight: bold; text-align: right";
            this.textBox4.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
            this.textBox4.SummaryGroup = "groupHeader1";
            this.textBox4.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox4.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox4.Text = "txtBowlers1";
            this.textBox4.Top = 0F;
            this.textBox4.Width = 0.5269995F;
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
            // CalSeason
            //
            this.CalSeason.DefaultValue = null;
            this.CalSeason.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.CalSeason.Formula = "FENROVAN.Data.GetSeason(Season)";
            this.CalSeason.Name = "CalSeason";
            this.CalSeason.Tag = null;
            //
            // CalLeagueName
            //
            this.CalLeagueName.DefaultValue = null;
            this.CalLeagueName.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.CalLeagueName.Formula = "LeagueName+ \" (\" + SessionYearbookAbbrev +\")\"";
            this.CalLeagueName.Name = "CalLeagueName";
            this.CalLeagueName.Tag = null;
            //
            // AddRecordsCount
            //
            this.AddRecordsCount.DefaultValue = null;
            this.AddRecordsCount.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Int;
            this.AddRecordsCount.Formula = "Count(CenterName)";
            this.AddRecordsCount.Name = "AddRecordsCount";
            this.AddRecordsCount.Tag = null;
            //
            // CalSenior
            //
            this.CalSenior.DefaultValue = null;
            this.CalSenior.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.CalSenior.Formula = "FENROVAN.Data.IFF(Seniors=true,\"Test\",\"Teets2\")";
            this.CalSenior.Name = "CalSenior";
            this.CalSenior.Tag = null;
            //
            // CalTimeBowls
            //
            this.CalTimeBowls.DefaultValue = null;
            this.CalTimeBowls.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.CalTimeBowls.Formula = "FENROVAN.Data.GetWeekDayAbbreviation(DOWBowls)+\" \"+TimeBowls";
            this.CalTimeBowls.Name = "CalTimeBowls";
            this.CalTimeBowls.Tag = null;
            //
            // LeaguesByCenterReport
            //
            this.MasterReport = false;
            this.CalculatedFields.Add(this.CalSeason);
            this.CalculatedFields.Add(this.CalLeagueName);
            this.CalculatedFields.Add(this.AddRecordsCount);
            this.CalculatedFields.Add(this.CalSenior);
            this.CalculatedFields.Add(this.CalTimeBowls);
            this.PageSettings.Margins.Bottom = 0.25F;
            this.PageSettings.Margins.Left = 0.25F;
            this.PageSettings.Margins.Right = 0.25F;
            this.PageSettings.Margins.Top = 0.25F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.46875F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color" +
                        ": Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScheduleBegins1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScheduleEnds1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSanctionNo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalSeason1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeams1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlers1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueMixTypeName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalTimeBowls1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
