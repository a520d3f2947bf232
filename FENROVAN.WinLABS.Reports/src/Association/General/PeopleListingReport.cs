/*
 * Builds a landscape listing of people from the Person table as a section report, and can also
 * export the same rows to a CSV file. The constructor builds the designer controls, hooks
 * ReportStart, and registers one bowler filter, one reprint option and three sort choices. At
 * ReportStart, the selection criteria and header are loaded, and a query is built from the column
 * list, the filters and the chosen sort key; its result becomes DataSource. For each row,
 * FetchData builds a formatted name into _bowlerName, and DetailFormat then writes it into tbName
 * and may shade the row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reporting.Common.Options.Core;

namespace FENROVAN.WinLABS.Reports.Association.General
{
    /// <summary>
    /// Report Info
    /// </summary>
    [ReportInfo(RootCategory = "Association", ReportCategory = "General", ReportName = "People Listing", ReportPath="FENROVAN.WinLABS.Reports.Association.General.PeopleListingReport", Title="People Listing", SortOrder = 9, Status = ReportStatus.Released)]
    public class PeopleListingReport : ReportBase, IReportWithBowlerReprint
    {
        /// <summary>
        /// Display text of the first sort choice. IsReportSortedByBowlerName compares the selected
        /// option's Value against this, so the text here and in LoadSortOptions must stay
        /// identical.
        /// </summary>
        private const string BowlerNameSort = "Name, Number";

        /// <summary>
        /// Created in the constructor and configured in InitializeBowlerFilter. The same instance
        /// later supplies both the WHERE filters and the selection criteria text.
        /// </summary>
        private readonly BowlerFilter _bowlerFilter;
        private readonly ReprintOption _reprintOption;

        /// <summary>
        /// Name for the current row, set in FetchData and read by DetailFormat. It is only shared
        /// state between those two events, so FetchData must run before Format for each row.
        /// </summary>
        private string _bowlerName;
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private Line line1;
        private TextBox tbName;
        private TextBox tbNumber;
        private TextBox tbAddress;
        private TextBox tbGender;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private Label lblName;
        private Label lblNumber;
        private Label lblAddress;
        private Label lblGender;
        private TextBox tbCityState;
        private Label lblCityState;
        private Label lblAge;
        private TextBox tbAge;
        private TextBox tbEveningPhone;
        private Label lblEveningPhone;
        private ReportHeader reportHeader;
        private ReportFooter reportFooter;
        private Label lblZip;
        private TextBox tbZip;

        public PeopleListingReport(string connectionString)
        {
            // Designer controls are created first, and the filter and option fields are assigned
            // before InitializeReport, because InitializeBowlerFilter and InitializeReprintOptions
            // use them.
            InitializeComponent();
            ReportStart += PeopleListingReport_ReportStart;
            _bowlerFilter = new BowlerFilter(BowlerFilterType.AllActiveBowlers);
            _reprintOption = new ReprintOption(ReprintTabOptions.None);
            InitializeReport(connectionString);
        }

        /// <summary>
        /// Boolean value indicating whether the report is sorted by bowler name
        /// It is used to determine if breaks should occur between bowlers names
        /// </summary>
        public bool IsReportSortedByBowlerName
        {
            get
            {
                // Matches on the display Value, not the SQL Key. Choosing "Name, Number" gives
                // true, while "Number" or "Zip/PostalCode" gives false.
                return ReportOption.SortOption.Value.Equals(BowlerNameSort);
            }
        }

        /// <summary>
        /// This function is used to initialize logic for the report during the report start
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PeopleListingReport_ReportStart(object sender, EventArgs e)
        {
            // Criteria are stored on ReportOption before the header loads, and DataSource is
            // assigned by LoadData before any row is fetched.
            GetSelectionCriteriaDisplay();
            SetUpReportByOuputOptions();
            LoadHeader(reportHeader);
            InitializeLocalVariables();
            LoadData();
            LoadFooter(pageFooter);
        }

        /// <summary>
        /// Loads report selection criteria
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            List<string> selectionCriteriaList = _bowlerFilter.GetSelectionCriteriaDisplayList();
            // Reprint criteria lines are appended after the bowler filter lines, so they appear in
            // that order.
            selectionCriteriaList.AddRange(_reprintOption.GetSelectionCriteriaDisplayList());

            ReportOption.SelectionCriteriaDisplayList = selectionCriteriaList;
        }

        /// <summary>
        /// This function will be used to initialize local variables to their default value
        /// </summary>
        private void InitializeLocalVariables()
        {
            // Clears the name left over from any earlier run, so an empty result never shows a
            // stale name.
            _bowlerName = string.Empty;
        }

        /// <summary>
        /// This function is used to load report detail
        /// </summary>
        private void LoadData()
        {
            // Selected columns; several are aliased for the designer DataFields and the CSV
            // export. BowlerNameFirstName adds the middle initial and lineage only when they are
            // non-empty. For example, Ann, B, Cole, Jr gives "Ann B. Cole, Jr", while Ann Cole
            // with no middle initial or lineage gives "Ann Cole". AgeAsOf is embedded as a string
            // literal with single quotes doubled. Gender maps F/f to Female and M/m to Male; any
            // other value becomes an empty string.
            List<string> sqlList = new List<string>
                                      {
                                          "p.FirstName", 
                                          "p.LastName", 
                                          "p.MiddleInit", 
                                          "p.Lineage",
                                          "p.FirstName + case when len(p.MiddleInit) > 0 then ' ' + p.MiddleInit + '. ' else ' ' end + p.LastName + case when len(p.Lineage) > 0 then ', ' + p.Lineage else '' end as BowlerNameFirstName",
                                          "p.NationalIDPrefix", 
                                          "p.NationalIDSuffix", 
                                          "p.Address1", 
                                          "p.City", 
                                          "p.State", 
                                          "p.Zip",
                                          "p.City + ', ' + p.State + ' ' + p.Zip as CityStateZip",
                                          "p.EveningPhone", 
                                          string.Format("dbo.fn_GetAge(p.BirthDate, '{0}') as Age ", Convert.ToString((object)AgeAsOf).Replace("'", "''")),
											"( CASE " +
                                                "WHEN " + 
                                                    " Gender IN " +
                                                    "('F', 'f') THEN 'Female' " +
                                                "WHEN Gender IN ('M', 'm') THEN " +
                                                    " 'Male' " +
                                                "ELSE " +
                                                    "'' END ) AS Gender"};
            
            string fromTables = "FROM Person AS p";
            var filterList = _bowlerFilter.GetFilterList(true);
            filterList.AddRange(_reprintOption.GetReprintFilterList("c", "ob", "p"));

            // Uses the Key of the selected sort option, which is a raw ORDER BY fragment from
            // LoadSortOptions.
            var sortSqlList = new List<string> { ReportOption.SortOption.Key };

            QueryHelper.Load(sqlList, fromTables, filterList, sortSqlList);

            // FetchData casts this to DataTable, so the loader must return a table.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        /// <summary>
        /// Creates a CSV File for the DataSource.
        /// </summary>
        public override void ExportCSV(string fileName)
        {
            // Headers and columns are paired by position, 11 of each. Both arrays must keep the
            // same length and order. Note that the CSV name is the first-name-first SQL column,
            // not the last-name-first text shown on the page.
            string[] headers = new[] { "Bowler Name", "National Prefix ID", "National Suffix ID", "Address", "City", "State", "Zip", "CityStateZip", "EveningPhone", "Age ", "Gender" };
            string[] columns = new[] { "BowlerNameFirstName", "NationalIDPrefix", "NationalIDSuffix", "Address1", "City", "State", "Zip", "CityStateZip", "EveningPhone", "Age", "Gender" };

            WriteToCSVFile(fileName, columns, headers);
        }

        /// <summary>
        /// This function is used to initialize options and filters
        /// </summary>
        /// <param name="connectionString"></param>
        private void InitializeReport(string connectionString)
        {
            // Must be set before any data load. The steps that follow only set up options and
            // filters and do not query.
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            InitializeBowlerFilter();
            InitializeReprintOptions();
        }

        /// <summary>
        /// Loads report options
        /// </summary>
        /// <param name="title"></param>
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.EnableSelectionCriteria = true;
            ReportOption.ShowSelectionCriteria = true;
            ReportOption.ShowShadeRows = true;
            ReportOption.ShadeRows = true;
            // Passed to RowBackgroundUtility.GetBackColor in DetailFormat when shading applies.
            ReportOption.ShadeRowsCount = 5;
        }

        /// <summary>
        /// Loads sort options
        /// </summary>
        private void LoadSortOptions()
        {
            // Each pair is Key = SQL ORDER BY fragment and Value = display text. The name sort
            // breaks ties between equal names with the national ID parts.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>(){
                     new KeyValuePair<string, string>("p.LastName, p.FirstName, p.MiddleInit, p.Lineage, p.NationalIDPrefix, p.NationalIDSuffix", BowlerNameSort),
                     new KeyValuePair<string, string>("p.NationalIDPrefix, p.NationalIDSuffix", "Number"),
                     new KeyValuePair<string, string>("p.Zip", "Zip/PostalCode")};
        }

        /// <summary>
        /// Initializes bowler filter
        /// </summary>
        private void InitializeBowlerFilter()
        {
            // These settings configure the single filter instance before it is registered.
            // GetFilterList and GetSelectionCriteriaDisplayList later read from this same object.
            _bowlerFilter.ShowBowlingYear = false;
            _bowlerFilter.ShowOneBowlerOrMember = false;

            _bowlerFilter.ShowAllBowlersOrMembers = true;
            _bowlerFilter.UseAllBowlersOrMembers = true;

            _bowlerFilter.ShowStatus = false;
            _bowlerFilter.IsBothActiveAndInactive = true;

            _bowlerFilter.ShowGender = true;
            _bowlerFilter.IsBothMaleAndFemale = true;

            _bowlerFilter.ShowAges = true;

            _bowlerFilter.ShowBirthday = false;

            _bowlerFilter.ShowUnpaid = false;
            _bowlerFilter.ShowOptedOut = true;

            _bowlerFilter.ShowSuspended = true;
            _bowlerFilter.ExcludeSuspended = true;

            _bowlerFilter.ShowDeceased = true;
            _bowlerFilter.ExcludeDeceased = true;

            ReportFilters.Add(_bowlerFilter);
        }

        /// <summary>
        /// Initializes reprint options
        /// </summary>
        private void InitializeReprintOptions()
        {
            // Registering the option lets its reprint filters and criteria text reach LoadData and
            // GetSelectionCriteriaDisplay.
            ReportOptions.Add(_reprintOption);
        }

        /// <summary>
        /// Event handler for fetching values during the data fetch
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eArgs"></param>
        private void PeopleListingReport_FetchData(object sender, FetchEventArgs eArgs)
        {
            // Guard for an empty result. No fields are read, so _bowlerName keeps the empty value
            // set at report start.
            if (((DataTable)DataSource).Rows.Count > 0)
            {
                string firstName = FENROVAN.Data.ObjectToString(Fields["FirstName"].Value);
                string middleInit = FENROVAN.Data.ObjectToString(Fields["MiddleInit"].Value);
                string lastName = FENROVAN.Data.ObjectToString(Fields["LastName"].Value);
                string lineage = FENROVAN.Data.ObjectToString(Fields["Lineage"].Value);

                // Builds the last-name-first form from the four raw columns, each converted to a
                // string first.
                _bowlerName = FENROVAN.Data.GetLastNameFirst(firstName, middleInit, lastName, lineage);
            }
        }

        /// <summary>
        /// Format controls in the body of the report
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DetailFormat(object sender, EventArgs e)
        {
            // Shading applies only when the output stock is label stock and both ShowShadeRows and
            // ShadeRows are true. Otherwise the detail BackColor is left unchanged.
            if (OutputOptions.Stock.IsLabelStock)
            {
                if (ReportOption.ShowShadeRows)
                {
                    if (ReportOption.ShadeRows)
                    {
                        detail.BackColor = RowBackgroundUtility.GetBackColor(ReportOption.ShadeRowsCount);
                    }
                }
            }

            // tbName has no DataField, so this assignment is its only source of text.
            tbName.Text = _bowlerName;
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing) => base.Dispose(disposing);

        #region ActiveReports Designer generated code
        /// <summary>
        /// Lays out the sections in inches. groupHeader1 holds the bold column labels and repeats
        /// on every page, and each label shares Left and Width with its detail text box so the
        /// columns line up. PrintWidth is 10.5, which is the 11-inch landscape width minus two 0.25
        /// margins; this matches line1's length. This method also wires the FetchData and detail
        /// Format handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PeopleListingReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.tbName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbGender = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbCityState = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbAge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbEveningPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbZip = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.lblName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAddress = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblGender = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblCityState = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAge = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblEveningPhone = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblZip = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.reportHeader = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.tbName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCityState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEveningPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCityState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEveningPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblZip)).BeginInit();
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
            this.detail.Controls.AddRange(new ARControl[] { this.tbName, this.tbNumber, this.tbAddress, this.tbGender, this.tbCityState, this.tbAge, this.tbEveningPhone, this.tbZip });
            this.detail.Height = 0.2F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // tbName
            // 
            this.tbName.Height = 0.2F;
            this.tbName.Left = 0F;
            this.tbName.Name = "tbName";
            this.tbName.Text = "tbName";
            this.tbName.Top = 0F;
            this.tbName.Width = 1.875F;
            // 
            // tbNumber
            // 
            this.tbNumber.DataField = "=NationalIDPrefix + \"-\" + NationalIDSuffix";
            this.tbNumber.Height = 0.2F;
            this.tbNumber.Left = 2F;
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Text = "tbNumber";
            this.tbNumber.Top = 0F;
            this.tbNumber.Width = 1F;
            // 
            // tbAddress
            // 
            this.tbAddress.DataField = "=Address1";
            this.tbAddress.Height = 0.2F;
            this.tbAddress.Left = 3.125F;
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Text = "tbAddress";
            this.tbAddress.Top = 0F;
            this.tbAddress.Width = 2.5F;
            // 
            // tbGender
            // 
            this.tbGender.DataField = "=Gender";
            this.tbGender.Height = 0.2F;
            this.tbGender.Left = 10F;
            this.tbGender.Name = "tbGender";
            this.tbGender.OutputFormat = resources.GetString("tbGender.OutputFormat");
            this.tbGender.Style = "text-align: left";
            this.tbGender.Text = "tbGender";
            this.tbGender.Top = 0F;
            this.tbGender.Width = 0.5F;
            // 
            // tbCityState
            // 
            this.tbCityState.DataField = "=City + \", \" + State";
            this.tbCityState.Height = 0.2F;
            this.tbCityState.Left = 5.687F;
            this.tbCityState.Name = "tbCityState";
            this.tbCityState.Text = "tbCityState";
            this.tbCityState.Top = 0F;
            this.tbCityState.Width = 1.688F;
            // 
            // tbAge
            // 
            this.tbAge.DataField = "=Age";
            this.tbAge.Height = 0.2F;
            this.tbAge.Left = 9.562F;
            this.tbAge.Name = "tbAge";
            this.tbAge.Style = "text-align: right";
            this.tbAge.Text = "tbAge";
            this.tbAge.Top = 0F;
            this.tbAge.Width = 0.3859997F;
            // 
            // tbEveningPhone
            // 
            this.tbEveningPhone.DataField = "=EveningPhone";
            this.tbEveningPhone.Height = 0.2F;
            this.tbEveningPhone.Left = 8.25F;
            this.tbEveningPhone.Name = "tbEveningPhone";
            this.tbEveningPhone.Style = "text-align: left";
            this.tbEveningPhone.Text = "tbEveningPhone";
            this.tbEveningPhone.Top = 0F;
            this.tbEveningPhone.Width = 1.25F;
            // 
            // tbZip
            // 
            this.tbZip.DataField = "=Zip";
            this.tbZip.Height = 0.2F;
            this.tbZip.Left = 7.448F;
            this.tbZip.Name = "tbZip";
            this.tbZip.Style = "color: Black";
            this.tbZip.Text = "tbZip";
            this.tbZip.Top = 0F;
            this.tbZip.Width = 0.7390003F;
            // 
            // pageFooter
            // 
            this.pageFooter.CanShrink = true;
            this.pageFooter.Controls.AddRange(new ARControl[] { this.line1 });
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
            this.groupHeader1.Controls.AddRange(new ARControl[] { this.lblName, this.lblNumber, this.lblAddress, this.lblGender, this.lblCityState, this.lblAge, this.lblEveningPhone, this.lblZip });
            this.groupHeader1.Height = 0.23125F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // lblName
            // 
            this.lblName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblName.Height = 0.2F;
            this.lblName.HyperLink = null;
            this.lblName.Left = 0F;
            this.lblName.Name = "lblName";
            this.lblName.Style = "font-weight: bold";
            this.lblName.Text = "Name";
            this.lblName.Top = 0F;
            this.lblName.Width = 1.875F;
            // 
            // lblNumber
            // 
            this.lblNumber.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblNumber.Height = 0.2F;
            this.lblNumber.HyperLink = null;
            this.lblNumber.Left = 2F;
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Style = "font-weight: bold";
            this.lblNumber.Text = "Number";
            this.lblNumber.Top = 0F;
            this.lblNumber.Width = 1F;
            // 
            // lblAddress
            // 
            this.lblAddress.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblAddress.Height = 0.2F;
            this.lblAddress.HyperLink = null;
            this.lblAddress.Left = 3.125F;
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Style = "font-weight: bold";
            this.lblAddress.Text = "Address";
            this.lblAddress.Top = 0F;
            this.lblAddress.Width = 2.5F;
            // 
            // lblGender
            // 
            this.lblGender.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblGender.Height = 0.2F;
            this.lblGender.HyperLink = null;
            this.lblGender.Left = 10F;
            this.lblGender.Name = "lblGender";
            this.lblGender.Style = "font-weight: bold; text-align: left; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.lblGender.Text = "Gender";
            this.lblGender.Top = 1.490116E-08F;
            this.lblGender.Width = 0.5F;
            // 
            // lblCityState
            // 
            this.lblCityState.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblCityState.Height = 0.2F;
            this.lblCityState.HyperLink = null;
            this.lblCityState.Left = 5.687F;
            this.lblCityState.Name = "lblCityState";
            this.lblCityState.Style = "font-weight: bold";
            this.lblCityState.Text = "City, State";
            this.lblCityState.Top = 0F;
            this.lblCityState.Width = 1.688F;
            // 
            // lblAge
            // 
            this.lblAge.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblAge.Height = 0.2F;
            this.lblAge.HyperLink = null;
            this.lblAge.Left = 9.562F;
            this.lblAge.Name = "lblAge";
            this.lblAge.Style = "font-weight: bold; text-align: left";
            this.lblAge.Text = "Age";
            this.lblAge.Top = 0F;
            this.lblAge.Width = 0.3859997F;
            // 
            // lblEveningPhone
            // 
            this.lblEveningPhone.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblEveningPhone.Height = 0.2F;
            this.lblEveningPhone.HyperLink = null;
            this.lblEveningPhone.Left = 8.25F;
            this.lblEveningPhone.Name = "lblEveningPhone";
            this.lblEveningPhone.Style = "font-weight: bold";
            this.lblEveningPhone.Text = "Evening Phone";
            this.lblEveningPhone.Top = 0F;
            this.lblEveningPhone.Width = 1.25F;
            // 
            // lblZip
            // 
            this.lblZip.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblZip.Height = 0.2F;
            this.lblZip.HyperLink = null;
            this.lblZip.Left = 7.448F;
            this.lblZip.Name = "lblZip";
            this.lblZip.Style = "font-weight: bold";
            this.lblZip.Text = "Zip";
            this.lblZip.Top = 0F;
            this.lblZip.Width = 0.7390003F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // reportHeader
            // 
            this.reportHeader.Height = 0F;
            this.reportHeader.Name = "reportHeader";
            // 
            // reportFooter
            // 
            this.reportFooter.Height = 0F;
            this.reportFooter.Name = "reportFooter";
            // 
            // PeopleListingReport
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
            this.Sections.Add(this.reportHeader);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter);
            this.StyleSheet.Add(new StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            this.StyleSheet.Add(new StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.PeopleListingReport_FetchData);
            ((System.ComponentModel.ISupportInitialize)(this.tbName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCityState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEveningPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCityState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEveningPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
