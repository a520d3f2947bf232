/*
 * Produces a squad listing for tournaments: one row per squad with its center, start date and
 * time, lane range, capacity and open team slots, under a heading for each event. The constructor
 * builds the layout, attaches the ReportStart handler, creates the tournament filter, then stores
 * the connection string, title, sort option and filter. No query runs at construction. When the
 * report starts, the handler stores the filter's selection text, then applies page settings,
 * header, data and footer in that order. LoadData builds SQL from fixed columns and FROM text plus
 * the filter list and sort key, and binds the rows as DataSource.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports
{
    /// <summary>
    /// Summary description for SquadListingReport.
    /// </summary>
    [ReportInfo(RootCategory = "Tournament", ReportCategory = "Define", ReportName = "Squad Listing", ReportPath = "FENROVAN.WinLABS.Reports.SquadListingReport", Title = "Squad Listing", SortOrder = 1)]
    public class SquadListingReport : ReportBase
    {
        #region Members

        /// <summary>
        /// Shared by two steps. InitializeReport registers it in ReportFilters, and at report start
        /// it supplies both the WHERE conditions and the selection-criteria text, so both reflect
        /// the same choices.
        /// </summary>
        private readonly TournamentFilter _tournamentFilter;
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private TextBox textBoxChoiceNumber;
        private TextBox textBoxCenterName;
        /// <summary>
        /// This box and the time box below both bind BowlingBegins. They differ only in the
        /// OutputFormat they load from resources.
        /// </summary>
        private TextBox textBoxBowlingBeginsDate;
        private TextBox textBoxBowlingBeginsTime;
        /// <summary>
        /// Breaks on EventName. Rows of one event stay together because every row of an event has
        /// the same PlayerCountSort, which is the first sort key.
        /// </summary>
        private GroupHeader groupHeader1;
        private TextBox textBoxEventName;
        private GroupFooter groupFooter1;
        private Label labelChoiceNumber;
        private Label labelCenterName;
        private Label labelBowlingBeginsDate;
        private Label labelBowlingBeginsTime;
        private TextBox textBoxStartingLane;
        private TextBox textBoxEndingLane;
        private TextBox textBoxMaxCapacity;
        private TextBox textBoxTeamsAvailable;
        private Label labelStartingLane;
        private Label labelEndingLane;
        private Label labelMaxCapacity;
        private Label labelTeamsAvailable;
        private Line line1;
        private Line line2;
        private Line line3;
        private Line line4;
        private Line line5;
        private Line line6;
        private Line line7;
        private Line line8;

        #endregion

        #region Constructor

        /// <summary>
        /// The DataSource set by the designer is replaced in LoadData when the report starts.
        /// </summary>
        public SquadListingReport(string connectionString)
        {
            InitializeComponent();
            // Attached before InitializeReport so the handler is in place whenever the report is
            // run after construction.
            ReportStart += SquadListingReport_ReportStart;
            // The filter must exist before InitializeReport, which adds it to ReportFilters.
            _tournamentFilter = new TournamentFilter(TournamentFilterMode.All, TournamentFilterMode.None);
            // Needs _tournamentFilter to be non-null, since InitializeTournamentFilter sets its
            // flags and adds it to ReportFilters.
            InitializeReport(connectionString);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Selection criteria are read before the header loads, and data is loaded at report start
        /// so the filter values picked after construction are used.
        /// </summary>
        private void SquadListingReport_ReportStart(object sender, EventArgs e)
        {
            // Filled before LoadHeader, which runs two steps later.
            GetSelectionCriteriaDisplay();
            LoadPageSettings(PageOrientation.Landscape, .25f, SupportedFonts.TimesNewRoman, .17f);
            LoadHeader(pageHeader);
            // Runs only after ReportStart fires, so filter values changed after construction reach
            // the query.
            LoadData();
            LoadFooter(pageFooter, 0);
        }

        /// <summary>
        /// Keeps ConnectionString for LoadData, which reads it when the report starts.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            InitializeTournamentFilter();
        }

        /// <summary>
        /// Columns and FROM text are raw SQL; only the filter list and the sort key vary, so a new
        /// column must be named with its table alias.
        /// </summary>
        private void LoadData()
        {
            // EventName groups the report, so an event and the event sharing its squads print
            // under one heading such as "Singles and Doubles"; an event with no sharer keeps its
            // own name.
            var columns = new List<string> { "sq.ID"
                                            , "e.OBSessionID"
                                            , "sq.TrnEventID"
                                            , "sq.CenterID"
                                            , @"CASE WHEN (sharedEvent.Name IS NULL) THEN e.Name ELSE e.Name +' and ' + sharedEvent.Name END as EventName"
                                            , "sq.ChoiceNumber"
                                            , "c.Name as CenterName"
                                            , "sq.BowlingBegins"
                                            , "sq.StartingLane"
                                            , "sq.EndingLane"
        	                                , "CAST( ROUND( CAST( (e.TeamsPerPairLanes*(EndingLane-StartingLane+1))   AS DECIMAL)/2, 0) as int) as MaxCapacity"
                                            , @" ((e.TeamsPerPairLanes*(EndingLane-StartingLane+1))/2 ) - ISNULL(TC.TeamCount,0) as TeamsAvailable"
                                            , @"(e.PlayersPerTeam+isnull(sharedEvent.PlayersPerTeam,0)) as PlayerCountSort"
            };

            // The filter's conditions, which are already limited by BowledEventOnly and
            // IsSquadReport.
            var filters = _tournamentFilter.GetFilterList();
            // There is one sort entry. Its Key is raw ORDER BY text naming the aliased columns.
            var sorts = new List<string> { ReportOption.SortOption.Key };
            // The team-count subquery is a LEFT JOIN with ISNULL, so a squad with no teams still
            // appears and shows its full capacity as available.
            QueryHelper.Load(columns, "FROM TrnSquad sq INNER JOIN Center c ON sq.CenterID = c.ID INNER JOIN TrnEvent e ON sq.TrnEventID = e.ID INNER JOIN OBSession s on s.ID = e.OBSessionID INNER JOIN OrganizedBowling ob on ob.ID = s.OrganizedBowlingID LEFT OUTER JOIN ( SELECT TrnEventID,TrnSquadID,COUNT(*) as TeamCount FROM TrnTeam \tGROUP BY TrnEventID,TrnSquadID ) TC ON TC.TrnEventID = e.ID and TC.TrnSquadID = sq.ID LEFT JOIN TrnEvent sharedEvent on sharedEvent.SquadsSharedWithEventID = e.ID ", filters, sorts);
            // Replaces the DataSource set in InitializeComponent. A row with TeamsPerPairLanes 5
            // and lanes 1 to 6 has MaxCapacity 5*6/2 = 15, and with 4 teams it has TeamsAvailable
            // 15 - 4 = 11.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());

        }

        private void InitializeTournamentFilter()
        {
            // Limits the tournament filter to bowled events and marks it for squad use.
            _tournamentFilter.BowledEventOnly = true;
            _tournamentFilter.IsSquadReport = true;
            // Registration makes this filter one of the report's ReportFilters. The query and the
            // selection text still read it through _tournamentFilter.
            ReportFilters.Add(_tournamentFilter);
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            // Turned on together with the SelectionCriteriaDisplayList that
            // GetSelectionCriteriaDisplay fills at report start.
            ReportOption.ShowSelectionCriteria = true;
        }

        private void LoadSortOptions()
        {
            // The sort keys are the PlayerCountSort and EventName aliases computed in LoadData, then
            // the squad number. Renaming those aliases breaks the ORDER BY.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>> 
                                       {new KeyValuePair<string, string>("PlayerCountSort desc, EventName, sq.ChoiceNumber", "Event, Squad") };
        }

        /// <summary>
        /// Copies the filter's current display list onto ReportOption. It is called at report start
        /// so the list reflects the final filter choices.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _tournamentFilter.GetSelectionCriteriaDisplayList();
        }        

        protected override void Dispose(bool disposing)
        {
            // Nothing else is released here. All disposal goes to ReportBase.
            base.Dispose(disposing);
        }
        #region ActiveReport Designer generated code
        /// <summary>
        /// Adds sections in the order page header, group header, detail, group footer and page
        /// footer. Each heading label, underline and data box in a column shares one Left value so
        /// the columns line up, apart from small differences on the last column.
        /// </summary>
        private void InitializeComponent() {
            GrapeCity.ActiveReports.Data.SqlDBDataSource sqlDBDataSource1 = new GrapeCity.ActiveReports.Data.SqlDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SquadListingReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxChoiceNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxCenterName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxBowlingBeginsDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxBowlingBeginsTime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxStartingLane = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxEndingLane = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxMaxCapacity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTeamsAvailable = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.textBoxEventName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelChoiceNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelCenterName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelBowlingBeginsDate = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelBowlingBeginsTime = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelStartingLane = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelEndingLane = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelMaxCapacity = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTeamsAvailable = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxChoiceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCenterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlingBeginsDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlingBeginsTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxStartingLane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEndingLane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxMaxCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamsAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEventName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelChoiceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelCenterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBowlingBeginsDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBowlingBeginsTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStartingLane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEndingLane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelMaxCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamsAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxChoiceNumber,
            this.textBoxCenterName,
            this.textBoxBowlingBeginsDate,
            this.textBoxBowlingBeginsTime,
            this.textBoxStartingLane,
            this.textBoxEndingLane,
            this.textBoxMaxCapacity,
            this.textBoxTeamsAvailable});
            this.detail.Height = 0.2291666F;
            this.detail.Name = "detail";
            // 
            // textBoxChoiceNumber
            // 
            this.textBoxChoiceNumber.DataField = "ChoiceNumber";
            this.textBoxChoiceNumber.Height = 0.2F;
            this.textBoxChoiceNumber.Left = 0.521F;
            this.textBoxChoiceNumber.Name = "textBoxChoiceNumber";
            this.textBoxChoiceNumber.Style = "text-align: center";
            this.textBoxChoiceNumber.Text = "textBoxChoiceNumber";
            this.textBoxChoiceNumber.Top = 0F;
            this.textBoxChoiceNumber.Width = 0.604F;
            // 
            // textBoxCenterName
            // 
            this.textBoxCenterName.DataField = "CenterName";
            this.textBoxCenterName.Height = 0.2F;
            this.textBoxCenterName.Left = 1.187F;
            this.textBoxCenterName.Name = "textBoxCenterName";
            this.textBoxCenterName.Text = "textBoxCenterName";
            this.textBoxCenterName.Top = 0F;
            this.textBoxCenterName.Width = 2.177001F;
            // 
            // textBoxBowlingBeginsDate
            // 
            this.textBoxBowlingBeginsDate.DataField = "BowlingBegins";
            this.textBoxBowlingBeginsDate.Height = 0.2F;
            this.textBoxBowlingBeginsDate.Left = 3.416F;
            this.textBoxBowlingBeginsDate.Name = "textBoxBowlingBeginsDate";
            this.textBoxBowlingBeginsDate.OutputFormat = resources.GetString("textBoxBowlingBeginsDate.OutputFormat");
            this.textBoxBowlingBeginsDate.Text = "BowlingBeginsDate";
            this.textBoxBowlingBeginsDate.Top = 0F;
            this.textBoxBowlingBeginsDate.Width = 0.8220005F;
            // 
            // textBoxBowlingBeginsTime
            // 
            this.textBoxBowlingBeginsTime.DataField = "BowlingBegins";
            this.textBoxBowlingBeginsTime.Height = 0.2F;
            this.textBoxBowlingBeginsTime.Left = 4.312F;
            this.textBoxBowlingBeginsTime.Name = "textBoxBowlingBeginsTime";
            this.textBoxBowlingBeginsTime.OutputFormat = resources.GetString("textBoxBowlingBeginsTime.OutputFormat");
            this.textBoxBowlingBeginsTime.Text = "textBoxBowlingBeginsTime";
            this.textBoxBowlingBeginsTime.Top = 0F;
            this.textBoxBowlingBeginsTime.Width = 0.7400002F;
            // 
            // textBoxStartingLane
            // 
            this.textBoxStartingLane.DataField = "StartingLane";
            this.textBoxStartingLane.Height = 0.2F;
            this.textBoxStartingLane.Left = 5.119F;
            this.textBoxStartingLane.Name = "textBoxStartingLane";
            this.textBoxStartingLane.Style = "text-align: center";
            this.textBoxStartingLane.Text = "StartingLane";
            this.textBoxStartingLane.Top = 0F;
            this.textBoxStartingLane.Width = 0.5209999F;
            // 
            // textBoxEndingLane
            // 
            this.textBoxEndingLane.DataField = "EndingLane";
            this.textBoxEndingLane.Height = 0.2F;
            this.textBoxEndingLane.Left = 5.713001F;
            this.textBoxEndingLane.Name = "textBoxEndingLane";
            this.textBoxEndingLane.Style = "text-align: center";
            this.textBoxEndingLane.Text = "textBoxEndingLane";
            this.textBoxEndingLane.Top = 0F;
            this.textBoxEndingLane.Width = 0.5210004F;
            // 
            // textBoxMaxCapacity
            // 
            this.textBoxMaxCapacity.DataField = "MaxCapacity";
            this.textBoxMaxCapacity.Height = 0.2F;
            this.textBoxMaxCapacity.Left = 6.296F;
            this.textBoxMaxCapacity.Name = "textBoxMaxCapacity";
            this.textBoxMaxCapacity.Style = "text-align: center";
            this.textBoxMaxCapacity.Text = "textBoxMaxCapacity";
            this.textBoxMaxCapacity.Top = 0F;
            this.textBoxMaxCapacity.Width = 0.7909999F;
            // 
            // textBoxTeamsAvailable
            // 
            this.textBoxTeamsAvailable.DataField = "TeamsAvailable";
            this.textBoxTeamsAvailable.Height = 0.2F;
            this.textBoxTeamsAvailable.Left = 7.190001F;
            this.textBoxTeamsAvailable.Name = "textBoxTeamsAvailable";
            this.textBoxTeamsAvailable.Style = "text-align: center";
            this.textBoxTeamsAvailable.Text = "textBoxTeamsAvailable";
            this.textBoxTeamsAvailable.Top = 0F;
            this.textBoxTeamsAvailable.Width = 0.698F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxEventName,
            this.labelChoiceNumber,
            this.labelCenterName,
            this.labelBowlingBeginsDate,
            this.labelBowlingBeginsTime,
            this.labelStartingLane,
            this.labelEndingLane,
            this.labelMaxCapacity,
            this.labelTeamsAvailable,
            this.line1,
            this.line2,
            this.line3,
            this.line4,
            this.line5,
            this.line6,
            this.line7,
            this.line8});
            this.groupHeader1.DataField = "EventName";
            this.groupHeader1.Height = 0.6770833F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // textBoxEventName
            // 
            this.textBoxEventName.DataField = "EventName";
            this.textBoxEventName.Height = 0.2F;
            this.textBoxEventName.Left = 0F;
            this.textBoxEventName.Name = "textBoxEventName";
            this.textBoxEventName.Style = "font-weight: bold";
            this.textBoxEventName.Text = "textBoxEventName";
            this.textBoxEventName.Top = 0F;
            this.textBoxEventName.Width = 2.427F;
            // 
            // labelChoiceNumber
            // 
            this.labelChoiceNumber.Height = 0.2F;
            this.labelChoiceNumber.HyperLink = null;
            this.labelChoiceNumber.Left = 0.521F;
            this.labelChoiceNumber.Name = "labelChoiceNumber";
            this.labelChoiceNumber.Style = "font-weight: bold";
            this.labelChoiceNumber.Text = "Number";
            this.labelChoiceNumber.Top = 0.344F;
            this.labelChoiceNumber.Width = 0.604F;
            // 
            // labelCenterName
            // 
            this.labelCenterName.Height = 0.2F;
            this.labelCenterName.HyperLink = null;
            this.labelCenterName.Left = 1.187F;
            this.labelCenterName.Name = "labelCenterName";
            this.labelCenterName.Style = "font-weight: bold";
            this.labelCenterName.Text = "Center";
            this.labelCenterName.Top = 0.344F;
            this.labelCenterName.Width = 2.177F;
            // 
            // labelBowlingBeginsDate
            // 
            this.labelBowlingBeginsDate.Height = 0.2F;
            this.labelBowlingBeginsDate.HyperLink = null;
            this.labelBowlingBeginsDate.Left = 3.416F;
            this.labelBowlingBeginsDate.Name = "labelBowlingBeginsDate";
            this.labelBowlingBeginsDate.Style = "font-weight: bold";
            this.labelBowlingBeginsDate.Text = "Date";
            this.labelBowlingBeginsDate.Top = 0.344F;
            this.labelBowlingBeginsDate.Width = 0.8220005F;
            // 
            // labelBowlingBeginsTime
            // 
            this.labelBowlingBeginsTime.Height = 0.344F;
            this.labelBowlingBeginsTime.HyperLink = null;
            this.labelBowlingBeginsTime.Left = 4.312F;
            this.labelBowlingBeginsTime.Name = "labelBowlingBeginsTime";
            this.labelBowlingBeginsTime.Style = "font-weight: bold; vertical-align: bottom";
            this.labelBowlingBeginsTime.Text = "Start Time";
            this.labelBowlingBeginsTime.Top = 0.2F;
            this.labelBowlingBeginsTime.Width = 0.8070006F;
            // 
            // labelStartingLane
            // 
            this.labelStartingLane.Height = 0.344F;
            this.labelStartingLane.HyperLink = null;
            this.labelStartingLane.Left = 5.119F;
            this.labelStartingLane.Name = "labelStartingLane";
            this.labelStartingLane.Style = "font-weight: bold; text-align: center";
            this.labelStartingLane.Text = "Start Lane";
            this.labelStartingLane.Top = 0.2F;
            this.labelStartingLane.Width = 0.5209999F;
            // 
            // labelEndingLane
            // 
            this.labelEndingLane.Height = 0.344F;
            this.labelEndingLane.HyperLink = null;
            this.labelEndingLane.Left = 5.713001F;
            this.labelEndingLane.Name = "labelEndingLane";
            this.labelEndingLane.Style = "font-weight: bold; text-align: center";
            this.labelEndingLane.Text = "End Lane";
            this.labelEndingLane.Top = 0.2F;
            this.labelEndingLane.Width = 0.521F;
            // 
            // labelMaxCapacity
            // 
            this.labelMaxCapacity.Height = 0.344F;
            this.labelMaxCapacity.HyperLink = null;
            this.labelMaxCapacity.Left = 6.296F;
            this.labelMaxCapacity.Name = "labelMaxCapacity";
            this.labelMaxCapacity.Style = "font-weight: bold; text-align: center";
            this.labelMaxCapacity.Text = "Maximum Capacity";
            this.labelMaxCapacity.Top = 0.2F;
            this.labelMaxCapacity.Width = 0.7909999F;
            // 
            // labelTeamsAvailable
            // 
            this.labelTeamsAvailable.Height = 0.344F;
            this.labelTeamsAvailable.HyperLink = null;
            this.labelTeamsAvailable.Left = 7.18F;
            this.labelTeamsAvailable.Name = "labelTeamsAvailable";
            this.labelTeamsAvailable.Style = "font-weight: bold; text-align: center";
            this.labelTeamsAvailable.Text = "Teams Available";
            this.labelTeamsAvailable.Top = 0.2F;
            this.labelTeamsAvailable.Width = 0.7080002F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.521F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.544F;
            this.line1.Width = 0.604F;
            this.line1.X1 = 0.521F;
            this.line1.X2 = 1.125F;
            this.line1.Y1 = 0.544F;
            this.line1.Y2 = 0.544F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 1.187F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.544F;
            this.line2.Width = 2.177F;
            this.line2.X1 = 1.187F;
            this.line2.X2 = 3.364F;
            this.line2.Y1 = 0.544F;
            this.line2.Y2 = 0.544F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 3.416F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.544F;
            this.line3.Width = 0.822F;
            this.line3.X1 = 3.416F;
            this.line3.X2 = 4.238F;
            this.line3.Y1 = 0.544F;
            this.line3.Y2 = 0.544F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 4.312F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.544F;
            this.line4.Width = 0.7400012F;
            this.line4.X1 = 4.312F;
            this.line4.X2 = 5.052001F;
            this.line4.Y1 = 0.544F;
            this.line4.Y2 = 0.544F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 5.119F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.544F;
            this.line5.Width = 0.5209999F;
            this.line5.X1 = 5.119F;
            this.line5.X2 = 5.64F;
            this.line5.Y1 = 0.544F;
            this.line5.Y2 = 0.544F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 5.713001F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.544F;
            this.line6.Width = 0.5210004F;
            this.line6.X1 = 5.713001F;
            this.line6.X2 = 6.234001F;
            this.line6.Y1 = 0.544F;
            this.line6.Y2 = 0.544F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 6.296F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.544F;
            this.line7.Width = 0.7909999F;
            this.line7.X1 = 6.296F;
            this.line7.X2 = 7.087F;
            this.line7.Y1 = 0.544F;
            this.line7.Y2 = 0.544F;
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 7.190001F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.544F;
            this.line8.Width = 0.6349988F;
            this.line8.X1 = 7.190001F;
            this.line8.X2 = 7.825F;
            this.line8.Y1 = 0.544F;
            this.line8.Y2 = 0.544F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.08333333F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // SquadListingReport
            // 
            this.MasterReport = false;
            sqlDBDataSource1.ConnectionString = "data source=.\\SQLEXPRESS2012;initial catalog=Lakeview League;integrated security=SSP" +
    "I;persist security info=False";
            sqlDBDataSource1.SQL = resources.GetString("sqlDBDataSource1.SQL");
            this.DataSource = sqlDBDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
            "nt-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
            "c", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.textBoxChoiceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCenterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlingBeginsDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlingBeginsTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxStartingLane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEndingLane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxMaxCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamsAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEventName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelChoiceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelCenterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBowlingBeginsDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBowlingBeginsTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStartingLane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEndingLane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelMaxCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamsAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        #endregion
    }
}
