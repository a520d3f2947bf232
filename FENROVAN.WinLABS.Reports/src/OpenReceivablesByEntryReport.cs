/*
 * Lists each tournament entry whose account transactions sum to a nonzero balance, showing the
 * entry number, the contact's name and phones, and the balance. The constructor builds the layout,
 * hooks ReportStart, creates the tournament filter and registers options, sort and filter before
 * limiting the paper stock. At report start the filter supplies the subtitle and criteria, then
 * the header, the grouped SQL query and the footer are loaded in turn. The query is assembled from
 * lists handed to QueryHelper, run through DataHelper, and bound as DataSource. The group footer
 * then totals the balances and counts the rows.
 */
using System;
using System.Collections.Generic;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reporting.Common.Options.Stock;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports {
    [ReportInfo(RootCategory = "Tournament", ReportCategory = "Sign Up", ReportName = "Open Receivables by Entry", ReportPath = "FENROVAN.WinLABS.Reports.OpenReceivablesByEntryReport", Title = "Open Receivables by Entry")]
    public class OpenReceivablesByEntryReport : ReportBase {
        /// <summary>
        /// The same instance is registered in ReportFilters, read for the subtitle and criteria,
        /// and asked for WHERE conditions in LoadData, so all three see one set of user selections.
        /// </summary>
        private readonly TournamentFilter _tournamentFilter;

        /// <summary>
        /// Filters are added to ReportFilters during InitializeReport, so _tournamentFilter must be
        /// created before it.
        /// </summary>
        public OpenReceivablesByEntryReport(string connectionString) {
            // Runs first so the sections exist before LoadHeader and LoadFooter receive pageHeader
            // and pageFooter at start.
            InitializeComponent();
            //Override report start event
            ReportStart += OpenReceivablesByEntryReport_ReportStart;
            //Initialize filers
            _tournamentFilter = new TournamentFilter(TournamentFilterMode.AllTournaments, TournamentFilterMode.AllTournaments);
            //Initialize report
            InitializeReport(connectionString);
            //Initialize output options such as stock
            InitializeOutputOptions();
        }

        /// <summary>
        /// Runs once when the report starts, so filter choices made after construction are used.
        /// </summary>
        private void OpenReceivablesByEntryReport_ReportStart(object sender, EventArgs e) {
            //Get selection criteria display, must before loading header
            GetSelectionCriteriaDisplay();
            //Load page settings
            LoadPageSettings(PageOrientation.Landscape, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);
            //Load header
            LoadHeader(pageHeader);
            //Load data
            LoadData();
            //Load footer
            LoadFooter(pageFooter, 0);
        }

        /// <summary>
        /// Stores the connection string for LoadData, which runs later at report start.
        /// </summary>
        private void InitializeReport(string connectionString) {
            //Set connection string
            ConnectionString = connectionString;
            //Load report options
            LoadReportOptions(Title);
            //Load sort options
            LoadSortOptions();
            //Initialize filters
            InitializeTournamentFilter();
        }

        private void InitializeTournamentFilter() {
            ReportFilters.Add(_tournamentFilter);
        }

        /// <summary>
        /// The column aliases EntryNumber, Amount, Contact, EveningPhone, DaytimePhone and
        /// TrnEntryId must match the DataField names of the detail and group footer controls, or
        /// those controls stay empty.
        /// </summary>
        private void LoadData() {
            // The contact name becomes "First M. Last", or "First Last" when MiddleInit is empty
            // or null, because LEN of null is not above 0. Email is selected but no control shows
            // it.
            var selectionList = new List<string>() { "teat.TrnEntryId", "te.EntryNumber", "SUM(teat.Amount) as Amount", "p.FirstName+' '+  IIF(LEN(p.MiddleInit)>0, RTRIM(p.MiddleInit)+'. ','')+p.LastName as Contact", "p.EmailAddress", "p.EveningPhone", "p.DaytimePhone " };  //tournament
            // Read at report start, so it reflects the selections made after construction.
            var filterList = _tournamentFilter.GetFilterList();
            // Every non-aggregated column must be grouped, so each row is one entry with its
            // summed transactions. An entry with two contacts of identical values would still make
            // one row.
            var groupByList = new List<string>() { "teat.TrnEntryId", "te.EntryNumber", "p.LastName", "p.MiddleInit", "p.FirstName", "p.EmailAddress", "p.EveningPhone", "p.DaytimePhone" };
            // Only entries whose transactions do not net to zero are listed, so a fully paid entry
            // drops out, and an overpaid one shows a negative balance.
            var havingList = new List<string>() { "SUM(teat.Amount) <> 0" };
            // The sort key is inserted as SQL text, so any added sort option must be a valid
            // expression over the joined tables.
            var orderByList = new List<string> {
                ReportOption.SortOption.Key
            };
            // OBSession and OrganizedBowling are joined so the tournament filter conditions can
            // refer to them. An entry with no session row is excluded.
            QueryHelper.Load(selectionList, $"FROM TrnEntryAcctTransaction teat INNER JOIN TrnEntry te ON teat.TrnEntryID = te.Id INNER JOIN Person p ON te.EntryContactID = p.Id inner join OBSession s\t\t\ton  s.ID =  te.OBSessionID inner join OrganizedBowling ob\ton ob.ID =  s.OrganizedBowlingID ", filterList, orderByList, groupByList, false, havingList);
            // The query result replaces the design-time data source set in InitializeComponent.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        private void LoadReportOptions(string title) {
            ReportOption.Title = title; //Title
            // Criteria are still gathered in GetSelectionCriteriaDisplay, but with this flag off
            // the subtitle holds the tournament instead.
            ReportOption.ShowSelectionCriteria = false; //Show selection criteria
            ReportOption.ShowSubTitle = true; //Show SubTitle
        }

        private void LoadSortOptions() {
            // Entry number is the only sort offered; LoadData orders by the chosen key.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("te.EntryNumber", "Entry Number") };
        }

        /// <summary>
        /// Must run before LoadHeader, since the header reads the subtitle and criteria list set
        /// here.
        /// </summary>
        private void GetSelectionCriteriaDisplay() {
            ReportOption.SelectionCriteriaDisplayList = _tournamentFilter.GetSelectionCriteriaDisplayList();
            // Shown because LoadReportOptions turns ShowSubTitle on.
            ReportOption.SubTitle = _tournamentFilter.Tournament;
        }

        /// <summary>
        /// Clears any default stock so this paper stock is the only output choice.
        /// </summary>
        private void InitializeOutputOptions() {
            OutputOptions.Stocks.Clear();
            OutputOptions.Stocks.Add(new StandardThreeGamePaperStock());
        }

        /// <summary>
        /// Adds nothing beyond the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        #region Designer-generated code

        /// <summary>
        /// The page header and footer are given zero height here. Column titles in groupHeader1
        /// share Left positions with the detail fields they label, so moving a field means moving
        /// its label too.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenReceivablesByEntryReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxEntryNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAmount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxContact = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textEveningPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.labelAmount = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelEveningPhone = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelDaytimePhone = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.labelTotalAR = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textARTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelTotEntries = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntryNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEveningPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEveningPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDaytimePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalAR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textARTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotEntries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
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
            this.textBoxEntryNumber,
            this.textBoxAmount,
            this.textBoxContact,
            this.textEveningPhone,
            this.textBox1});
            this.detail.Height = 0.24F;
            this.detail.Name = "detail";
            // 
            // textBoxEntryNumber
            // 
            this.textBoxEntryNumber.DataField = "EntryNumber";
            this.textBoxEntryNumber.Height = 0.2F;
            this.textBoxEntryNumber.Left = 0.159F;
            this.textBoxEntryNumber.Name = "textBoxEntryNumber";
            this.textBoxEntryNumber.Style = "text-align: right";
            this.textBoxEntryNumber.Text = "EntryNumber";
            this.textBoxEntryNumber.Top = 0F;
            this.textBoxEntryNumber.Width = 0.322F;
            // 
            // textBoxAmount
            // 
            this.textBoxAmount.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.textBoxAmount.DataField = "=Amount";
            this.textBoxAmount.Height = 0.2F;
            this.textBoxAmount.Left = 5.438001F;
            this.textBoxAmount.Name = "textBoxAmount";
            this.textBoxAmount.OutputFormat = resources.GetString("textBoxAmount.OutputFormat");
            this.textBoxAmount.Style = "text-align: right";
            this.textBoxAmount.Text = "Amount";
            this.textBoxAmount.Top = 0.01500001F;
            this.textBoxAmount.Width = 0.6769996F;
            // 
            // textBoxContact
            // 
            this.textBoxContact.DataField = "Contact";
            this.textBoxContact.Height = 0.2F;
            this.textBoxContact.Left = 0.876F;
            this.textBoxContact.Name = "textBoxContact";
            this.textBoxContact.Text = "Contact";
            this.textBoxContact.Top = 0F;
            this.textBoxContact.Width = 1.771F;
            // 
            // textEveningPhone
            // 
            this.textEveningPhone.DataField = "EveningPhone";
            this.textEveningPhone.Height = 0.2F;
            this.textEveningPhone.Left = 2.76F;
            this.textEveningPhone.Name = "textEveningPhone";
            this.textEveningPhone.Text = "Evening Phone";
            this.textEveningPhone.Top = 0F;
            this.textEveningPhone.Width = 1F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "DaytimePhone";
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 3.916F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Text = "Daytime Phone";
            this.textBox1.Top = 0.01500001F;
            this.textBox1.Width = 1F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelAmount,
            this.labelEveningPhone,
            this.labelDaytimePhone,
            this.label2,
            this.label3});
            this.groupHeader1.Height = 0.3170833F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // labelAmount
            // 
            this.labelAmount.Height = 0.2F;
            this.labelAmount.HyperLink = null;
            this.labelAmount.Left = 5.438F;
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0" +
    "";
            this.labelAmount.Text = "Current Balance";
            this.labelAmount.Top = 0.05F;
            this.labelAmount.Width = 1.208F;
            // 
            // labelEveningPhone
            // 
            this.labelEveningPhone.Height = 0.2F;
            this.labelEveningPhone.HyperLink = null;
            this.labelEveningPhone.Left = 2.76F;
            this.labelEveningPhone.Name = "labelEveningPhone";
            this.labelEveningPhone.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0" +
    "";
            this.labelEveningPhone.Text = "Evening Phone";
            this.labelEveningPhone.Top = 0.05F;
            this.labelEveningPhone.Width = 1F;
            // 
            // labelDaytimePhone
            // 
            this.labelDaytimePhone.Height = 0.2F;
            this.labelDaytimePhone.HyperLink = null;
            this.labelDaytimePhone.Left = 3.916F;
            this.labelDaytimePhone.Name = "labelDaytimePhone";
            this.labelDaytimePhone.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0" +
    "";
            this.labelDaytimePhone.Text = "Daytime Phone";
            this.labelDaytimePhone.Top = 0.05F;
            this.labelDaytimePhone.Width = 1.229001F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.159F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0" +
    "";
            this.label2.Text = "Entry #";
            this.label2.Top = 0.05F;
            this.label2.Width = 0.5410001F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.876F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0" +
    "";
            this.label3.Text = "Entry Contact";
            this.label3.Top = 0.05F;
            this.label3.Width = 1.771F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelTotalAR,
            this.textARTotal,
            this.labelTotEntries,
            this.textBox2});
            this.groupFooter1.Height = 0.3333333F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // labelTotalAR
            // 
            this.labelTotalAR.Height = 0.2F;
            this.labelTotalAR.HyperLink = null;
            this.labelTotalAR.Left = 3.76F;
            this.labelTotalAR.Name = "labelTotalAR";
            this.labelTotalAR.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.labelTotalAR.Text = "Total open receivables:";
            this.labelTotalAR.Top = 0.102F;
            this.labelTotalAR.Width = 1.613999F;
            // 
            // textARTotal
            // 
            this.textARTotal.DataField = "Amount";
            this.textARTotal.Height = 0.2F;
            this.textARTotal.Left = 5.438F;
            this.textARTotal.Name = "textARTotal";
            this.textARTotal.OutputFormat = resources.GetString("textARTotal.OutputFormat");
            this.textARTotal.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.textARTotal.SummaryGroup = "groupHeader1";
            this.textARTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textARTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textARTotal.Text = "ARTotal";
            this.textARTotal.Top = 0.102F;
            this.textARTotal.Width = 0.677F;
            // 
            // labelTotEntries
            // 
            this.labelTotEntries.Height = 0.2F;
            this.labelTotEntries.HyperLink = null;
            this.labelTotEntries.Left = 0.159F;
            this.labelTotEntries.Name = "labelTotEntries";
            this.labelTotEntries.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.labelTotEntries.Text = "Total entries:";
            this.labelTotEntries.Top = 0.102F;
            this.labelTotEntries.Width = 0.895F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "TrnEntryId";
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 1.054F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.textBox2.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
            this.textBox2.SummaryGroup = "groupHeader1";
            this.textBox2.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox2.Text = "TotEntryCount";
            this.textBox2.Top = 0.102F;
            this.textBox2.Width = 0.2709999F;
            // 
            // OpenReceivablesByEntryReport
            // 
            this.MasterReport = false;
            GrapeCity.ActiveReports.Data.SqlDBDataSource sqlDBDataSource1 = new GrapeCity.ActiveReports.Data.SqlDBDataSource();
            sqlDBDataSource1.ConnectionString = "data source=.\\SQLEXPRESS2012;initial catalog=Sample Bowling Association;integrated security=SSP" +
    "I;persist security info=False";
            sqlDBDataSource1.SQL = resources.GetString("sqlDBDataSource1.SQL");
            this.DataSource = sqlDBDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 9.146F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
                        "ont-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
                        "talic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntryNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEveningPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEveningPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDaytimePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalAR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textARTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotEntries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }


        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private TextBox textBoxEntryNumber;
        /// <summary>
        /// The binding "=Amount" is an expression, and the value is formatted with the en-US
        /// currency culture.
        /// </summary>
        private TextBox textBoxAmount;
        private TextBox textBoxContact;
        private GroupHeader groupHeader1;
        private Label labelAmount;
        private GroupFooter groupFooter1;
        private TextBox textEveningPhone;
        /// <summary>
        /// Bound to DaytimePhone, under labelDaytimePhone.
        /// </summary>
        private TextBox textBox1;
        private Label labelEveningPhone;
        private Label labelDaytimePhone;
        private Label label2;
        private Label label3;
        private Label labelTotalAR;
        /// <summary>
        /// Because SummaryRunning is All, the SubTotal of Amount sums over the whole report. For
        /// example, balances 40 and -15 show 25.
        /// </summary>
        private TextBox textARTotal;
        private Label labelTotEntries;
        /// <summary>
        /// Counts TrnEntryId values in the group. The query yields one row per entry, so for
        /// example three rows show 3.
        /// </summary>
        private TextBox textBox2;
        #endregion

    }
}
