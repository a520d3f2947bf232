/*
 * Builds a landscape report, grouped by center, of league sessions in game format 'AA' or 'AB'
 * that have no bowler average for their bowling year and season. The constructor creates the
 * layout, then creates and configures the league filter. At ReportStart the filter supplies both
 * the criteria text and extra WHERE conditions, and the query result becomes DataSource. For each
 * fetched row, FetchData composes the contact's name into _fullName, and the detail Format handler
 * copies it into txtContactName, the only detail box with no DataField.
 */
using System;
using System.Collections.Generic;
using System.Data;
using static GrapeCity.ActiveReports.SectionReport;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports.Association.Average
{
    /// <summary>
    /// ReportPath matches the class's full namespace and type name exactly.
    /// </summary>
    [ReportInfo(RootCategory = "Association", ReportCategory = "Average", ReportName = "Leagues With No Avgs",
        ReportPath = "FENROVAN.WinLABS.Reports.Association.Average.LeaguesWithNoAverageReport", Title = "Leagues With No Averages",
        SortOrder = 4, Status = ReportStatus.Released)]
    public class LeaguesWithNoAverageReport : ReportBase
    {
        #region CUSTOMER DECLARATION
        /// <summary>
        /// Assigned once in the constructor and shared by three steps: the criteria display, the
        /// WHERE conditions and the ReportFilters list.
        /// </summary>
        private readonly LeagueFilter _leagueFilter;
        /// <summary>
        /// Per-row state that carries the composed contact name from FetchData to DetailFormat; it
        /// holds only the most recent row's value.
        /// </summary>
        private string _fullName;
        #endregion

        #region DESIGNER DECLARATION
        /// <summary>
        /// Each text box with a DataField binds to a column alias from LoadData's field list, so
        /// renaming an alias there leaves that box unbound.
        /// </summary>
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private Line line1;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private Label labelName;
        private Line line2;
        private Line line3;
        private Line line5;
        private Line line6;
        private Line line9;
        private Line line4;
        private Line line7;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private TextBox txtContactName;
        private TextBox txtEveningPhone;
        private TextBox txtDaytimePhone;
        private TextBox txtScheduleBegins1;
        private TextBox txtScheduleEnds1;
        private TextBox txtSanctionNo1;
        private TextBox txtSeason;
        private TextBox txtLeagueFullName;
        private Line line8;
        private Label label8;
        private TextBox txtCenterName1;
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Sets up the layout, then the filter, then the connection and report options.
        /// </summary>
        public LeaguesWithNoAverageReport(string connectionString)
        {
            // Creates every section and control and wires the ReportStart, FetchData and detail
            // Format handlers.
            InitializeComponent();
            // The filter must exist before InitializeReport, which configures it and adds it to
            // ReportFilters.
            _leagueFilter = new LeagueFilter(LeagueFilterMode.All, LeagueFilterMode.Active);
            // Stores the connection string that LoadData later passes to DataHelper.LoadData.
            InitializeReport(connectionString);
        }
        #endregion

        #region DATA LOADING & EVENTS
        /// <summary>
        /// Criteria text is set first, the header is loaded next, and the footer is loaded after
        /// LoadData. _fullName is reset before rows are fetched so no name carries over from an
        /// earlier run.
        /// </summary>
        private void LeaguesWithNoAverageReportReportStart(object sender, EventArgs e)
        {
            GetSelectionCriteriaDisplay();
            // The landscape orientation here matches the designer's PageSettings.Orientation.
            LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);
            LoadHeader(reportHeader1);
            InitializeLocalVariables();
            LoadData();
            LoadFooter(pageFooter, 0.000f);
        }
        private void GetSelectionCriteriaDisplay()
        {
            var list = _leagueFilter.GetSelectionCriteriaDisplayList(true);
            ReportOption.SelectionCriteriaDisplayList = list;
        }
        private void InitializeLocalVariables()
        {
            _fullName = string.Empty;
        }
        /// <summary>
        /// Builds one SELECT statement from the field, condition and sort lists plus the FROM text,
        /// then replaces DataSource with its result.
        /// </summary>
        private void LoadData()
        {
            // If the concatenation treats null as unknown, LeagueFullName is null when
            // s.YearbookAbbrev is null, and the row then shows no league name.
            var fieldList = new List<string>
                                {
                                    "c.Id as CenterId"
                                    , "c.Name as CenterName"
                                    , "c.YearBookAbbrev"
                                    , "s.YearbookAbbrev"
                                    , "ob.ID as SessionId"
                                    , "ob.Name as LeagueName"
                                    , "ob.Name +' ('+ s.YearbookAbbrev+')' as LeagueFullName"
                                    , "s.SanctionNo"
                                    , "sc.Name as SeasonName"
                                    , "s.ScheduleBegins" 
                                    , "s.ScheduleEnds" 
                                    , "p.FirstName"
                                    , "p.MiddleInit"
                                    , "p.LastName"
                                    , "p.Lineage"
                                    , "p.EveningPhone"
                                    , "p.DaytimePhone"
                                };

            // Keeps only sessions with no matching BowlerAverage row: the LEFT JOIN leaves ba.Id
            // null when no average exists for the same session, bowling year and season. Sessions
            // outside game formats 'AA' and 'AB' are always excluded, before any user filter is
            // added.
            var whereList = new List<string> { "ba.Id IS NULL", "s.GameFormat IN ('AA', 'AB')" };
            // User-chosen conditions from the league filter follow the two fixed conditions in the
            // same list.
            whereList.AddRange(_leagueFilter.GetFilterList(true, false));

            // Sorting uses the selected option's key, which becomes the ORDER BY text. The one
            // option sorts by CenterName then LeagueName, which keeps each center's rows together
            // for the group on CenterId.
            var sortList = new List<string> { ReportOption.SortOption.Key };

            // The inner join to Choice drops any session whose Season code has no 'LS' entry.
            // Center, officer and person are left joins, so a league without a center or contact
            // still appears, with those columns null.
            const string fromTable = @"FROM OBSession s 
                                    INNER JOIN OrganizedBowling ob ON s.OrganizedBowlingID = ob.ID 
                                    INNER JOIN Choice sc ON s.Season = sc.Code AND sc.Collection = 'LS' 
                                    LEFT JOIN BowlerAverage ba ON s.Id = ba.OBSessionID AND s.BowlingYear = ba.BowlingYear AND s.Season = ba.Season 
                                    LEFT JOIN Center c ON s.CenterID = c.ID 
                                    LEFT JOIN OBOfficer oo ON (oo.OBSessionID = s.ID AND oo.Role = dbo.fn_LeagueContactRole(s.MixType, s.Managed)) 
                                    LEFT JOIN Person p ON p.ID = oo.PersonID";

            // Combines the fields, FROM text, conditions and sort text into one query;
            // QueryHelper.ToString() below returns that SQL text.
            QueryHelper.Load(fieldList, fromTable, whereList, sortList);

            // FetchData casts DataSource to DataTable, so whatever DataHelper.LoadData returns
            // must remain a DataTable.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }
        /// <summary>
        /// Runs once, at construction, whereas ReportStart runs on each run of the report.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            // Shades odd-numbered detail rows only, giving the alternating bands.
            RowBackgroundUtility.Style = RowBackgroundStyle.OddRow;
            InitializeLeagueFilter();
        }
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
        }
        private void LoadSortOptions()
        {
            // The key is put into the query as sort text, so it must name aliases from fieldList,
            // while the value is the label shown to the user. A key that does not sort by
            // CenterName first would split one center's rows and repeat its group header.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
                                           {
                                               new KeyValuePair<string, string>("CenterName,LeagueName", "Center Name, League Name")
                                           };
        }
        /// <summary>
        /// Only active leagues are offered, a single league can be chosen, and game format cannot
        /// be changed in this filter because the format is fixed in the query.
        /// </summary>
        private void InitializeLeagueFilter()
        {
            _leagueFilter.UseSingleLeague = true;
            _leagueFilter.ActiveOnly = true;
            _leagueFilter.ShowLeagueInactiveStatus = false;
            _leagueFilter.ShowLeagueBothStatus = false;
            _leagueFilter.EnableGameFormat = false;
            _leagueFilter.ShowChangedReports = false;
            _leagueFilter.ShowLeagueOfficer = false;
            _leagueFilter.ShowMissingAverage = true;
            // The filter is registered only after all of its options are set.
            ReportFilters.Add(_leagueFilter);
        }
        /// <summary>
        /// When the table has no rows, nothing is composed and _fullName keeps the empty string set
        /// by InitializeLocalVariables.
        /// </summary>
        private void LeaguesWithNoAverageReportFetchData(object sender, FetchEventArgs args)
        {
            // Builds the contact name for the row just fetched. The result is held in _fullName
            // until DetailFormat copies it into txtContactName, so the two handlers must stay
            // paired.
            if (((DataTable) DataSource).Rows.Count > 0)
            {
                // These field names must match the aliases in LoadData's field list: p.FirstName,
                // p.MiddleInit, p.LastName and p.Lineage come back under those names. A
                // left-joined row with no contact has all four columns null.
                var firstName = Fields["FirstName"].Value;
                var middleInit = Fields["MiddleInit"].Value;
                var lastName = Fields["LastName"].Value;
                var lineage = Fields["Lineage"].Value;

                // Null parts become empty strings before they are passed to GetFirstNameFirst. A
                // DBNull value is not null here and passes through as its own ToString() text.
                var firstNameStr = firstName != null ? firstName.ToString() : string.Empty;
                var middleInitStr = middleInit != null ? middleInit.ToString() : string.Empty;
                var lastNameStr = lastName != null ? lastName.ToString() : string.Empty;
                var lineageStr = lineage != null ? lineage.ToString() : string.Empty;

                // The fifth argument is always passed as null.
                _fullName = FENROVAN.Data.GetFirstNameFirst(firstNameStr, middleInitStr, lastNameStr, lineageStr, null);
            }
        }
        /// <summary>
        /// Runs as each detail row is formatted, after FetchData has set _fullName for that row.
        /// </summary>
        private void DetailFormat(object sender, EventArgs e)
        {
            // txtContactName has no DataField, so without this assignment it would print its
            // designer text.
            txtContactName.Text = _fullName;
        }
        #endregion

        #region DESIGNER
        /// <summary>
        /// Adds nothing beyond the base class's disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout in inches. The print width is 10.5 and the left and right margins are
        /// 0.25 each, so 0.25 + 10.5 + 0.25 = 11, the long side of the 8.5 by 11 page in landscape.
        /// The CenterId group header repeats on each page and is kept with its first detail row.
        /// Its column labels and underlines share their left positions with the detail boxes below
        /// them, for example 2.574 for Number and SanctionNo, so moving a column means moving all
        /// three.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.Resources.ResourceManager(typeof(LeaguesWithNoAverageReport));
            pageHeader = new PageHeader();
            detail = new Detail();
            txtContactName = new TextBox();
            txtEveningPhone = new TextBox();
            txtDaytimePhone = new TextBox();
            txtScheduleBegins1 = new TextBox();
            txtScheduleEnds1 = new TextBox();
            txtSanctionNo1 = new TextBox();
            txtSeason = new TextBox();
            txtLeagueFullName = new TextBox();
            pageFooter = new PageFooter();
            line1 = new Line();
            groupHeader1 = new GroupHeader();
            labelName = new Label();
            line2 = new Line();
            line3 = new Line();
            line5 = new Line();
            line6 = new Line();
            line9 = new Line();
            line4 = new Line();
            line7 = new Line();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            line8 = new Line();
            label8 = new Label();
            txtCenterName1 = new TextBox();
            groupFooter1 = new GroupFooter();
            reportHeader1 = new ReportHeader();
            reportFooter1 = new ReportFooter();
            ((System.ComponentModel.ISupportInitialize)txtContactName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEveningPhone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDaytimePhone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtScheduleBegins1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtScheduleEnds1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSanctionNo1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSeason).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLeagueFullName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)labelName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCenterName1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // pageHeader
            // 
            pageHeader.CanShrink = true;
            pageHeader.Height = 0f;
            pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            detail.Controls.AddRange(new ARControl[]
                                         {
                                             txtContactName,
                                             txtEveningPhone,
                                             txtDaytimePhone,
                                             txtScheduleBegins1,
                                             txtScheduleEnds1,
                                             txtSanctionNo1,
                                             txtSeason,
                                             txtLeagueFullName
                                         });
            detail.Height = 0.2f;
            detail.Name = "detail";
            detail.Format += DetailFormat;
            // 
            // txtContactName
            // 
            txtContactName.Height = 0.2f;
            txtContactName.Left = 6.274987f;
            txtContactName.Name = "txtContactName";
            txtContactName.Text = "txtContactName";
            txtContactName.Top = 0f;
            txtContactName.Width = 1.215001f;
            // 
            // txtEveningPhone
            // 
            txtEveningPhone.DataField = "EveningPhone";
            txtEveningPhone.Height = 0.2f;
            txtEveningPhone.Left = 7.614985f;
            txtEveningPhone.Name = "txtEveningPhone";
            txtEveningPhone.Text = "txtEveningPhone";
            txtEveningPhone.Top = 0f;
            txtEveningPhone.Width = 0.9189997f;
            // 
            // txtDaytimePhone
            // 
            txtDaytimePhone.DataField = "DaytimePhone";
            txtDaytimePhone.Height = 0.2f;
            txtDaytimePhone.Left = 8.843987f;
            txtDaytimePhone.Name = "txtDaytimePhone";
            txtDaytimePhone.Text = "txtDaytimePhone";
            txtDaytimePhone.Top = 0f;
            txtDaytimePhone.Width = 1.059f;
            // 
            // txtScheduleBegins1
            // 
            txtScheduleBegins1.DataField = "ScheduleBegins";
            txtScheduleBegins1.Height = 0.2f;
            txtScheduleBegins1.Left = 4.174988f;
            txtScheduleBegins1.Name = "txtScheduleBegins1";
            txtScheduleBegins1.OutputFormat = resources.GetString("txtScheduleBegins1.OutputFormat");
            txtScheduleBegins1.Text = "txtScheduleBegins1";
            txtScheduleBegins1.Top = 0f;
            txtScheduleBegins1.Width = 0.8610001f;
            // 
            // txtScheduleEnds1
            // 
            txtScheduleEnds1.DataField = "ScheduleEnds";
            txtScheduleEnds1.Height = 0.2f;
            txtScheduleEnds1.Left = 5.174988f;
            txtScheduleEnds1.Name = "txtScheduleEnds1";
            txtScheduleEnds1.OutputFormat = resources.GetString("txtScheduleEnds1.OutputFormat");
            txtScheduleEnds1.Text = "txtScheduleEnds1";
            txtScheduleEnds1.Top = 0f;
            txtScheduleEnds1.Width = 0.9500003f;
            // 
            // txtSanctionNo1
            // 
            txtSanctionNo1.DataField = "SanctionNo";
            txtSanctionNo1.Height = 0.2f;
            txtSanctionNo1.Left = 2.574f;
            txtSanctionNo1.Name = "txtSanctionNo1";
            txtSanctionNo1.Text = "txtSanctionNo1";
            txtSanctionNo1.Top = 0f;
            txtSanctionNo1.Width = 0.7790003f;
            // 
            // txtSeason
            // 
            txtSeason.DataField = "SeasonName";
            txtSeason.Height = 0.2f;
            txtSeason.Left = 3.432999f;
            txtSeason.Name = "txtSeason";
            txtSeason.Text = "txtSeason";
            txtSeason.Top = 0f;
            txtSeason.Width = 0.6611672f;
            // 
            // txtLeagueFullName
            // 
            txtLeagueFullName.DataField = "LeagueFullName";
            txtLeagueFullName.Height = 0.2f;
            txtLeagueFullName.Left = 0f;
            txtLeagueFullName.Name = "txtLeagueFullName";
            txtLeagueFullName.Text = "txtLeagueFullName";
            txtLeagueFullName.Top = 0f;
            txtLeagueFullName.Width = 2.479f;
            // 
            // pageFooter
            // 
            pageFooter.CanShrink = true;
            pageFooter.Controls.AddRange(new ARControl[] { line1 });
            pageFooter.Height = 0f;
            pageFooter.Name = "pageFooter";
            // 
            // line1
            // 
            line1.Height = 0f;
            line1.Left = 0f;
            line1.LineWeight = 1f;
            line1.Name = "line1";
            line1.Top = 0f;
            line1.Width = 10.5f;
            line1.X1 = 0f;
            line1.X2 = 10.5f;
            line1.Y1 = 0f;
            line1.Y2 = 0f;
            // 
            // groupHeader1
            // 
            groupHeader1.Controls.AddRange(new ARControl[]
                                               {
                                                   labelName,
                                                   line2,
                                                   line3,
                                                   line5,
                                                   line6,
                                                   line9,
                                                   line4,
                                                   line7,
                                                   label1,
                                                   label2,
                                                   label3,
                                                   label4,
                                                   label5,
                                                   label6,
                                                   label7,
                                                   line8,
                                                   label8,
                                                   txtCenterName1
                                               });
            groupHeader1.DataField = "CenterId";
            groupHeader1.GroupKeepTogether = GroupKeepTogether.FirstDetail;
            groupHeader1.Height = 0.4815837f;
            groupHeader1.KeepTogether = true;
            groupHeader1.Name = "groupHeader1";
            groupHeader1.RepeatStyle = RepeatStyle.OnPage;
            // 
            // labelName
            // 
            labelName.Height = 0.18f;
            labelName.HyperLink = null;
            labelName.Left = 0f;
            labelName.Name = "labelName";
            labelName.Style = "font-family: Times New Roman; font-weight: bold";
            labelName.Text = "League Name (Abbrev)";
            labelName.Top = 0.287f;
            labelName.Width = 2.479f;
            // 
            // line2
            // 
            line2.Height = 2.086163E-07f;
            line2.Left = 2.574f;
            line2.LineWeight = 1f;
            line2.Name = "line2";
            line2.Top = 0.445f;
            line2.Width = 0.7849991f;
            line2.X1 = 2.574f;
            line2.X2 = 3.358999f;
            line2.Y1 = 0.445f;
            line2.Y2 = 0.4450002f;
            // 
            // line3
            // 
            line3.Height = 0f;
            line3.Left = 0f;
            line3.LineWeight = 1f;
            line3.Name = "line3";
            line3.Top = 0.445f;
            line3.Width = 2.396f;
            line3.X1 = 0f;
            line3.X2 = 2.396f;
            line3.Y1 = 0.445f;
            line3.Y2 = 0.445f;
            // 
            // line5
            // 
            line5.Height = 1.192093E-07f;
            line5.Left = 3.433f;
            line5.LineWeight = 1f;
            line5.Name = "line5";
            line5.Top = 0.445f;
            line5.Width = 0.6699867f;
            line5.X1 = 3.433f;
            line5.X2 = 4.102987f;
            line5.Y1 = 0.445f;
            line5.Y2 = 0.4450001f;
            // 
            // line6
            // 
            line6.Height = 0f;
            line6.Left = 8.786986f;
            line6.LineWeight = 1f;
            line6.Name = "line6";
            line6.Top = 0.4450001f;
            line6.Width = 1.056f;
            line6.X1 = 8.786986f;
            line6.X2 = 9.842986f;
            line6.Y1 = 0.4450001f;
            line6.Y2 = 0.4450001f;
            // 
            // line9
            // 
            line9.Height = 0f;
            line9.Left = 4.174988f;
            line9.LineWeight = 1f;
            line9.Name = "line9";
            line9.Top = 0.4450001f;
            line9.Width = 0.8610001f;
            line9.X1 = 4.174988f;
            line9.X2 = 5.035988f;
            line9.Y1 = 0.4450001f;
            line9.Y2 = 0.4450001f;
            // 
            // line4
            // 
            line4.Height = 0f;
            line4.Left = 7.608985f;
            line4.LineWeight = 1f;
            line4.Name = "line4";
            line4.Top = 0.4450001f;
            line4.Width = 1.058002f;
            line4.X1 = 7.608985f;
            line4.X2 = 8.666986f;
            line4.Y1 = 0.4450001f;
            line4.Y2 = 0.4450001f;
            // 
            // line7
            // 
            line7.Height = 1.192093E-07f;
            line7.Left = 6.274987f;
            line7.LineWeight = 1f;
            line7.Name = "line7";
            line7.Top = 0.445f;
            line7.Width = 1.215f;
            line7.X1 = 6.274987f;
            line7.X2 = 7.489987f;
            line7.Y1 = 0.4450001f;
            line7.Y2 = 0.445f;
            // 
            // label1
            // 
            label1.Height = 0.2f;
            label1.HyperLink = null;
            label1.Left = 2.574f;
            label1.Name = "label1";
            label1.Style = "font-family: Times New Roman; font-weight: bold";
            label1.Text = "Number";
            label1.Top = 0.2870001f;
            label1.Width = 0.7790003f;
            // 
            // label2
            // 
            label2.Height = 0.2f;
            label2.HyperLink = null;
            label2.Left = 3.432999f;
            label2.Name = "label2";
            label2.Style = "font-family: Times New Roman; font-weight: bold";
            label2.Text = "Season";
            label2.Top = 0.287f;
            label2.Width = 0.6610003f;
            // 
            // label3
            // 
            label3.Height = 0.2f;
            label3.HyperLink = null;
            label3.Left = 4.174988f;
            label3.Name = "label3";
            label3.Style = "font-family: Times New Roman; font-weight: bold";
            label3.Text = "Begins";
            label3.Top = 0.287f;
            label3.Width = 0.9240002f;
            // 
            // label4
            // 
            label4.Height = 0.2f;
            label4.HyperLink = null;
            label4.Left = 6.264988f;
            label4.Name = "label4";
            label4.Style = "font-family: Times New Roman; font-weight: bold";
            label4.Text = "Contact name";
            label4.Top = 0.265f;
            label4.Width = 1.225001f;
            // 
            // label5
            // 
            label5.Height = 0.2f;
            label5.HyperLink = null;
            label5.Left = 7.614985f;
            label5.Name = "label5";
            label5.Style = "font-family: Times New Roman; font-weight: bold";
            label5.Text = "Contact Eve Phone";
            label5.Top = 0.273f;
            label5.Width = 1.052f;
            // 
            // label6
            // 
            label6.Height = 0.2f;
            label6.HyperLink = null;
            label6.Left = 5.184987f;
            label6.Name = "label6";
            label6.Style = "font-family: Times New Roman; font-weight: bold";
            label6.Text = "Ends";
            label6.Top = 0.287f;
            label6.Width = 0.9779999f;
            // 
            // label7
            // 
            label7.Height = 0.2f;
            label7.HyperLink = null;
            label7.Left = 8.773988f;
            label7.Name = "label7";
            label7.Style = "font-family: Times New Roman; font-weight: bold";
            label7.Text = "Contact DayPhone";
            label7.Top = 0.287f;
            label7.Width = 1.079f;
            // 
            // line8
            // 
            line8.Height = 0f;
            line8.Left = 5.184987f;
            line8.LineWeight = 1f;
            line8.Name = "line8";
            line8.Top = 0.4450001f;
            line8.Width = 0.940001f;
            line8.X1 = 5.184987f;
            line8.X2 = 6.124988f;
            line8.Y1 = 0.4450001f;
            line8.Y2 = 0.4450001f;
            // 
            // label8
            // 
            label8.Height = 0.2f;
            label8.HyperLink = null;
            label8.Left = 0.01099998f;
            label8.Name = "label8";
            label8.Style = "background-color: WhiteSmoke; font-family: Times New Roman; font-weight: bold";
            label8.Text = "Center : ";
            label8.Top = 0f;
            label8.Width = 10.412f;
            // 
            // txtCenterName1
            // 
            txtCenterName1.DataField = "CenterName";
            txtCenterName1.Height = 0.2f;
            txtCenterName1.Left = 0.549f;
            txtCenterName1.Name = "txtCenterName1";
            txtCenterName1.Text = "txtCenterName1";
            txtCenterName1.Top = 0f;
            txtCenterName1.Width = 3.406f;
            // 
            // groupFooter1
            // 
            groupFooter1.Height = 0.07291666f;
            groupFooter1.Name = "groupFooter1";
            // 
            // reportHeader1
            // 
            reportHeader1.Height = 0f;
            reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            reportFooter1.Height = 0f;
            reportFooter1.Name = "reportFooter1";
            // 
            // LeaguesWithNoAverageReport
            // 
            MasterReport = false;
            PageSettings.Margins.Bottom = 0.25f;
            PageSettings.Margins.Left = 0.25f;
            PageSettings.Margins.Right = 0.25f;
            PageSettings.Margins.Top = 0.25f;
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            PageSettings.PaperHeight = 11f;
            PageSettings.PaperWidth = 8.5f;
            PrintWidth = 10.5f;
            Sections.Add(reportHeader1);
            Sections.Add(pageHeader);
            Sections.Add(groupHeader1);
            Sections.Add(detail);
            Sections.Add(groupFooter1);
            Sections.Add(pageFooter);
            Sections.Add(reportFooter1);
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            FetchData += LeaguesWithNoAverageReportFetchData;
            ReportStart += LeaguesWithNoAverageReportReportStart;
            ((System.ComponentModel.ISupportInitialize)txtContactName).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEveningPhone).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDaytimePhone).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtScheduleBegins1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtScheduleEnds1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSanctionNo1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSeason).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLeagueFullName).EndInit();
            ((System.ComponentModel.ISupportInitialize)labelName).EndInit();
            ((System.ComponentModel.ISupportInitialize)label1).EndInit();
            ((System.ComponentModel.ISupportInitialize)label2).EndInit();
            ((System.ComponentModel.ISupportInitialize)label3).EndInit();
            ((System.ComponentModel.ISupportInitialize)label4).EndInit();
            ((System.ComponentModel.ISupportInitialize)label5).EndInit();
            ((System.ComponentModel.ISupportInitialize)label6).EndInit();
            ((System.ComponentModel.ISupportInitialize)label7).EndInit();
            ((System.ComponentModel.ISupportInitialize)label8).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCenterName1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
        #endregion
    }
}
