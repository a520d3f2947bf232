/*
 * Builds a landscape section report of bowlers whose average changed by at least a chosen amount
 * from a previous season to the current one. The constructor lays out the designer controls,
 * creates the bowler and average filters and registers them, and report start then loads the
 * selection criteria, page settings, header, data and footer in that order. LoadData turns the
 * filters' state into one SQL query that joins an average function twice, once per season, and
 * puts the result in DataSource. As rows print, FetchData formats names, addresses, gender and
 * averages while the other text boxes bind through DataField. HeaderFormat rewrites the two
 * average column headings from the chosen year ranges.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reports.Utilities;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports
{
    /// <summary>
    /// Summary description for MostImprovedAveragesReport.
    /// </summary>
    [ReportInfo(RootCategory = "Association", ReportCategory = "Average", ReportName = "Most Improved Averages", ReportPath = "FENROVAN.WinLABS.Reports.MostImprovedAveragesReport", Title = "Most Improved Averages", SortOrder = 2, Status = ReportStatus.Released)]
    public class MostImprovedAveragesReport : ReportBase
    {
        #region Fields

        /// <summary>
        /// Created with the active-and-inactive bowler type, configured and registered by
        /// InitializeBowlerFilter, then read at report start for WHERE conditions and
        /// selection-criteria text.
        /// </summary>
        private readonly BowlerFilter _bowlerFilter;
        /// <summary>
        /// Holds the book or composite choice, minimum games, season, both years and the change
        /// threshold; read by LoadData, ConfigureAverageJoins and HeaderFormat.
        /// </summary>
        private readonly AverageFilter _averageFilter;

        /// <summary>
        /// Sections and controls below are created and placed in InitializeComponent; code only
        /// changes the average headings and the unbound detail text boxes.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelName;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblCurrentYearAverage;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNationalID;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAddress;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCityState;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZip;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEveningPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAge;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGender;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAverage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPYAverage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtChange;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPreYearAverage;

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent has to run first, because the font and height utilities work on
        /// Sections and detail, which it creates. The filters are built before InitializeReport
        /// because that method configures and registers them.
        /// </summary>
        public MostImprovedAveragesReport(string connectionString)
        {
            InitializeComponent();
            // FetchData and the page header Format handler are wired inside InitializeComponent;
            // only the start handler is attached here.
            ReportStart += MostImprovedAveragesReportStart;

            //Set the control required for sectional reports that will set the font for all the labels
            FontUtility.SetFont(Sections, SupportedFonts.TimesNewRoman);
            // Overrides the detail height set in the designer, so rows print at a fixed 0.17.
            ControlLayoutUtility.EnsureSectionHeightIs(detail, 0.17f);

            _bowlerFilter = new BowlerFilter(BowlerFilterType.ShowBowlerMemberBothActiveInactive);
            _averageFilter = new AverageFilter();

            InitializeReport(connectionString);
        }

        #endregion

        #region Events

        /// <summary>
        /// The query is built when the report starts, so it uses the filter values at run time, not
        /// the defaults set in the constructor.
        /// </summary>
        private void MostImprovedAveragesReportStart(object sender, EventArgs e)
        {
            // The criteria list is stored on ReportOption before the header is loaded.
            GetSelectionCriteriaDisplay();
            // Landscape with 0.25 margins, matching the 10.5 print width set in the designer.
            LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape, 0.25f, SupportedFonts.TimesNewRoman, .17f);
            LoadHeader(reportHeader1);
            // DataSource must be set here, before any rows are fetched, because FetchData casts it
            // to a DataTable.
            LoadData();
            LoadFooter(pageFooter);
        }

        #endregion

        #region Methods

        /// <summary>
        /// The average filter's items come first and the bowler filter's items are appended after
        /// them; the combined list replaces ReportOption.SelectionCriteriaDisplayList.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            var selectionCriteriaDisplayList = _averageFilter.GetSelectionCriteriaDisplayList(true, false, false);
            selectionCriteriaDisplayList.AddRange(_bowlerFilter.GetSelectionCriteriaDisplayList());
            ReportOption.SelectionCriteriaDisplayList = selectionCriteriaDisplayList;
        }

        /// <summary>
        /// Builds the field list, FROM clause, WHERE list and ORDER BY, loads them into QueryHelper
        /// and runs the resulting text against ConnectionString.
        /// </summary>
        private void LoadData()
        {
            // Age is worked out in SQL as of AgeAsOf, which is embedded as a quoted literal,
            // rather than as of today.
            var age = string.Format("dbo.fn_GetAge(p.BirthDate, '{0}') as Age ", AgeAsOf);

            // NationalID is shown by txtNationalID, and the separate prefix and suffix stay in the
            // list because the sort keys name them. The name parts are read one by one in
            // FetchData.
            var fields = new List<string>
                             {
                                 "p.ID as PersonID", 
                                 "p.LastName",
                                 "p.FirstName",
                                 "p.MiddleInit",
                                 "p.Lineage",
                                 "p.NationalIDPrefix",
                                 "p.NationalIDSuffix",
                                 "CONCAT(p.NationalIDPrefix, '-', p.NationalIDSuffix) as NationalID",
                                 "p.Address1",
                                 "p.Address2",
                                 "p.City",
                                 "p.State",
                                 "p.Zip",
                                 "p.EveningPhone",
                                 age,
                                 "p.Gender",
                                 "Average.Average",
                                 "PreviousYearAverage.Average as PreviousYearsAverage",
                                 "Average.Average - PreviousYearAverage.Average as Change"
                             };

            // Slot {0} gets the current-year join and slot {1} the previous-year join, which the
            // aliases Average and PreviousYearAverage in the field list and WHERE clause depend
            // on.
            var table =
                @"FROM Person p
                            LEFT OUTER JOIN BowlerMembership bm ON p.PrimaryMembershipID = bm.ID
                            INNER JOIN BowlerAverage ba ON ba.PersonID = p.ID
                            {0} 
                            {1}";

            var currentYearJoin = ConfigureAverageJoins(true);

            var previousYearJoin = ConfigureAverageJoins(false);

            table = string.Format(table, currentYearJoin, previousYearJoin);

            // A null threshold is treated as 0, matching the default set in
            // InitializeAverageFilter.
            var averageChanged = _averageFilter.AverageChanged ?? 0;

            // The bowler and average filters add their own WHERE conditions; the change threshold
            // is appended last.
            var whereFilters = _bowlerFilter.GetFilterList(false);
            whereFilters.AddRange(_averageFilter.GetFilterList(false, true, true, true, false, true));
            // Either average being NULL makes the difference NULL, and a NULL comparison is never
            // true, so bowlers missing either year drop out even though both average joins are
            // LEFT. With the default of 0, only bowlers whose average held or rose are listed.
            // Example: current 185 and previous 178 give a Change of 7, which is kept for any
            // threshold up to 7.
            whereFilters.Add(string.Format("(Average.Average - PreviousYearAverage.Average) >= {0}", averageChanged));

            // The key is one of the ORDER BY strings from LoadSortOptions, picked by the user.
            var orderBys = new List<string> { ReportOption.SortOption.Key };

            // QueryHelper.ToString then renders the loaded parts as the query text.
            QueryHelper.Load(fields, table, whereFilters, orderBys, null, true);

            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        /// <summary>
        /// Builds the LEFT JOIN for one season's averages. The book or composite function, minimum
        /// games and season are shared by both calls, so the two years are measured the same way.
        /// </summary>
        private string ConfigureAverageJoins(bool isCurrentYear)
        {
            // IsBook picks the function name. Example: with IsBook true, no minimum, and the
            // previous year chosen, the join reads LEFT JOIN dbo.fn_BookAverages(0, '<season>')
            // PreviousYearAverage ON PreviousYearAverage.PersonID = p.ID AND
            // PreviousYearAverage.BowlingYear = <year>.
            var average = this._averageFilter.IsBook ? "fn_BookAverages" : "fn_CompositeAverages";
            // A null minimum is sent as 0 so the function call always gets a numeric argument.
            var minimumGames = this._averageFilter.MinimumGames ?? 0;
            var averageSeason = this._averageFilter.GetAverageSeason();
            // This alias must match the names used in LoadData's fields and change condition.
            var averageTableName = isCurrentYear ? "Average" : "PreviousYearAverage";
            var averageYear = isCurrentYear ? this._averageFilter.AverageYear : this._averageFilter.PreviousAverageYear;

            if (averageYear == null)
            {
                // With no year chosen, an empty-string literal fills the year slot. string.Format
                // renders a null argument as nothing, which would leave "BowlingYear = " with no
                // right-hand side and produce invalid SQL.
                return string.Format("LEFT JOIN dbo.{0}({1}, '{2}') {3} ON {3}.PersonID = p.ID AND {3}.BowlingYear = {4}", average, minimumGames, averageSeason, averageTableName, "''");
            }
            return string.Format("LEFT JOIN dbo.{0}({1}, '{2}') {3} ON {3}.PersonID = p.ID AND {3}.BowlingYear = {4}", average, minimumGames, averageSeason, averageTableName, averageYear);
        }

        /// <summary>
        /// The connection string is stored, options and sorts are loaded, and then the bowler
        /// filter is registered before the average filter, which sets their order in ReportFilters.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            // Shades alternating rows, starting with odd rows.
            RowBackgroundUtility.Style = RowBackgroundStyle.OddRow;
            InitializeBowlerFilter();
            InitializeAverageFilter();
        }

        /// <summary>
        /// Selection criteria are both enabled and shown, so the list built at report start is
        /// printed with the report.
        /// </summary>
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.EnableSelectionCriteria = true;
            ReportOption.ShowSelectionCriteria = true;
        }

        private void LoadSortOptions()
        {
            // Sort keys are raw ORDER BY text that names the aliases built in LoadData (Change,
            // LastName, NationalIDPrefix, ...). Renaming a field alias breaks these sorts.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
                                           {
                                               new KeyValuePair<string, string>("Change DESC, LastName, FirstName, MiddleInit, Lineage, NationalIDPrefix, NationalIDSuffix", "Change in Average, Bowler Name"),
                                               new KeyValuePair<string, string>("LastName, FirstName, MiddleInit, Lineage, NationalIDPrefix, NationalIDSuffix", "Bowler Name, Number"),
                                               new KeyValuePair<string, string>("NationalIDPrefix, NationalIDSuffix", "Bowler Number"),
                                           };
        }

        private void InitializeBowlerFilter()
        {
            // Every bowler is covered, active and inactive alike; suspended bowlers are excluded,
            // and the status choice is not offered.
            _bowlerFilter.ShowOneBowlerOrMember = false;
            _bowlerFilter.ShowAllBowlersOrMembers = true;
            _bowlerFilter.UseAllBowlersOrMembers = true;
            _bowlerFilter.ShowStatus = false;
            _bowlerFilter.IsBothActiveAndInactive = true;
            _bowlerFilter.IsBothMaleAndFemale = true;
            _bowlerFilter.ShowGender = true;
            _bowlerFilter.ShowAges = true;
            _bowlerFilter.ShowUnpaid = true;
            _bowlerFilter.ShowOptedOut = true;
            _bowlerFilter.ShowSuspended = true;
            _bowlerFilter.ShowDeceased = true;
            _bowlerFilter.ExcludeSuspended = true;
            // Adding the filter to ReportFilters exposes these settings to the user before the
            // report starts.
            ReportFilters.Add(_bowlerFilter);
        }

        /// <summary>
        /// Turns on the game format, year, average type, book and composite, change threshold and
        /// definition controls, then registers the filter.
        /// </summary>
        private void InitializeAverageFilter()
        {
            _averageFilter.ShowGameFormat = true;
            _averageFilter.ShowYearAverage = true;
            _averageFilter.ShowTypeOfAverage = true;
            _averageFilter.ShowCompositeAverage = true;
            _averageFilter.ShowBookAverage = true;
            // Book averages and a minimum change of 0 are the defaults until the user changes
            // them.
            _averageFilter.IsBook = true;
            _averageFilter.ShowBowlerAverageChanged = true;
            // 0 here lets bowlers whose average stayed the same appear until a higher threshold is
            // set.
            _averageFilter.AverageChanged = 0;
            _averageFilter.ShowDefinitionOfAverage = true;
            ReportFilters.Add(_averageFilter);
        }

        /// <summary>
        /// Runs once per fetched row and fills the text boxes that have no DataField.
        /// </summary>
        private void MostImprovedAveragesReportFetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            // The cast assumes LoadData left a DataTable in DataSource. With no rows there are no
            // field values to format.
            if (((DataTable)DataSource).Rows.Count == 0) return;

            // Columns that need formatting are filled here, while the rest use DataField binding.
            // DBNull.ToString() gives an empty string, so a missing part (such as MiddleInit)
            // stays blank.
            txtName.Text = FENROVAN.Data.GetLastNameFirst(Fields["FirstName"].Value.ToString(), Fields["MiddleInit"].Value.ToString(), Fields["LastName"].Value.ToString(), Fields["Lineage"].Value.ToString(), null);
            txtAddress.Text = FENROVAN.Data.ConcatWithNewLine(Fields["Address1"].Value.ToString(), Fields["Address2"].Value.ToString());
            txtCityState.Text = FENROVAN.Data.Concat(Fields["City"].Value.ToString(), Fields["State"].Value.ToString(), ", ");
            // The stored gender value is turned into display text by the helper, not bound
            // directly.
            txtGender.Text = FENROVAN.Data.GetGender(Fields["Gender"].Value.ToString());
            // Averages go through a formatting helper, but Change is bound raw through its
            // DataField.
            txtAverage.Text = FENROVAN.Data.GetAverageFromFieldsObject(Fields["Average"].Value);
            // The previous-year value is read through the PreviousYearsAverage alias from
            // LoadData.
            txtPYAverage.Text = FENROVAN.Data.GetAverageFromFieldsObject(Fields["PreviousYearsAverage"].Value);
        }

        /// <summary>
        /// Runs each time the page header formats. It replaces the designer's placeholder
        /// "Book\r\nAverage" with the chosen year range, then the average type, then "Average", one
        /// per line.
        /// </summary>
        private void HeaderFormat(object sender, EventArgs e)
        {

            // Both headings use the same average-type string, since one book or composite choice
            // drives both joins. Only the year range differs.
            var currentYearAverageDefinition = FENROVAN.Data.ConcatWithNewLine(_averageFilter.AverageYearRange, _averageFilter.GetAverageTypeString());
            lblCurrentYearAverage.Text = FENROVAN.Data.ConcatWithNewLine(currentYearAverageDefinition, "Average");

            var previousYearAverageDefinition = FENROVAN.Data.ConcatWithNewLine(_averageFilter.PreviousAverageYearRange, _averageFilter.GetAverageTypeString());
            lblPreYearAverage.Text = FENROVAN.Data.ConcatWithNewLine(previousYearAverageDefinition, "Average");
        }

        #endregion

        /// <summary>
        /// Adds no cleanup of its own and passes straight to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Creates every control, sets sizes and positions in inches, and adds the sections in
        /// order: report header, page header, detail, page footer and report footer. It also wires
        /// HeaderFormat and FetchData. The 10.5 print width is the 11-inch landscape width minus
        /// two 0.25 margins.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.Resources.ResourceManager(typeof(MostImprovedAveragesReport));
            pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            labelName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            lblCurrentYearAverage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            lblPreYearAverage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            txtName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtNationalID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtCityState = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtZip = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtEveningPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtAge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtGender = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtPYAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtChange = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)labelName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblCurrentYearAverage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblPreYearAverage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNationalID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAddress).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCityState).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtZip).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEveningPhone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAge).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtGender).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAverage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPYAverage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtChange).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // pageHeader
            // 
            pageHeader.CanShrink = true;
            pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                labelName, line2, line3, line5, line6, line9, line4, line7, label1, label2, label3,
                label4, label5, label6, label7, line8, line10, lblCurrentYearAverage, line11, line12,
                label10, lblPreYearAverage});
            pageHeader.Height = 0.5520833F;
            pageHeader.Name = "pageHeader";
            pageHeader.Format += new EventHandler(HeaderFormat);
            // 
            // labelName
            // 
            labelName.Height = 0.2F;
            labelName.HyperLink = null;
            labelName.Left = 0.01999977F;
            labelName.Name = "labelName";
            labelName.Style = "font-family: Times New Roman; font-weight: bold";
            labelName.Text = "Bowler Name";
            labelName.Top = 0.317F;
            labelName.Width = 1.178F;
            // 
            // line2
            // 
            line2.Height = 1.192093E-07F;
            line2.Left = 1.317F;
            line2.LineWeight = 1F;
            line2.Name = "line2";
            line2.Top = 0.489F;
            line2.Width = 0.7649981F;
            line2.X1 = 1.317F;
            line2.X2 = 2.081998F;
            line2.Y1 = 0.489F;
            line2.Y2 = 0.4890001F;
            // 
            // line3
            // 
            line3.Height = 2.086163E-07F;
            line3.Left = 0.04F;
            line3.LineWeight = 1F;
            line3.Name = "line3";
            line3.Top = 0.489F;
            line3.Width = 1.187F;
            line3.X1 = 0.04F;
            line3.X2 = 1.227F;
            line3.Y1 = 0.489F;
            line3.Y2 = 0.4890002F;
            // 
            // line5
            // 
            line5.Height = 2.086163E-07F;
            line5.Left = 2.24F;
            line5.LineWeight = 1F;
            line5.Name = "line5";
            line5.Top = 0.489F;
            line5.Width = 1.606997F;
            line5.X1 = 2.24F;
            line5.X2 = 3.846997F;
            line5.Y1 = 0.489F;
            line5.Y2 = 0.4890002F;
            // 
            // line6
            // 
            line6.Height = 2.086163E-07F;
            line6.Left = 7.637001F;
            line6.LineWeight = 1F;
            line6.Name = "line6";
            line6.Top = 0.489F;
            line6.Width = 0.5149984F;
            line6.X1 = 7.637001F;
            line6.X2 = 8.151999F;
            line6.Y1 = 0.489F;
            line6.Y2 = 0.4890002F;
            // 
            // line9
            // 
            line9.Height = 0F;
            line9.Left = 3.976F;
            line9.LineWeight = 1F;
            line9.Name = "line9";
            line9.Top = 0.489F;
            line9.Width = 1.281017F;
            line9.X1 = 3.976F;
            line9.X2 = 5.257017F;
            line9.Y1 = 0.489F;
            line9.Y2 = 0.489F;
            // 
            // line4
            // 
            line4.Height = 2.086163E-07F;
            line4.Left = 7.247F;
            line4.LineWeight = 1F;
            line4.Name = "line4";
            line4.Top = 0.489F;
            line4.Width = 0.3079929F;
            line4.X1 = 7.247F;
            line4.X2 = 7.554993F;
            line4.Y1 = 0.489F;
            line4.Y2 = 0.4890002F;
            // 
            // line7
            // 
            line7.Height = 0F;
            line7.Left = 6.175F;
            line7.LineWeight = 1F;
            line7.Name = "line7";
            line7.Top = 0.489F;
            line7.Width = 1.015001F;
            line7.X1 = 6.175F;
            line7.X2 = 7.190001F;
            line7.Y1 = 0.489F;
            line7.Y2 = 0.489F;
            // 
            // label1
            // 
            label1.Height = 0.2F;
            label1.HyperLink = null;
            label1.Left = 1.311F;
            label1.Name = "label1";
            label1.Style = "font-family: Times New Roman; font-weight: bold";
            label1.Text = "Number";
            label1.Top = 0.331F;
            label1.Width = 0.801F;
            // 
            // label2
            // 
            label2.Height = 0.2F;
            label2.HyperLink = null;
            label2.Left = 2.252F;
            label2.Name = "label2";
            label2.Style = "font-family: Times New Roman; font-weight: bold";
            label2.Text = "Address";
            label2.Top = 0.331F;
            label2.Width = 1.592F;
            // 
            // label3
            // 
            label3.Height = 0.2F;
            label3.HyperLink = null;
            label3.Left = 3.956998F;
            label3.Name = "label3";
            label3.Style = "font-family: Times New Roman; font-weight: bold";
            label3.Text = "City,State";
            label3.Top = 0.331F;
            label3.Width = 1.300002F;
            // 
            // label4
            // 
            label4.Height = 0.2F;
            label4.HyperLink = null;
            label4.Left = 6.16401F;
            label4.Name = "label4";
            label4.Style = "font-family: Times New Roman; font-weight: bold";
            label4.Text = "Evening Phone";
            label4.Top = 0.309F;
            label4.Width = 1.02599F;
            // 
            // label5
            // 
            label5.Height = 0.2F;
            label5.HyperLink = null;
            label5.Left = 7.240002F;
            label5.Name = "label5";
            label5.Style = "font-family: Times New Roman; font-weight: bold";
            label5.Text = "Age ";
            label5.Top = 0.331F;
            label5.Width = 0.3149976F;
            // 
            // label6
            // 
            label6.Height = 0.2F;
            label6.HyperLink = null;
            label6.Left = 5.337F;
            label6.Name = "label6";
            label6.Style = "font-family: Times New Roman; font-weight: bold";
            label6.Text = "Zip";
            label6.Top = 0.331F;
            label6.Width = 0.6649998F;
            // 
            // label7
            // 
            label7.Height = 0.2F;
            label7.HyperLink = null;
            label7.Left = 7.647988F;
            label7.Name = "label7";
            label7.Style = "font-family: Times New Roman; font-weight: bold";
            label7.Text = "Gender";
            label7.Top = 0.331F;
            label7.Width = 0.5040001F;
            // 
            // line8
            // 
            line8.Height = 1.192093E-07F;
            line8.Left = 5.337F;
            line8.LineWeight = 1F;
            line8.Name = "line8";
            line8.Top = 0.489F;
            line8.Width = 0.66501F;
            line8.X1 = 5.337F;
            line8.X2 = 6.00201F;
            line8.Y1 = 0.489F;
            line8.Y2 = 0.4890001F;
            // 
            // line10
            // 
            line10.Height = 1.192093E-07F;
            line10.Left = 8.21101F;
            line10.LineWeight = 1F;
            line10.Name = "line10";
            line10.Top = 0.489F;
            line10.Width = 0.6350012F;
            line10.X1 = 8.21101F;
            line10.X2 = 8.846011F;
            line10.Y1 = 0.489F;
            line10.Y2 = 0.4890001F;
            // 
            // lblCurrentYearAverage
            // 
            lblCurrentYearAverage.Height = 0.468F;
            lblCurrentYearAverage.HyperLink = null;
            lblCurrentYearAverage.Left = 8.222F;
            lblCurrentYearAverage.Name = "lblCurrentYearAverage";
            lblCurrentYearAverage.Style = "font-family: Times New Roman; font-weight: bold; text-align: center; vertical-align: bottom";
            lblCurrentYearAverage.Text = "Book\r\nAverage";
            lblCurrentYearAverage.Top = 0.031F;
            lblCurrentYearAverage.Width = 0.6339989F;
            // 
            // line11
            // 
            line11.Height = 8.940697E-08F;
            line11.Left = 8.996012F;
            line11.LineWeight = 1F;
            line11.Name = "line11";
            line11.Top = 0.485F;
            line11.Width = 0.6349983F;
            line11.X1 = 8.996012F;
            line11.X2 = 9.63101F;
            line11.Y1 = 0.485F;
            line11.Y2 = 0.4850001F;
            // 
            // line12
            // 
            line12.Height = 2.086163E-07F;
            line12.Left = 9.771011F;
            line12.LineWeight = 1F;
            line12.Name = "line12";
            line12.Top = 0.493F;
            line12.Width = 0.5149984F;
            line12.X1 = 9.771011F;
            line12.X2 = 10.28601F;
            line12.Y1 = 0.493F;
            line12.Y2 = 0.4930002F;
            // 
            // label10
            // 
            label10.Height = 0.2F;
            label10.HyperLink = null;
            label10.Left = 9.781012F;
            label10.Name = "label10";
            label10.Style = "font-family: Times New Roman; font-weight: bold";
            label10.Text = "Change";
            label10.Top = 0.335F;
            label10.Width = 0.454001F;
            // 
            // lblPreYearAverage
            // 
            lblPreYearAverage.Height = 0.468F;
            lblPreYearAverage.HyperLink = null;
            lblPreYearAverage.Left = 8.996F;
            lblPreYearAverage.Name = "lblPreYearAverage";
            lblPreYearAverage.Style = "font-family: Times New Roman; font-weight: bold; text-align: center; vertical-align: bottom";
            lblPreYearAverage.Text = "Book\r\nAverage";
            lblPreYearAverage.Top = 0.049F;
            lblPreYearAverage.Width = 0.6339989F;
            // 
            // detail
            // 
            detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                txtName, txtNationalID, txtAddress, txtCityState, txtZip, txtEveningPhone,
                txtAge, txtGender, txtAverage, txtPYAverage, txtChange});
            detail.Height = 0.2190001F;
            detail.Name = "detail";
            // 
            // txtName
            // 
            txtName.Height = 0.2F;
            txtName.Left = 0F;
            txtName.Name = "txtName";
            txtName.Text = "txtName";
            txtName.Top = 0F;
            txtName.Width = 1.198F;
            // 
            // txtNationalID
            // 
            txtNationalID.DataField = "NationalID";
            txtNationalID.Height = 0.2F;
            txtNationalID.Left = 1.311F;
            txtNationalID.Name = "txtNationalID";
            txtNationalID.Text = "txtNationalID";
            txtNationalID.Top = 2.980232E-08F;
            txtNationalID.Width = 0.8010001F;
            // 
            // txtAddress
            // 
            txtAddress.Height = 0.2F;
            txtAddress.Left = 2.222F;
            txtAddress.Name = "txtAddress";
            txtAddress.Text = "txtAddress";
            txtAddress.Top = 2.980232E-08F;
            txtAddress.Width = 1.625F;
            // 
            // txtCityState
            // 
            txtCityState.Height = 0.2F;
            txtCityState.Left = 3.956999F;
            txtCityState.Name = "txtCityState";
            txtCityState.Text = "txtCityState";
            txtCityState.Top = 2.980232E-08F;
            txtCityState.Width = 1.300001F;
            // 
            // txtZip
            // 
            txtZip.DataField = "Zip";
            txtZip.Height = 0.2F;
            txtZip.Left = 5.336985F;
            txtZip.Name = "txtZip";
            txtZip.Text = "txtZip";
            txtZip.Top = 0.01900007F;
            txtZip.Width = 0.6649995F;
            // 
            // txtEveningPhone
            // 
            txtEveningPhone.DataField = "EveningPhone";
            txtEveningPhone.Height = 0.2F;
            txtEveningPhone.Left = 6.174F;
            txtEveningPhone.Name = "txtEveningPhone";
            txtEveningPhone.Text = "txtEveningPhone";
            txtEveningPhone.Top = 0.01900003F;
            txtEveningPhone.Width = 1.016F;
            // 
            // txtAge
            // 
            txtAge.DataField = "Age";
            txtAge.Height = 0.2F;
            txtAge.Left = 7.24899F;
            txtAge.Name = "txtAge";
            txtAge.Style = "text-align: right";
            txtAge.Text = "txtAge";
            txtAge.Top = 0.01900003F;
            txtAge.Width = 0.3060098F;
            // 
            // txtGender
            // 
            txtGender.Height = 0.2F;
            txtGender.Left = 7.646988F;
            txtGender.Name = "txtGender";
            txtGender.Style = "text-align: center";
            txtGender.Text = "txtGender";
            txtGender.Top = 0.01900004F;
            txtGender.Width = 0.5050001F;
            // 
            // txtAverage
            // 
            txtAverage.Height = 0.2F;
            txtAverage.Left = 8.222F;
            txtAverage.Name = "txtAverage";
            txtAverage.Style = "text-align: center";
            txtAverage.Text = "txtAverage";
            txtAverage.Top = 0.019F;
            txtAverage.Width = 0.6240005F;
            // 
            // txtPYAverage
            // 
            txtPYAverage.Height = 0.2F;
            txtPYAverage.Left = 9.017F;
            txtPYAverage.Name = "txtPYAverage";
            txtPYAverage.Style = "text-align: center";
            txtPYAverage.Text = "txtPYAverage";
            txtPYAverage.Top = 0F;
            txtPYAverage.Width = 0.6240005F;
            // 
            // txtChange
            // 
            txtChange.DataField = "Change";
            txtChange.Height = 0.2F;
            txtChange.Left = 9.782001F;
            txtChange.Name = "txtChange";
            txtChange.Style = "text-align: center";
            txtChange.Text = "txtChange";
            txtChange.Top = 0.01F;
            txtChange.Width = 0.5039997F;
            // 
            // pageFooter
            // 
            pageFooter.CanShrink = true;
            pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                line1});
            pageFooter.Height = 0F;
            pageFooter.Name = "pageFooter";
            // 
            // line1
            // 
            line1.Height = 0F;
            line1.Left = 0F;
            line1.LineWeight = 1F;
            line1.Name = "line1";
            line1.Top = 0F;
            line1.Width = 10.5F;
            line1.X1 = 0F;
            line1.X2 = 10.5F;
            line1.Y1 = 0F;
            line1.Y2 = 0F;
            // 
            // reportHeader1
            // 
            reportHeader1.Height = 0F;
            reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            reportFooter1.Height = 0F;
            reportFooter1.Name = "reportFooter1";
            // 
            // MostImprovedAveragesReport
            // 
            MasterReport = false;
            PageSettings.Margins.Bottom = 0.25F;
            PageSettings.Margins.Left = 0.25F;
            PageSettings.Margins.Right = 0.25F;
            PageSettings.Margins.Top = 0.25F;
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            PageSettings.PaperHeight = 11F;
            PageSettings.PaperWidth = 8.5F;
            PrintWidth = 10.5F;
            Sections.Add(reportHeader1);
            Sections.Add(pageHeader);
            Sections.Add(detail);
            Sections.Add(pageFooter);
            Sections.Add(reportFooter1);
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(MostImprovedAveragesReportFetchData);
            ((System.ComponentModel.ISupportInitialize)labelName).EndInit();
            ((System.ComponentModel.ISupportInitialize)label1).EndInit();
            ((System.ComponentModel.ISupportInitialize)label2).EndInit();
            ((System.ComponentModel.ISupportInitialize)label3).EndInit();
            ((System.ComponentModel.ISupportInitialize)label4).EndInit();
            ((System.ComponentModel.ISupportInitialize)label5).EndInit();
            ((System.ComponentModel.ISupportInitialize)label6).EndInit();
            ((System.ComponentModel.ISupportInitialize)label7).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblCurrentYearAverage).EndInit();
            ((System.ComponentModel.ISupportInitialize)label10).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblPreYearAverage).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNationalID).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAddress).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCityState).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtZip).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEveningPhone).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAge).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtGender).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAverage).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPYAverage).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtChange).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion
    }
}
