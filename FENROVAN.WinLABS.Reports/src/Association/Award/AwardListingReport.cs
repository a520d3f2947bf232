/*
 * Builds a landscape listing of awards under their achievements. The constructor sets up the
 * designer layout, the connection string, the title, one sort option and a date filter. The
 * report-start handler then loads the rows and the page layout. LoadData builds a SELECT from
 * fixed columns, joins and the filter's WHERE list, runs it through QueryHelper and DataHelper,
 * and assigns the result as DataSource. For each row, FetchData copies three values into fields,
 * and DetailFormat blanks any value that repeats the previous row before writing it into a text
 * box. A group footer counts award names for a grand total.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports.Association.Award
{
    /// <summary>
    /// Summary description for AwardListingReport.
    /// </summary>
    [ReportInfo(RootCategory = "Association", 
        ReportCategory = "Award", 
        ReportName = "Awards Listing", 
        ReportPath = "FENROVAN.WinLABS.Reports.Association.Award.AwardListingReport", 
        Title = "Award Listing", SortOrder = 1, 
        Status = ReportStatus.Active)]
    public class AwardListingReport : ReportBase
    {
        #region Private Members

        /// <summary>
        /// One instance serves both construction and the report run. InitializeAwardListingFilter
        /// stamps its date and registers it. Later, its display list feeds ReportOption and its
        /// filter list becomes the WHERE conditions of the query.
        /// </summary>
        private readonly AwardListingFilter _awardListingFilter;
        /// <summary>
        /// Current and previous values for the three columns that print once per run of equal
        /// values. FetchData writes the current values, and DetailFormat compares them with the
        /// previous ones, overwriting the current value with empty text when they match.
        /// </summary>
        private string _achievementSponsor;
        private string _previousAchievementSponsor;
        private string _achievementName;
        private string _previousAchievementName;
        private string _awardSponsor;
        private string _previousAwardSponsor;
        #endregion Private Members

        #region Constructors
        
        /// <summary>
        /// InitializeComponent runs first because it creates the controls and wires FetchData and
        /// detail.Format. Data loading is deferred to the ReportStart handler instead of running
        /// here.
        /// </summary>
        public AwardListingReport(string connectionString)
        {
            InitializeComponent();
            ReportStart += AwardListingReportStart;
            // The filter must exist before InitializeReport, because InitializeAwardListingFilter
            // writes to it and registers it.
            _awardListingFilter = new AwardListingFilter();
            InitializeReport(connectionString);
        }
        #endregion Constructors
        
        #region Report Events

        /// <summary>
        /// Report start event. This event is only called once before 
        /// the report start to run.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void AwardListingReportStart(object sender, EventArgs e)
        {
            // Copies the filter's display list into ReportOption before LoadHeader is called
            // below.
            GetSelectionCriteriaDisplay();
            // The 0.25 inch margin matches the designer layout. Landscape letter is 11 inches
            // wide, and 11 - 2 × 0.25 = 10.5, which equals PrintWidth and the footer line width.
            LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape,
                0.25f,
                SupportedFonts.TimesNewRoman, 0.170f);
            LoadHeader(pageHeader);
            // Resets the previous-value fields before rows are fetched. If the report runs again,
            // the first row would otherwise match the last run's values and print blank.
            InitializeLocalVariables();
            // DataSource must be assigned here, because FetchData and DetailFormat run per row
            // only after this handler finishes.
            LoadData();
            LoadFooter(pageFooter, 0);
        }
        #endregion Report Events
        
        #region Report Methods
        /// <summary>
        /// All six fields start as non-null strings because DetailFormat calls Equals on the
        /// current values, and a null there would throw NullReferenceException.
        /// </summary>
        private void InitializeLocalVariables()
        {
            _achievementSponsor = string.Empty;
            _previousAchievementSponsor = string.Empty;
            _achievementName = string.Empty;
            _previousAchievementName = string.Empty;
            _awardSponsor = string.Empty;
            _previousAwardSponsor = string.Empty;
        }
        
        /// <summary>
        /// Gets the selection criteria display.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _awardListingFilter.GetSelectionCriteriaDisplayList();
        }

        /// <summary>
        /// Builds the query and load the DataSource
        /// </summary>
        private void LoadData()
        {
            // The aliases must match the DataField names set in InitializeComponent and the Fields
            // keys read in FetchData. The CASE maps 0 to No and 1 to Yes, and with no ELSE, any
            // other value comes back as NULL.
            List<string> selectList = new List<string>
            {
              "ChoiceAchievement.Name as AchievementSponsor", 
              "ac.Name as AchievementName", 
              "ChoiceAward.Name as AwardSponsor", 
              "aw.Name as AwardName", 
              "aw.NationalCode", 
              "ChoiceLimit.Name as LimitName", 
              "ChoiceFullFilled.Name as FulfilledBy", 
              "CASE WHEN aw.TrackInventory = 0 THEN 'No' WHEN aw.TrackInventory = 1 THEN 'Yes' END as AwardTrackInventory", 
              "aw.AvailableFrom", 
              "aw.AvailableThru"
            };

            // The inner joins drop any award whose achievement sponsor, award sponsor, eligibility
            // period or fulfilment code has no Choice row in the named collection.
            string queryFrom = @"FROM Award as aw INNER JOIN
                                Achievement as ac ON aw.AchievementID = ac.ID 
                                INNER JOIN Choice as ChoiceAchievement ON ac.Sponsor = ChoiceAchievement.Code AND ChoiceAchievement.Collection = 'MC' 
                                INNER JOIN Choice as ChoiceAward ON aw.Sponsor = ChoiceAward.Code AND ChoiceAward.Collection = 'MC' 
                                INNER JOIN Choice as ChoiceLimit ON aw.EligibilityPeriod = ChoiceLimit.Code AND ChoiceLimit.Collection = 'WE'
                                INNER JOIN Choice AS ChoiceFullFilled ON aw.FulfilledBy = ChoiceFullFilled.Code AND ChoiceFullFilled.Collection = 'MC'";

            // The filter turns its settings, including the date set in
            // InitializeAwardListingFilter, into WHERE conditions that QueryHelper combines.
            List<string> whereList = _awardListingFilter.GetFilterList();

            // A single entry holds all six comma-separated columns, the same text as the sort key
            // in LoadSortOptions.
            List<string> groupByList = new List<string>                                   
                                           {   
                                                "ac.Sponsor, ac.Name, ac.ID, aw.Sponsor, aw.Name, aw.ID" 
                                           }; 	
            // QueryHelper keeps the assembled query, and its ToString gives the SQL text that
            // DataHelper runs against the connection string stored by InitializeReport.
            QueryHelper.Load(selectList, queryFrom, whereList, groupByList);
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        /// <summary>
        /// Initializes the report.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        private void InitializeReport(string connectionString)
        {
            // Called from the constructor, so the connection string, title, sort options and
            // filter are all in place before the ReportStart handler reads them.
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            InitializeAwardListingFilter();
        }
        
        /// <summary>
        /// Loads the report options.
        /// </summary>
        /// <param name="title">The title.</param>
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
        }

        /// <summary>
        /// Loads the sort options.
        /// </summary>
        private void LoadSortOptions()
        {
            // One sort entry: the key is the column list used in SQL, and the value is the text
            // shown for it.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
            {
              new KeyValuePair<string, string>("ac.Sponsor, ac.Name, ac.ID, aw.Sponsor, aw.Name, aw.ID", "Sponsor, Award Name"),
            };
        }
        /// <summary>
        /// Initializes the award listing filter.
        /// </summary>
        private void InitializeAwardListingFilter()
        {
            // Today is captured when the report is constructed, not when it runs. An instance kept
            // past midnight still filters by the earlier date.
            _awardListingFilter.ValidFromDate = DateTime.Today;
            // Registering the filter with the base class exposes it. The same instance is read
            // again by GetSelectionCriteriaDisplay and LoadData.
            ReportFilters.Add(_awardListingFilter);
        }
        #endregion Report Methods

        /// <summary>
        /// Handles each row fetched from DataSource, so the members hold that row's values when
        /// DetailFormat runs.
        /// </summary>
        private void AwardListingReportFetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs args)
        {
            // Fields is only read when the source has rows. The cast assumes DataSource holds a
            // DataTable; any other type throws InvalidCastException.
            if (((DataTable)DataSource).Rows.Count > 0)
            {
                // The keys are the aliases from the SELECT list in LoadData.
                var achievementSponsor = Fields["AchievementSponsor"].Value;
                var achievementName = Fields["AchievementName"].Value;
                var awardSponsor = Fields["AwardSponsor"].Value;
                // A null field leaves the value from the previous row in the member. If that value
                // was blanked in DetailFormat, the cell stays empty.
                if (achievementSponsor != null)
                    _achievementSponsor = achievementSponsor.ToString();
                if (achievementName != null)
                    _achievementName = achievementName.ToString();
                if (awardSponsor != null)
                    _awardSponsor = awardSponsor.ToString();
            }
        }

        private void DetailFormat(object sender, EventArgs e)
        {
            // Blanks a value that matches the previous row so it prints only once per run of equal
            // values. This only works if rows arrive ordered by achievement sponsor, then
            // achievement name, which is the column order in the group-by and sort lists. Once a
            // value is blanked, the next comparison still uses the value kept in the
            // previous-value field, because FetchData refreshes the current value on every row.
            if (_achievementSponsor.Equals(_previousAchievementSponsor))
                _achievementSponsor = string.Empty;
            else
                _previousAchievementSponsor = _achievementSponsor;

            // These three text boxes have no DataField, so the assignments here are their only
            // source of text.
            textAchievementSponsor.Text = _achievementSponsor;


            // The award sponsor is blanked only when the achievement name repeats and the award
            // sponsor matches its previous value. It is shown in full whenever the name changes.
            if (_achievementName.Equals(_previousAchievementName))
            {
                _achievementName = string.Empty;
                if (_awardSponsor.Equals(_previousAwardSponsor))
                    _awardSponsor = string.Empty;
                else
                    _previousAwardSponsor = _awardSponsor;
            }
            else
            {
                _previousAchievementName = _achievementName;
                // On a name change, the award sponsor is recorded, so a following row with the
                // same name blanks it if it is unchanged. Example: rows (A, X, S1), (A, X, S1),
                // (A, X, S2), (A, Y, S2) print sponsor A, blank, blank, blank; name X, blank,
                // blank, Y; and award sponsor S1, blank, S2, S2.
                _previousAwardSponsor = _awardSponsor;
            }

            textAchievementName.Text = _achievementName;
            textAwardSponsor.Text = _awardSponsor;
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// Passes disposal straight to the base class; no resources of its own are released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        #region ActiveReport Designer generated code
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private TextBox textAchievementName;
        private TextBox textNationalCode;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private Label labelName;
        private Label labelSponsor;
        private Label labelNationalCode;
        /// <summary>
        /// Headings go by their Text, not their names: labelRetentionPeriod reads Track Inv?,
        /// labelLocalPointsValue reads Fulfilled By, labelSeniorsOnly reads Limit, label1 reads
        /// Achievement Sponsor and label2 reads Award Name.
        /// </summary>
        private Label labelRetentionPeriod;
        private Label labelAvailableFrom;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private Label labelAvailableThru;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private Label labelLocalPointsValue;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private Label labelSeniorsOnly;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        private TextBox textAwardName;
        private TextBox textAwardSponsor;
        private Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private TextBox textBoxAvailableFrom;
        private TextBox textAwardTrackInventory;
        private TextBox textBoxAvailableThru;
        private TextBox textFulfilledBy;
        private TextBox textLimitName;
        private TextBox textAchievementSponsor;
        private Label labelTotalAwards;
        /// <summary>
        /// Counts AwardName across groupHeader1. That header has no DataField, so the group spans
        /// every row and the footer shows a grand total.
        /// </summary>
        private TextBox textTotalAwards;
        /// <summary>
        /// Builds the five sections in print order: an empty page header, a group header whose
        /// headings and underlines repeat on each page, the detail row, a group footer with the
        /// total, and a page footer holding one 10.5 inch rule. It wires DetailFormat to
        /// detail.Format and AwardListingReportFetchData to FetchData. The two availability columns
        /// take their OutputFormat from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AwardListingReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textNationalCode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAvailableFrom = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textAwardTrackInventory = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAvailableThru = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textFulfilledBy = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textLimitName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textAwardName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textAwardSponsor = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textAchievementName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textAchievementSponsor = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.labelName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelSponsor = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelNationalCode = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelRetentionPeriod = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelAvailableFrom = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.labelAvailableThru = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.labelLocalPointsValue = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.labelSeniorsOnly = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.labelTotalAwards = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textTotalAwards = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.textNationalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAvailableFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAwardTrackInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAvailableThru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFulfilledBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLimitName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAwardName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAwardSponsor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAchievementName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAchievementSponsor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSponsor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNationalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelRetentionPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAvailableFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAvailableThru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLocalPointsValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSeniorsOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalAwards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalAwards)).BeginInit();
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
            this.textNationalCode,
            this.textBoxAvailableFrom,
            this.textAwardTrackInventory,
            this.textBoxAvailableThru,
            this.textFulfilledBy,
            this.textLimitName,
            this.textAwardName,
            this.textAwardSponsor,
            this.textAchievementName,
            this.textAchievementSponsor});
            this.detail.Height = 0.2520833F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // textNationalCode
            // 
            this.textNationalCode.DataField = "NationalCode";
            this.textNationalCode.Height = 0.2F;
            this.textNationalCode.Left = 5.552F;
            this.textNationalCode.Name = "textNationalCode";
            this.textNationalCode.Style = "text-align: center";
            this.textNationalCode.Text = "textNationalCode";
            this.textNationalCode.Top = 0F;
            this.textNationalCode.Width = 0.7510002F;
            // 
            // textBoxAvailableFrom
            // 
            this.textBoxAvailableFrom.DataField = "AvailableFrom";
            this.textBoxAvailableFrom.Height = 0.2F;
            this.textBoxAvailableFrom.Left = 8.913F;
            this.textBoxAvailableFrom.Name = "textBoxAvailableFrom";
            this.textBoxAvailableFrom.OutputFormat = resources.GetString("textBoxAvailableFrom.OutputFormat");
            this.textBoxAvailableFrom.Style = "text-align: center";
            this.textBoxAvailableFrom.Text = "textBoxAvailableFrom";
            this.textBoxAvailableFrom.Top = 0F;
            this.textBoxAvailableFrom.Width = 0.7610002F;
            // 
            // textAwardTrackInventory
            // 
            this.textAwardTrackInventory.DataField = "AwardTrackInventory";
            this.textAwardTrackInventory.Height = 0.2F;
            this.textAwardTrackInventory.Left = 8.104F;
            this.textAwardTrackInventory.Name = "textAwardTrackInventory";
            this.textAwardTrackInventory.Style = "text-align: center";
            this.textAwardTrackInventory.Text = "textAwardTrackInventory";
            this.textAwardTrackInventory.Top = 0F;
            this.textAwardTrackInventory.Width = 0.7610002F;
            // 
            // textBoxAvailableThru
            // 
            this.textBoxAvailableThru.DataField = "AvailableThru";
            this.textBoxAvailableThru.Height = 0.2F;
            this.textBoxAvailableThru.Left = 9.729F;
            this.textBoxAvailableThru.Name = "textBoxAvailableThru";
            this.textBoxAvailableThru.OutputFormat = resources.GetString("textBoxAvailableThru.OutputFormat");
            this.textBoxAvailableThru.Style = "text-align: center";
            this.textBoxAvailableThru.Text = "textBoxAvailableThru";
            this.textBoxAvailableThru.Top = 0F;
            this.textBoxAvailableThru.Width = 0.7609997F;
            // 
            // textFulfilledBy
            // 
            this.textFulfilledBy.DataField = "FulfilledBy";
            this.textFulfilledBy.Height = 0.2F;
            this.textFulfilledBy.Left = 7.186F;
            this.textFulfilledBy.Name = "textFulfilledBy";
            this.textFulfilledBy.Style = "text-align: center";
            this.textFulfilledBy.Text = "textFulfilledBy";
            this.textFulfilledBy.Top = 0F;
            this.textFulfilledBy.Width = 0.8649998F;
            // 
            // textLimitName
            // 
            this.textLimitName.DataField = "LimitName";
            this.textLimitName.Height = 0.2F;
            this.textLimitName.Left = 6.363F;
            this.textLimitName.Name = "textLimitName";
            this.textLimitName.Style = "text-align: left";
            this.textLimitName.Text = "textLimitName";
            this.textLimitName.Top = 0F;
            this.textLimitName.Width = 0.7609999F;
            // 
            // textAwardName
            // 
            this.textAwardName.DataField = "AwardName";
            this.textAwardName.Height = 0.2F;
            this.textAwardName.Left = 3.326F;
            this.textAwardName.Name = "textAwardName";
            this.textAwardName.Style = "font-size: 9pt";
            this.textAwardName.Text = "textAwardName";
            this.textAwardName.Top = 0F;
            this.textAwardName.Width = 2.196F;
            // 
            // textAwardSponsor
            // 
            this.textAwardSponsor.Height = 0.2F;
            this.textAwardSponsor.Left = 2.539F;
            this.textAwardSponsor.Name = "textAwardSponsor";
            this.textAwardSponsor.Style = "text-align: center";
            this.textAwardSponsor.Text = "textAwardSponsor";
            this.textAwardSponsor.Top = 7.450581E-09F;
            this.textAwardSponsor.Width = 0.7600002F;
            // 
            // textAchievementName
            // 
            this.textAchievementName.Height = 0.2F;
            this.textAchievementName.Left = 0.928F;
            this.textAchievementName.Name = "textAchievementName";
            this.textAchievementName.Text = "textAchievementName";
            this.textAchievementName.Top = 0F;
            this.textAchievementName.Width = 1.531F;
            // 
            // textAchievementSponsor
            // 
            this.textAchievementSponsor.Height = 0.2F;
            this.textAchievementSponsor.Left = 0F;
            this.textAchievementSponsor.Name = "textAchievementSponsor";
            this.textAchievementSponsor.Style = "text-align: center";
            this.textAchievementSponsor.Text = "textAchievementSponsor";
            this.textAchievementSponsor.Top = 0F;
            this.textAchievementSponsor.Width = 0.875F;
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
            this.labelSponsor,
            this.labelNationalCode,
            this.labelRetentionPeriod,
            this.labelAvailableFrom,
            this.line2,
            this.line3,
            this.line5,
            this.line6,
            this.line7,
            this.labelAvailableThru,
            this.line8,
            this.labelLocalPointsValue,
            this.line9,
            this.labelSeniorsOnly,
            this.line10,
            this.label1,
            this.line4,
            this.label2,
            this.line11});
            this.groupHeader1.Height = 0.5024167F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // labelName
            // 
            this.labelName.Height = 0.2F;
            this.labelName.HyperLink = null;
            this.labelName.Left = 0.928F;
            this.labelName.Name = "labelName";
            this.labelName.Style = "font-weight: bold";
            this.labelName.Text = "Achievement Name";
            this.labelName.Top = 0.217F;
            this.labelName.Width = 1.53F;
            // 
            // labelSponsor
            // 
            this.labelSponsor.Height = 0.323F;
            this.labelSponsor.HyperLink = null;
            this.labelSponsor.Left = 2.539F;
            this.labelSponsor.Name = "labelSponsor";
            this.labelSponsor.Style = "font-weight: bold; text-align: center";
            this.labelSponsor.Text = "Award Sponsor";
            this.labelSponsor.Top = 0.094F;
            this.labelSponsor.Width = 0.7600002F;
            // 
            // labelNationalCode
            // 
            this.labelNationalCode.Height = 0.323F;
            this.labelNationalCode.HyperLink = null;
            this.labelNationalCode.Left = 5.552F;
            this.labelNationalCode.Name = "labelNationalCode";
            this.labelNationalCode.Style = "font-weight: bold; text-align: center";
            this.labelNationalCode.Text = "National Code";
            this.labelNationalCode.Top = 0.094F;
            this.labelNationalCode.Width = 0.761F;
            // 
            // labelRetentionPeriod
            // 
            this.labelRetentionPeriod.Height = 0.323F;
            this.labelRetentionPeriod.HyperLink = null;
            this.labelRetentionPeriod.Left = 8.114F;
            this.labelRetentionPeriod.Name = "labelRetentionPeriod";
            this.labelRetentionPeriod.Style = "font-weight: bold; text-align: center";
            this.labelRetentionPeriod.Text = "Track \r\nInv?";
            this.labelRetentionPeriod.Top = 0.094F;
            this.labelRetentionPeriod.Width = 0.761F;
            // 
            // labelAvailableFrom
            // 
            this.labelAvailableFrom.Height = 0.323F;
            this.labelAvailableFrom.HyperLink = null;
            this.labelAvailableFrom.Left = 8.923F;
            this.labelAvailableFrom.Name = "labelAvailableFrom";
            this.labelAvailableFrom.Style = "font-weight: bold; text-align: center";
            this.labelAvailableFrom.Text = "Available From";
            this.labelAvailableFrom.Top = 0.094F;
            this.labelAvailableFrom.Width = 0.761F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 2.539F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.417F;
            this.line2.Width = 0.7549999F;
            this.line2.X1 = 2.539F;
            this.line2.X2 = 3.294F;
            this.line2.Y1 = 0.417F;
            this.line2.Y2 = 0.417F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.928F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.417F;
            this.line3.Width = 1.541F;
            this.line3.X1 = 0.928F;
            this.line3.X2 = 2.469F;
            this.line3.Y1 = 0.417F;
            this.line3.Y2 = 0.417F;
            // 
            // line5
            // 
            this.line5.Height = 8.940697E-08F;
            this.line5.Left = 5.562F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.417F;
            this.line5.Width = 0.7609992F;
            this.line5.X1 = 5.562F;
            this.line5.X2 = 6.322999F;
            this.line5.Y1 = 0.417F;
            this.line5.Y2 = 0.4170001F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 8.114F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.417F;
            this.line6.Width = 0.7600002F;
            this.line6.X1 = 8.114F;
            this.line6.X2 = 8.874001F;
            this.line6.Y1 = 0.417F;
            this.line6.Y2 = 0.417F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 8.923F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.417F;
            this.line7.Width = 0.7609997F;
            this.line7.X1 = 8.923F;
            this.line7.X2 = 9.684F;
            this.line7.Y1 = 0.417F;
            this.line7.Y2 = 0.417F;
            // 
            // labelAvailableThru
            // 
            this.labelAvailableThru.Height = 0.323F;
            this.labelAvailableThru.HyperLink = null;
            this.labelAvailableThru.Left = 9.739F;
            this.labelAvailableThru.Name = "labelAvailableThru";
            this.labelAvailableThru.Style = "font-weight: bold; text-align: center";
            this.labelAvailableThru.Text = "Available Thru";
            this.labelAvailableThru.Top = 0.094F;
            this.labelAvailableThru.Width = 0.7610006F;
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 9.739F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.417F;
            this.line8.Width = 0.7609997F;
            this.line8.X1 = 9.739F;
            this.line8.X2 = 10.5F;
            this.line8.Y1 = 0.417F;
            this.line8.Y2 = 0.417F;
            // 
            // labelLocalPointsValue
            // 
            this.labelLocalPointsValue.Height = 0.323F;
            this.labelLocalPointsValue.HyperLink = null;
            this.labelLocalPointsValue.Left = 7.196F;
            this.labelLocalPointsValue.Name = "labelLocalPointsValue";
            this.labelLocalPointsValue.Style = "font-weight: bold; text-align: center";
            this.labelLocalPointsValue.Text = "Fulfilled\r\nBy";
            this.labelLocalPointsValue.Top = 0.094F;
            this.labelLocalPointsValue.Width = 0.8650001F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 7.196F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.417F;
            this.line9.Width = 0.8650007F;
            this.line9.X1 = 7.196F;
            this.line9.X2 = 8.061001F;
            this.line9.Y1 = 0.417F;
            this.line9.Y2 = 0.417F;
            // 
            // labelSeniorsOnly
            // 
            this.labelSeniorsOnly.Height = 0.188F;
            this.labelSeniorsOnly.HyperLink = null;
            this.labelSeniorsOnly.Left = 6.373F;
            this.labelSeniorsOnly.Name = "labelSeniorsOnly";
            this.labelSeniorsOnly.Style = "font-weight: bold; text-align: center";
            this.labelSeniorsOnly.Text = "Limit";
            this.labelSeniorsOnly.Top = 0.24F;
            this.labelSeniorsOnly.Width = 0.761F;
            // 
            // line10
            // 
            this.line10.Height = 2.086163E-07F;
            this.line10.Left = 6.373F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0.417F;
            this.line10.Width = 0.7609997F;
            this.line10.X1 = 6.373F;
            this.line10.X2 = 7.134F;
            this.line10.Y1 = 0.417F;
            this.line10.Y2 = 0.4170002F;
            // 
            // label1
            // 
            this.label1.Height = 0.323F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Style = "font-weight: bold; text-align: center";
            this.label1.Text = "Achievement Sponsor";
            this.label1.Top = 0.094F;
            this.label1.Width = 0.8750001F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.417F;
            this.line4.Width = 0.8750001F;
            this.line4.X1 = 0F;
            this.line4.X2 = 0.8750001F;
            this.line4.Y1 = 0.417F;
            this.line4.Y2 = 0.417F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 3.312F;
            this.label2.Name = "label2";
            this.label2.Style = "font-weight: bold";
            this.label2.Text = "Award Name";
            this.label2.Top = 0.217F;
            this.label2.Width = 2.24F;
            // 
            // line11
            // 
            this.line11.Height = 0F;
            this.line11.Left = 3.364F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.417F;
            this.line11.Width = 2.188F;
            this.line11.X1 = 3.364F;
            this.line11.X2 = 5.552F;
            this.line11.Y1 = 0.417F;
            this.line11.Y2 = 0.417F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelTotalAwards,
            this.textTotalAwards});
            this.groupFooter1.Height = 0.34375F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // labelTotalAwards
            // 
            this.labelTotalAwards.Height = 0.188F;
            this.labelTotalAwards.HyperLink = null;
            this.labelTotalAwards.Left = 0F;
            this.labelTotalAwards.Name = "labelTotalAwards";
            this.labelTotalAwards.Style = "font-weight: bold; text-align: left";
            this.labelTotalAwards.Text = "Total awards all sponsors:";
            this.labelTotalAwards.Top = 0.125F;
            this.labelTotalAwards.Width = 1.625F;
            // 
            // textTotalAwards
            // 
            this.textTotalAwards.DataField = "AwardName";
            this.textTotalAwards.Height = 0.188F;
            this.textTotalAwards.Left = 1.625F;
            this.textTotalAwards.Name = "textTotalAwards";
            this.textTotalAwards.Style = "font-weight: bold; text-align: left";
            this.textTotalAwards.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
            this.textTotalAwards.SummaryGroup = "groupHeader1";
            this.textTotalAwards.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textTotalAwards.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GroupTotal;
            this.textTotalAwards.Text = "textTotalAwards";
            this.textTotalAwards.Top = 0.125F;
            this.textTotalAwards.Width = 0.8749999F;
            // 
            // AwardListingReport
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.25F;
            this.PageSettings.Margins.Left = 0.25F;
            this.PageSettings.Margins.Right = 0.25F;
            this.PageSettings.Margins.Top = 0.25F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: " +
                        "Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.AwardListingReportFetchData);
            ((System.ComponentModel.ISupportInitialize)(this.textNationalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAvailableFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAwardTrackInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAvailableThru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFulfilledBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLimitName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAwardName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAwardSponsor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAchievementName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAchievementSponsor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSponsor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNationalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelRetentionPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAvailableFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAvailableThru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLocalPointsValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSeniorsOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalAwards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalAwards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
