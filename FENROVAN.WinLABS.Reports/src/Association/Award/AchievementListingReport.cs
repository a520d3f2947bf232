/*
 * Builds an achievement listing from a SQL query and prints each achievement with its sponsor
 * name, national code, seniors flag, points, retention period and availability dates. The
 * constructor lays out the designer sections, wires the event handlers and registers the filter,
 * connection string, title and sort choice, but runs no query. At ReportStart the query is
 * assembled from a fixed field list, a sponsor join, the fixed and user criteria and the chosen
 * sort key, and its result becomes the DataSource. While rows print,
 * AchievementListingReportFetchData and DetailFormat share _currentSponsor and _previousSponsor to
 * decide whether each row shows its sponsor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reports.Entities;
using static FENROVAN.Data;

namespace FENROVAN.WinLABS.Reports.Association.Award
{
    /// <summary>
    /// Lists achievements with their sponsor, showing each sponsor name once per consecutive run of
    /// rows.
    /// </summary>
    [ReportInfo(RootCategory = "Association", ReportCategory = "Award", ReportName = "Achievement Listing", ReportPath = "FENROVAN.WinLABS.Reports.Association.Award.AchievementListingReport", Title = "Achievement Listing", SortOrder = 0, Status = ReportStatus.Active)]
    public class AchievementListingReport : ReportBase
    {
        /// <summary>
        /// One filter instance serves the whole report. It is added to ReportFilters at
        /// construction and later supplies both the criteria display list and the SQL filter list,
        /// so the two describe the same selections.
        /// </summary>
        private readonly AchievementListingFilter _achievementListingFilter;
        /// <summary>
        /// Sponsor of the row being formatted. FetchData sets it, and DetailFormat may clear it
        /// before the text box is filled.
        /// </summary>
        private string _currentSponsor;
        /// <summary>
        /// Last sponsor name actually printed, the value each new row's sponsor is compared
        /// against.
        /// </summary>
        private string _previousSponsor;

        /// <summary>
        /// Filters and sort options are registered here at construction, before ReportStart, so
        /// they are in place before the run. The query itself is built only when the report starts.
        /// </summary>
        public AchievementListingReport(string connectionString)
        {
            InitializeComponent();
            ReportStart += AchievementListingReportStart;
            _achievementListingFilter = new AchievementListingFilter();
            InitializeReport(connectionString);
        }

        /// <summary>
        /// Runs once per report run. The criteria display and LoadData both read
        /// _achievementListingFilter here, so a change to the filter between construction and the
        /// run is reflected in both.
        /// </summary>
        private void AchievementListingReportStart(object sender, EventArgs e)
        {
            GetSelectionCriteriaDisplay();
            LoadPageSettings(PageOrientation.Portrait, .25F, SupportedFonts.TimesNewRoman, .17F);
            RowBackgroundUtility.Style = RowBackgroundStyle.OddFiveRow;
            LoadHeader(reportHeader1);
            // Sponsor state is reset before the data source is loaded and any row is fetched.
            InitializeLocalVariables();
            LoadData();
            LoadFooter(pageFooter, 0F);
        }

        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _achievementListingFilter.GetSelectionCriteriaDisplayList();
        }

        /// <summary>
        /// Both are cleared at each run start so a rerun shows the first sponsor again instead of
        /// comparing against the last run's final sponsor.
        /// </summary>
        private void InitializeLocalVariables()
        {
            _currentSponsor = string.Empty;
            _previousSponsor = string.Empty;
        }

        private void LoadData()
        {
            // The aliases are the field names the layout binds to: FetchData reads Sponsor, and
            // the detail text boxes use Name, NationalCode, Seniors, LocalPointsValue,
            // RetentionPeriod, AvailableFrom and AvailableThru. Renaming an alias breaks those
            // bindings. A stored date of 1/1/1900 comes back as NULL instead of that date.
            var queryFieldList = new List<string>
                                 {
                                     "a.Sponsor as SponsorCode",
                                     "s.Name as Sponsor",
                                     "a.Name as Name",
                                     "a.NationalCode",
                                     "a.Seniors",
                                     "a.LocalPointsValue",
                                     "a.RetentionPeriod",
                                     "CASE a.AvailableFrom WHEN '1/1/1900' THEN NULL ELSE a.AvailableFrom END as AvailableFrom",
                                     "CASE a.AvailableThru WHEN '1/1/1900' THEN NULL ELSE a.AvailableThru END as AvailableThru"               
                                 };

            // Because this is an inner join, an achievement whose Sponsor code has no matching
            // Choice row in collection 'WS' is left out of the listing entirely.
            const string queryBody = @"FROM Achievement a 
                            INNER JOIN Choice s on a.Sponsor = s.Code";

            // Limits the Choice rows joined for sponsor names to collection 'WS'.
            var queryCriteriaList = new List<string>
                                    {
                                        "s.Collection = 'WS'"
                                    };

            // User-selected filter criteria are appended after the fixed collection criterion.
            queryCriteriaList.AddRange(_achievementListingFilter.GetFilterList());

            // The ORDER BY comes from the chosen sort option's key, which is raw SQL text.
            var orderList = new List<string>
                                {
                                    ReportOption.SortOption.Key
                                };

            QueryHelper.Load(queryFieldList,
                             queryBody,
                             queryCriteriaList,
                             orderList);

            // ConnectionString was stored during construction. The SQL text is whatever
            // QueryHelper produces from the four lists just loaded into it.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        /// <summary>
        /// Called from the constructor after InitializeComponent, so the connection string, filter,
        /// title and sort list exist before any run starts.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            InitializeAchievementListingFilter();
            LoadReportOptions(Title);
            LoadSortOptions();
        }

        private void InitializeAchievementListingFilter()
        {
            ReportFilters.Add(_achievementListingFilter);
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
        }

        private void LoadSortOptions()
        {
            // The only sort option puts sponsor name first, which the sponsor blanking in
            // DetailFormat depends on. a.ID breaks ties between equal names so the order is
            // deterministic.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
                                               {
                                                    new KeyValuePair<string, string>("s.Name, a.Name, a.ID", "Sponsor, Achievement Name")
                                               };
        }

        /// <summary>
        /// Runs for each record before that record's detail Format, so DetailFormat always sees the
        /// sponsor of the row it is printing.
        /// </summary>
        private void AchievementListingReportFetchData(object sender, FetchEventArgs args)
        {
            _currentSponsor = ObjectToString(Fields["Sponsor"].Value);
        }

        /// <summary>
        /// Hides the sponsor on every row after the first of its run, so rows sponsored A, A, B
        /// print "A", blank, "B". This only groups correctly while rows arrive ordered by sponsor
        /// name. Clearing _currentSponsor leaves _previousSponsor holding the last name shown, and
        /// the next FetchData sets the current name again.
        /// </summary>
        private void DetailFormat(object sender, EventArgs e)
        {
            // string.Equals here is ordinal and case-sensitive, so "Acme" and "ACME" count as
            // different sponsors. For sponsors A, A, B, with _previousSponsor starting empty: on
            // row 1, A differs from empty, so _previousSponsor becomes A and A prints. On row 2, A
            // equals A, so the name is cleared and the cell is blank. On row 3, B differs, so
            // _previousSponsor becomes B and B prints.
            if (_currentSponsor.Equals(_previousSponsor))
            {
                _currentSponsor = string.Empty;
            }
            else
            {
                _previousSponsor = _currentSponsor;
            }

            textBoxSponsor.Text = _currentSponsor;
            // Called once per formatted detail row, so the background pattern follows the
            // OddFiveRow style set at ReportStart in row order.
            detail.BackColor = RowBackgroundUtility.GetBackColor();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textNationalCode;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAvailableFrom;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxRetentionPeriod;
        /// <summary>
        /// The layout below sets no DataField on this header, and RepeatStyle OnPage repeats its
        /// column headings on each page. The Count subtotal in groupFooter1 is scoped to this
        /// group.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAvailableThru;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxLocalPointsValue;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSeniorsOnly;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        /// <summary>
        /// Its Count summary is scoped to groupHeader1 and prints beside the "Total achievements
        /// listed:" label in groupFooter1.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTotalAchievements;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        /// <summary>
        /// Has no DataField, so its text comes only from DetailFormat. Binding it to Sponsor would
        /// defeat the blanking of repeated sponsor names.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSponsor;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelName;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSponsor;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelNationalCode;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelRetentionPeriod;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAvailableFrom;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAvailableThru;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelLocalPointsValue;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSeniorsOnly;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        /// <summary>
        /// Designer layout, called first in the constructor. Besides placing controls, it hooks
        /// detail.Format to DetailFormat and FetchData to AchievementListingReportFetchData, which
        /// is how the sponsor blanking runs. The designer's margins and orientation may be
        /// overridden by LoadPageSettings at ReportStart.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AchievementListingReport));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textNationalCode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAvailableFrom = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxRetentionPeriod = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAvailableThru = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxLocalPointsValue = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxSeniorsOnly = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxSponsor = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBoxTotalAchievements = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNationalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAvailableFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRetentionPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAvailableThru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLocalPointsValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSeniorsOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSponsor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSponsor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNationalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelRetentionPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAvailableFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAvailableThru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLocalPointsValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSeniorsOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalAchievements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxName,
            this.textNationalCode,
            this.textBoxAvailableFrom,
            this.textBoxRetentionPeriod,
            this.textBoxAvailableThru,
            this.textBoxLocalPointsValue,
            this.textBoxSeniorsOnly,
            this.textBoxSponsor});
            this.detail.Height = 0.2208333F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // textBoxName
            // 
            this.textBoxName.DataField = "Name";
            this.textBoxName.Height = 0.2F;
            this.textBoxName.Left = 0.938F;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Text = "textBoxName";
            this.textBoxName.Top = 0F;
            this.textBoxName.Width = 2.021F;
            // 
            // textNationalCode
            // 
            this.textNationalCode.DataField = "NationalCode";
            this.textNationalCode.Height = 0.2F;
            this.textNationalCode.Left = 3.062F;
            this.textNationalCode.Name = "textNationalCode";
            this.textNationalCode.Text = "textNationalCode";
            this.textNationalCode.Top = 0F;
            this.textNationalCode.Width = 0.7510002F;
            // 
            // textBoxAvailableFrom
            // 
            this.textBoxAvailableFrom.DataField = "AvailableFrom";
            this.textBoxAvailableFrom.Height = 0.2F;
            this.textBoxAvailableFrom.Left = 6.423F;
            this.textBoxAvailableFrom.Name = "textBoxAvailableFrom";
            this.textBoxAvailableFrom.OutputFormat = resources.GetString("textBoxAvailableFrom.OutputFormat");
            this.textBoxAvailableFrom.Style = "text-align: center";
            this.textBoxAvailableFrom.Text = "textBoxAvailableFrom";
            this.textBoxAvailableFrom.Top = 0F;
            this.textBoxAvailableFrom.Width = 0.7610002F;
            // 
            // textBoxRetentionPeriod
            // 
            this.textBoxRetentionPeriod.DataField = "=RetentionPeriod + \" Years\"";
            this.textBoxRetentionPeriod.Height = 0.2F;
            this.textBoxRetentionPeriod.Left = 5.614F;
            this.textBoxRetentionPeriod.Name = "textBoxRetentionPeriod";
            this.textBoxRetentionPeriod.Style = "text-align: center";
            this.textBoxRetentionPeriod.Text = "textBoxRetentionPeriod";
            this.textBoxRetentionPeriod.Top = 0F;
            this.textBoxRetentionPeriod.Width = 0.7610002F;
            // 
            // textBoxAvailableThru
            // 
            this.textBoxAvailableThru.DataField = "AvailableThru";
            this.textBoxAvailableThru.Height = 0.2F;
            this.textBoxAvailableThru.Left = 7.239F;
            this.textBoxAvailableThru.Name = "textBoxAvailableThru";
            this.textBoxAvailableThru.OutputFormat = resources.GetString("textBoxAvailableThru.OutputFormat");
            this.textBoxAvailableThru.Style = "text-align: center";
            this.textBoxAvailableThru.Text = "textBoxAvailableThru";
            this.textBoxAvailableThru.Top = 0F;
            this.textBoxAvailableThru.Width = 0.7609997F;
            // 
            // textBoxLocalPointsValue
            // 
            this.textBoxLocalPointsValue.DataField = "LocalPointsValue";
            this.textBoxLocalPointsValue.Height = 0.2F;
            this.textBoxLocalPointsValue.Left = 4.696F;
            this.textBoxLocalPointsValue.Name = "textBoxLocalPointsValue";
            this.textBoxLocalPointsValue.Style = "text-align: center";
            this.textBoxLocalPointsValue.Text = "textBoxLocalPointsValue";
            this.textBoxLocalPointsValue.Top = 0F;
            this.textBoxLocalPointsValue.Width = 0.8649998F;
            // 
            // textBoxSeniorsOnly
            // 
            this.textBoxSeniorsOnly.DataField = "=Seniors = \"False\" ? \"\" :\"X\"";
            this.textBoxSeniorsOnly.Height = 0.2F;
            this.textBoxSeniorsOnly.Left = 3.873F;
            this.textBoxSeniorsOnly.Name = "textBoxSeniorsOnly";
            this.textBoxSeniorsOnly.Style = "text-align: center";
            this.textBoxSeniorsOnly.Text = "textSeniorsOnly";
            this.textBoxSeniorsOnly.Top = 0F;
            this.textBoxSeniorsOnly.Width = 0.7609999F;
            // 
            // textBoxSponsor
            // 
            this.textBoxSponsor.Height = 0.2F;
            this.textBoxSponsor.Left = 0.01F;
            this.textBoxSponsor.Name = "textBoxSponsor";
            this.textBoxSponsor.Text = "textBoxSponsor";
            this.textBoxSponsor.Top = 0F;
            this.textBoxSponsor.Width = 0.8650001F;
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
            this.line10});
            this.groupHeader1.Height = 0.5520833F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // labelName
            // 
            this.labelName.Height = 0.2F;
            this.labelName.HyperLink = null;
            this.labelName.Left = 0.938F;
            this.labelName.Name = "labelName";
            this.labelName.Style = "font-weight: bold";
            this.labelName.Text = "Achievement Name";
            this.labelName.Top = 0.312F;
            this.labelName.Width = 2.021F;
            // 
            // labelSponsor
            // 
            this.labelSponsor.Height = 0.2F;
            this.labelSponsor.HyperLink = null;
            this.labelSponsor.Left = 1.192093E-07F;
            this.labelSponsor.Name = "labelSponsor";
            this.labelSponsor.Style = "font-weight: bold";
            this.labelSponsor.Text = "Sponsor";
            this.labelSponsor.Top = 0.312F;
            this.labelSponsor.Width = 0.875F;
            // 
            // labelNationalCode
            // 
            this.labelNationalCode.Height = 0.323F;
            this.labelNationalCode.HyperLink = null;
            this.labelNationalCode.Left = 3.052F;
            this.labelNationalCode.Name = "labelNationalCode";
            this.labelNationalCode.Style = "font-weight: bold; text-align: center";
            this.labelNationalCode.Text = "National Code";
            this.labelNationalCode.Top = 0.189F;
            this.labelNationalCode.Width = 0.761F;
            // 
            // labelRetentionPeriod
            // 
            this.labelRetentionPeriod.Height = 0.323F;
            this.labelRetentionPeriod.HyperLink = null;
            this.labelRetentionPeriod.Left = 5.614001F;
            this.labelRetentionPeriod.Name = "labelRetentionPeriod";
            this.labelRetentionPeriod.Style = "font-weight: bold; text-align: center";
            this.labelRetentionPeriod.Text = "Retention Period";
            this.labelRetentionPeriod.Top = 0.189F;
            this.labelRetentionPeriod.Width = 0.761F;
            // 
            // labelAvailableFrom
            // 
            this.labelAvailableFrom.Height = 0.323F;
            this.labelAvailableFrom.HyperLink = null;
            this.labelAvailableFrom.Left = 6.423F;
            this.labelAvailableFrom.Name = "labelAvailableFrom";
            this.labelAvailableFrom.Style = "font-weight: bold; text-align: center";
            this.labelAvailableFrom.Text = "Available From";
            this.labelAvailableFrom.Top = 0.189F;
            this.labelAvailableFrom.Width = 0.761F;
            // 
            // line2
            // 
            this.line2.Height = 1.192093E-07F;
            this.line2.Left = 5.960465E-07F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.5119999F;
            this.line2.Width = 0.8749995F;
            this.line2.X1 = 5.960465E-07F;
            this.line2.X2 = 0.8750001F;
            this.line2.Y1 = 0.5119999F;
            this.line2.Y2 = 0.512F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.938F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.512F;
            this.line3.Width = 2.021F;
            this.line3.X1 = 0.938F;
            this.line3.X2 = 2.959F;
            this.line3.Y1 = 0.512F;
            this.line3.Y2 = 0.512F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 3.062F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.512F;
            this.line5.Width = 0.760999F;
            this.line5.X1 = 3.062F;
            this.line5.X2 = 3.822999F;
            this.line5.Y1 = 0.512F;
            this.line5.Y2 = 0.512F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 5.614001F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.512F;
            this.line6.Width = 0.7600002F;
            this.line6.X1 = 5.614001F;
            this.line6.X2 = 6.374001F;
            this.line6.Y1 = 0.512F;
            this.line6.Y2 = 0.512F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 6.423F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.512F;
            this.line7.Width = 0.7610002F;
            this.line7.X1 = 6.423F;
            this.line7.X2 = 7.184F;
            this.line7.Y1 = 0.512F;
            this.line7.Y2 = 0.512F;
            // 
            // labelAvailableThru
            // 
            this.labelAvailableThru.Height = 0.323F;
            this.labelAvailableThru.HyperLink = null;
            this.labelAvailableThru.Left = 7.239F;
            this.labelAvailableThru.Name = "labelAvailableThru";
            this.labelAvailableThru.Style = "font-weight: bold; text-align: center";
            this.labelAvailableThru.Text = "Available Thru";
            this.labelAvailableThru.Top = 0.189F;
            this.labelAvailableThru.Width = 0.7610006F;
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 7.239F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.512F;
            this.line8.Width = 0.7610002F;
            this.line8.X1 = 7.239F;
            this.line8.X2 = 8F;
            this.line8.Y1 = 0.512F;
            this.line8.Y2 = 0.512F;
            // 
            // labelLocalPointsValue
            // 
            this.labelLocalPointsValue.Height = 0.323F;
            this.labelLocalPointsValue.HyperLink = null;
            this.labelLocalPointsValue.Left = 4.696F;
            this.labelLocalPointsValue.Name = "labelLocalPointsValue";
            this.labelLocalPointsValue.Style = "font-weight: bold; text-align: center";
            this.labelLocalPointsValue.Text = "Local Points Value";
            this.labelLocalPointsValue.Top = 0.189F;
            this.labelLocalPointsValue.Width = 0.865F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 4.696F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.512F;
            this.line9.Width = 0.8649998F;
            this.line9.X1 = 4.696F;
            this.line9.X2 = 5.561F;
            this.line9.Y1 = 0.512F;
            this.line9.Y2 = 0.512F;
            // 
            // labelSeniorsOnly
            // 
            this.labelSeniorsOnly.Height = 0.323F;
            this.labelSeniorsOnly.HyperLink = null;
            this.labelSeniorsOnly.Left = 3.863F;
            this.labelSeniorsOnly.Name = "labelSeniorsOnly";
            this.labelSeniorsOnly.Style = "font-weight: bold; text-align: center";
            this.labelSeniorsOnly.Text = "Seniors Only?";
            this.labelSeniorsOnly.Top = 0.189F;
            this.labelSeniorsOnly.Width = 0.761F;
            // 
            // line10
            // 
            this.line10.Height = 2.980232E-07F;
            this.line10.Left = 3.873F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0.512F;
            this.line10.Width = 0.7609999F;
            this.line10.X1 = 3.873F;
            this.line10.X2 = 4.634F;
            this.line10.Y1 = 0.512F;
            this.line10.Y2 = 0.5120003F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxTotalAchievements,
            this.label1});
            this.groupFooter1.Height = 0.3125F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // textBoxTotalAchievements
            // 
            this.textBoxTotalAchievements.DataField = "RetentionPeriod";
            this.textBoxTotalAchievements.DistinctField = "RetentionPeriod";
            this.textBoxTotalAchievements.Height = 0.2F;
            this.textBoxTotalAchievements.Left = 1.781F;
            this.textBoxTotalAchievements.Name = "textBoxTotalAchievements";
            this.textBoxTotalAchievements.Style = "color: Black; font-weight: bold; ddo-char-set: 1";
            this.textBoxTotalAchievements.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
            this.textBoxTotalAchievements.SummaryGroup = "groupHeader1";
            this.textBoxTotalAchievements.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBoxTotalAchievements.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBoxTotalAchievements.Text = "textBoxTotalAchievements";
            this.textBoxTotalAchievements.Top = 0.104F;
            this.textBoxTotalAchievements.Width = 1.385F;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.01F;
            this.label1.Name = "label1";
            this.label1.Style = "font-weight: bold; ddo-char-set: 1";
            this.label1.Text = "Total achievements listed:";
            this.label1.Top = 0.112F;
            this.label1.Width = 1.625F;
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
            // pageHeader
            // 
            this.pageHeader.CanShrink = true;
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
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
            // AchievementListingReport
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.25F;
            this.PageSettings.Margins.Left = 0.25F;
            this.PageSettings.Margins.Right = 0.25F;
            this.PageSettings.Margins.Top = 0.25F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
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
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.AchievementListingReportFetchData);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNationalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAvailableFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRetentionPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAvailableThru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLocalPointsValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSeniorsOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSponsor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSponsor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNationalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelRetentionPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAvailableFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAvailableThru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLocalPointsValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSeniorsOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalAchievements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
