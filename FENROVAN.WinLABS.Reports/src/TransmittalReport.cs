/*
 * Builds a landscape section report of membership transactions for one transmittal batch, with a
 * batch summary subreport in the report footer. A constructor stores the batch number, sort key
 * and association name and creates the subreport. ReportStart then sets margins and page layout,
 * picks the title, clears the center and league group breaks when the sort is not by league, and
 * calls GetData to load rows from a query assembled with QueryHelper. As rows print, detail_Format
 * hides repeated owners and product names, groupHeader2_Format resets that tracking and
 * groupFooter2_Format labels each subtotal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Controls;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Reports
{
    /// <summary>
    /// Summary description for TransmittalReport.
    /// </summary>
    [ReportInfo(RootCategory = "--", ReportCategory = "--", ReportPath = "FENROVAN.WinLABS.Reports.TransmittalReport", ReportName = "Transmittal Report", Title = "Transmittal Report Detail")]
    public class TransmittalReport : ReportBase
    {
        #region #### Member Variables ####

        /// <summary>
        /// Created in each constructor from the same connection string, given page settings in
        /// ReportStart, and assigned to subReport1 in detail_Format, which also passes it the batch
        /// and sort.
        /// </summary>
        public TransmittalSubReport _transmittalSubReport;

        /// <summary>
        /// These hold the previous detail row's product and owner, so that repeated values can be
        /// hidden.
        /// </summary>
        string _lastProduct;
        string _lastProductOwner;

        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter1;
        private GrapeCity.ActiveReports.Data.Field POwner;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFullName1;
        private GrapeCity.ActiveReports.Data.Field FullNameCalc;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAlias1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNationalID1;
        /// <summary>
        /// Breaks on CenterName and repeats on each page, unless ReportStart clears its DataField.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.Data.Field NationalID;
        /// <summary>
        /// Breaks on Name, the league name alias in GetData, and holds the column captions and the
        /// league caption; its Format handler resets the duplicate tracking.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTransactionType1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNationalDues1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtStateDues1;
        /// <summary>
        /// Calculated field that feeds txtAmount1 on each row, textBox2 as the group subtotal and
        /// txtAmount2 as the grand total.
        /// </summary>
        private GrapeCity.ActiveReports.Data.Field Amount;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAmount1;
        /// <summary>
        /// Sits in the report footer; its Report starts null and is assigned in detail_Format.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subReport1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAssociation;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.Data.Field AssociationTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLeagueName;
        /// <summary>
        /// Bound to Name in the subtotal footer; groupFooter2_Format rewrites its text.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxName;
        /// <summary>
        /// Its visibility is switched per row in detail_Format, and groupFooter2_Format reads its
        /// text for the owner subtotal caption.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProductOwner1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAmount2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupPageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter3;

        #endregion

        #region #### Properties ####

        /// <summary>
        /// Kept as text. GetData parses it for the query filter and shows it unparsed in the
        /// footer; the two-argument constructor stores an int, so it parses back unchanged.
        /// </summary>
        public string SequenceNumber { get; set; }

        /// <summary>
        /// Used as the first ORDER BY key and as the switch between league and owner layouts. It is
        /// tested with Contains, so "LeagueName,ProductName" counts as league mode.
        /// </summary>
        private string GroupSortBy { get; set; }
        /// <summary>
        /// GetData copies it into the centered report header label; among the constructors, only
        /// the four-argument one assigns it.
        /// </summary>
        public string AssociationName { get; set; }
        /// <summary>
        /// Assigned only in league mode, by ReportStart.
        /// </summary>
        public string NewTitle { get; set; }
        #endregion



        #region #### Constructor, Startup |####
        /// <param name="connectionString"></param>
        public TransmittalReport(string connectionString)
        {
            MustShowReportCriteria = false; // Set before InitializeComponent( ).

            // One subreport instance serves the whole run and is reused on every detail row.
            _transmittalSubReport = new TransmittalSubReport(connectionString);

            InitializeComponent();
            // Stores the connection string that GetData later passes to DataHelper.LoadData.
            InitializeReport(connectionString);
            // The handler does its work only when the report runs, so every property set in this
            // constructor is in place by then.
            this.ReportStart += new EventHandler(TransmittalReport_ReportStart);
        }

        /// <param name="connectionString"></param>
        public TransmittalReport(string connectionString, int sequenceNumber, string groupSortBy, string associationName)
        {
            MustShowReportCriteria = false; // Set before InitializeComponent( ).

            _transmittalSubReport = new TransmittalSubReport(connectionString);

            // The int becomes text here, and GetData parses it back for the filter.
            SequenceNumber = sequenceNumber.ToString();
            AssociationName = associationName;
            // The league sort also orders by product within each league, so matching products sit
            // together and detail_Format shows each product name only once.
            if (groupSortBy == "LeagueName")
                GroupSortBy = "LeagueName,ProductName";
            else
                GroupSortBy = groupSortBy;
            InitializeComponent();
            InitializeReport(connectionString);
            this.ReportStart += new EventHandler(TransmittalReport_ReportStart);
        }

        /// <param name="connectionString"></param>
        public TransmittalReport(string connectionString, int sequenceNumber)
        {
            MustShowReportCriteria = false; // Set before InitializeComponent( ).

            _transmittalSubReport = new TransmittalSubReport(connectionString);

            SequenceNumber = sequenceNumber.ToString();
            InitializeComponent();
            InitializeReport(connectionString);
            this.ReportStart += new EventHandler(TransmittalReport_ReportStart);
        }

        /// <summary>
        /// Sets margins, page layout, the title and the data before any section is formatted.
        /// </summary>
        void TransmittalReport_ReportStart(object sender, EventArgs e)
        {
            OutputOptions.TopMargin = .5f;
            OutputOptions.BottomMargin = .5f;
            OutputOptions.LeftMargin = .5f;
            OutputOptions.RightMargin = .5f;

            // Landscape layout in Times New Roman; the subreport call below uses the same font.
            LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape, .25f, SupportedFonts.TimesNewRoman, .17f);
            // The subreport gets the same print width and font so its columns line up with this
            // report.
            _transmittalSubReport.LoadPageSettings(PrintWidth, SupportedFonts.TimesNewRoman);

            // GroupSortBy must be set before this runs, and only the four-argument constructor
            // sets it.
            if (GroupSortBy.Contains("League"))
            {
                // For example, a title T becomes "T - By League" and that text heads every page.
                NewTitle = Title + " - By League";
                LoadHeader(pageHeader1, NewTitle, PageSettings.Margins.Top);
            }
            else
            {
                // Owner mode keeps the base title unchanged.
                LoadHeader(pageHeader1, Title, PageSettings.Margins.Top);
                // Without league sorting, the league and center group breaks are cleared, so rows
                // follow only the sort order.
                groupHeader2.DataField = string.Empty;
                groupHeader1.DataField = string.Empty;
            }

            // This runs at report start, after the title is chosen, and replaces the designer's
            // data source with the batch query.
            GetData();
            LoadFooter(pageFooter1, 0);
            // The league caption is only meaningful when the report is grouped by league name.
            txtLeagueName.Visible = GroupSortBy.Contains("LeagueName");
        }
        #endregion

        #region #### Instance Methods ####

        // Functions -> Sub: load data for the report //
        private void GetData()
        {
            List<string> columns = new List<string>();

            // Letter codes and full owner names both map to one label, and codes E, F and U all
            // show as FENROVAN. Any other value yields NULL.
            string productOwner = "case when ProductOwner in ('A', 'League') then 'League' "
                           + "when ProductOwner in ('B', 'Local') then 'Local' "
                           + " when ProductOwner in ('C', 'State') then 'State' "
                           + " when ProductOwner in ('D', 'ABC') then 'ABC' "
                           + " when ProductOwner in ('E', 'WIBC') then 'FENROVAN' "
                           + " when ProductOwner in ('F', 'YABA') then 'FENROVAN' "
                           + " when ProductOwner in ('U', 'FENROVAN') then 'FENROVAN' "
                           + " end as ProductOwner ";


            // The calculated fields use these columns. Amount is TotalDuesToNational minus
            // DuesSentToNational, so 30.00 - 12.00 = 18.00. NationalID joins NationalIDPrefix and
            // NationalIDSuffix with a dash.
            columns = new List<string>() 
            { 
                "CenterName", 
                "LeagueID as ID",
                "LeagueName as Name",
                "LeagueName + ' (' + CenterName + ')' as LeagueCenterName",
                "TotalDuesToNational", 
                "DuesSentToNational", 
                "NationalDues", 
                "StateDues", 
                "NationalIDPrefix", 
                "NationalIDSuffix", 
                "LastName", 
                "FirstName",
                "MiddleInit", 
                "Lineage", 
                "ProductID", 
                productOwner,
                "ProductName as Alias",
                "TransactionType",
                "RTRIM(FirstName) + ' '+ISNULL(RTRIM(MiddleInit), '') + ' '+RTRIM(LastName)+' '+ISNULL(RTRIM(Lineage), '') as FullName"
            };
            // Amount and NationalID are not selected here; the report's calculated fields derive
            // them from the selected columns.
            string from = "from [dbo].[TransmittalReport]";

            List<string> sorting = new List<string>();

            // The group sort key comes first so that group breaks and subtotals follow it. Last
            // and first name order the members within a group.
            sorting.Add(GroupSortBy);
            sorting.Add("LastName");
            sorting.Add("FirstName");

            // If SequenceNumber does not parse, batchNumber stays 0 and the query selects batch 0.
            int batchNumber;
            int.TryParse(SequenceNumber, out batchNumber);

            // Only member records, RecordType 'M', of the chosen batch are returned. batchNumber
            // is an int, so only digits enter the filter text.
            List<string> selection = new List<string>() 
            { 
                "RecordType = 'M' ",
                "LastTransmittalBatchNo = " + batchNumber
            };


            // The query text that QueryHelper builds from these lists is read back on the next
            // line with ToString.
            QueryHelper.Load(columns, from, selection, sorting, null, false, null, null);

            // The loaded rows must carry the aliases above (Name, Alias, FullName, ProductOwner,
            // LeagueCenterName) because the designer binds controls and group breaks to those
            // names.
            DataSource = DataHelper.LoadData(this.ConnectionString, QueryHelper.ToString());

            // The footer shows SequenceNumber as given, not the parsed batch number.
            this.textBox1.Text = SequenceNumber;
            // Fills the centered label in the report header.
            this.labelAssociation.Text = AssociationName;
        }

        private void InitializeReport(string connectionString)
        {
            // GetData reads this when the report starts.
            this.ConnectionString = connectionString;
        }

        /// <summary>
        /// Writes the given title to ReportOption and turns off the selection criteria display.
        /// </summary>
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.ShowSelectionCriteria = false;
        }

        /// <summary>
        /// Replaces ReportOption.SortOptions with an empty list.
        /// </summary>
        private void LoadSortOptions()
        {
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>();
        }

        /// <summary>
        /// Organize the report selection paramaters in a friendly display fashion
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {


        }

        #endregion



        private void pageHeader_Format(object sender, EventArgs e)
        {

        }

        private void groupHeader1_Format(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs for each data row before it is laid out, so the visibility set here applies to that
        /// row alone; the two tracking fields carry state from one row to the next.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // This runs on every detail row: it rebinds the footer subreport and passes the batch
            // and sort.
            subReport1.Report = _transmittalSubReport;
            // The batch goes over as its original text, not the parsed number.
            _transmittalSubReport.SetData(this.SequenceNumber, GroupSortBy);


            // The owner appears only on the first row of a run of equal owners. A null owner after
            // a reset still differs from the empty string, so it shows.
            var productOwnerCode = this.Fields["ProductOwner"].Value as string;

            // Example: owners League, League, Local show on rows one and three only.
            if (_lastProductOwner != productOwnerCode)
                this.txtProductOwner1.Visible = true;
            else
                this.txtProductOwner1.Visible = false;


            // Must be stored after the comparison, or every row would look unchanged.
            _lastProductOwner = productOwnerCode;

            // Alias is the product name column selected in GetData.
            var productName = this.Fields["Alias"].Value as string;
            // Same rule as the owner: products X, X, Y display on the first and third rows.
            if (_lastProduct != productName)
                this.txtAlias1.Visible = true;
            else
                this.txtAlias1.Visible = false;

            _lastProduct = productName;
        }

        private void groupFooter1_Format(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fires before the first detail row of each Name group, so the reset happens before
        /// detail_Format's next comparison.
        /// </summary>
        private void groupHeader2_Format(object sender, EventArgs e)
        {
            // Resetting at each league header makes the first row of every league show its owner
            // and product, even when they match the last row of the previous league.
            _lastProductOwner = string.Empty;
            _lastProduct = string.Empty;

        }

        /// <summary>
        /// Example: league "Tuesday Mixers" becomes "Subtotal for Tuesday Mixers:", and owner
        /// "State" becomes "State subtotal:". textBox2 beside it holds the group's Amount subtotal.
        /// </summary>
        private void groupFooter2_Format(object sender, EventArgs e)
        {
            // textBoxName is bound to Name, so in league mode it is wrapped in place. In owner
            // mode, txtProductOwner1 still holds the owner of the group's last detail row.
            if (GroupSortBy.Contains("League"))
                this.textBoxName.Text = "Subtotal for " + this.textBoxName.Text + ":";
            else
                this.textBoxName.Text = this.txtProductOwner1.Text + " subtotal:";
        }

        /// <summary>
        /// All disposal work is left to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        ///	Required method for Designer support - do not modify
        ///	the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.ActiveReports.Data.SqlDBDataSource detailQuery = new GrapeCity.ActiveReports.Data.SqlDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransmittalReport));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtFullName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNationalID1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTransactionType1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNationalDues1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtStateDues1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAmount1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAlias1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtProductOwner1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.labelAssociation = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.subReport1 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAmount2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.pageHeader1 = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.pageFooter1 = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.POwner = new GrapeCity.ActiveReports.Data.Field();
            this.FullNameCalc = new GrapeCity.ActiveReports.Data.Field();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtLeagueName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.NationalID = new GrapeCity.ActiveReports.Data.Field();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Amount = new GrapeCity.ActiveReports.Data.Field();
            this.AssociationTotal = new GrapeCity.ActiveReports.Data.Field();
            this.groupPageHeader = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter3 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalID1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalDues1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStateDues1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductOwner1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAssociation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtFullName1,
            this.txtNationalID1,
            this.txtTransactionType1,
            this.txtNationalDues1,
            this.txtStateDues1,
            this.txtAmount1,
            this.txtAlias1,
            this.txtProductOwner1});
            this.detail.Height = 0.2729167F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtFullName1
            // 
            this.txtFullName1.DataField = "FullName";
            this.txtFullName1.DistinctField = "";
            this.txtFullName1.Height = 0.2F;
            this.txtFullName1.Left = 4.351008F;
            this.txtFullName1.Name = "txtFullName1";
            this.txtFullName1.Style = "color: Black";
            this.txtFullName1.SummaryGroup = "";
            this.txtFullName1.Text = "txtFullName1";
            this.txtFullName1.Top = 0.07300001F;
            this.txtFullName1.Width = 1.875F;
            // 
            // txtNationalID1
            // 
            this.txtNationalID1.DataField = "NationalID";
            this.txtNationalID1.Height = 0.2F;
            this.txtNationalID1.Left = 3.301F;
            this.txtNationalID1.Name = "txtNationalID1";
            this.txtNationalID1.Text = "txtNationalID1";
            this.txtNationalID1.Top = 0.07300001F;
            this.txtNationalID1.Width = 1F;
            // 
            // txtTransactionType1
            // 
            this.txtTransactionType1.DataField = "TransactionType";
            this.txtTransactionType1.Height = 0.2F;
            this.txtTransactionType1.Left = 6.291F;
            this.txtTransactionType1.Name = "txtTransactionType1";
            this.txtTransactionType1.Text = "txtTransactionType1";
            this.txtTransactionType1.Top = 0.04400004F;
            this.txtTransactionType1.Width = 0.8440046F;
            // 
            // txtNationalDues1
            // 
            this.txtNationalDues1.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtNationalDues1.DataField = "NationalDues";
            this.txtNationalDues1.Height = 0.2F;
            this.txtNationalDues1.Left = 7.170001F;
            this.txtNationalDues1.Name = "txtNationalDues1";
            this.txtNationalDues1.OutputFormat = resources.GetString("txtNationalDues1.OutputFormat");
            this.txtNationalDues1.Style = "text-align: right";
            this.txtNationalDues1.Text = "txtNationalDues1";
            this.txtNationalDues1.Top = 0.04400004F;
            this.txtNationalDues1.Width = 0.8750005F;
            // 
            // txtStateDues1
            // 
            this.txtStateDues1.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtStateDues1.DataField = "StateDues";
            this.txtStateDues1.Height = 0.2F;
            this.txtStateDues1.Left = 8.176003F;
            this.txtStateDues1.Name = "txtStateDues1";
            this.txtStateDues1.OutputFormat = resources.GetString("txtStateDues1.OutputFormat");
            this.txtStateDues1.Style = "text-align: right";
            this.txtStateDues1.Text = "txtStateDues1";
            this.txtStateDues1.Top = 0.04400004F;
            this.txtStateDues1.Width = 0.7399998F;
            // 
            // txtAmount1
            // 
            this.txtAmount1.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtAmount1.DataField = "Amount";
            this.txtAmount1.Height = 0.2F;
            this.txtAmount1.Left = 9.016006F;
            this.txtAmount1.Name = "txtAmount1";
            this.txtAmount1.OutputFormat = resources.GetString("txtAmount1.OutputFormat");
            this.txtAmount1.Style = "text-align: right";
            this.txtAmount1.Text = "txtAmount1";
            this.txtAmount1.Top = 0.04400004F;
            this.txtAmount1.Width = 0.8479996F;
            // 
            // txtAlias1
            // 
            this.txtAlias1.DataField = "Alias";
            this.txtAlias1.Height = 0.2F;
            this.txtAlias1.Left = 1.222F;
            this.txtAlias1.Name = "txtAlias1";
            this.txtAlias1.Text = "txtAlias1";
            this.txtAlias1.Top = 0.07300001F;
            this.txtAlias1.Width = 2.021F;
            // 
            // txtProductOwner1
            // 
            this.txtProductOwner1.DataField = "ProductOwner";
            this.txtProductOwner1.DistinctField = "";
            this.txtProductOwner1.Height = 0.2F;
            this.txtProductOwner1.Left = 0F;
            this.txtProductOwner1.Name = "txtProductOwner1";
            this.txtProductOwner1.Style = "color: Black";
            this.txtProductOwner1.SummaryGroup = "";
            this.txtProductOwner1.Text = "txtProductOwner1";
            this.txtProductOwner1.Top = 0.044F;
            this.txtProductOwner1.Width = 1F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelAssociation});
            this.reportHeader1.Height = 0.2712499F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // labelAssociation
            // 
            this.labelAssociation.Height = 0.2F;
            this.labelAssociation.HyperLink = null;
            this.labelAssociation.Left = 3.656F;
            this.labelAssociation.Name = "labelAssociation";
            this.labelAssociation.Style = "text-align: center";
            this.labelAssociation.Text = "";
            this.labelAssociation.Top = 0F;
            this.labelAssociation.Width = 2.635F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subReport1,
            this.label1,
            this.textBox1,
            this.txtAmount2,
            this.label11});
            this.reportFooter1.Height = 2.18925F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // subReport1
            // 
            this.subReport1.CloseBorder = false;
            this.subReport1.Height = 1.583F;
            this.subReport1.Left = 0F;
            this.subReport1.Name = "subReport1";
            this.subReport1.Report = null;
            this.subReport1.ReportName = "subReport1";
            this.subReport1.Top = 0.3500001F;
            this.subReport1.Width = 9.864F;
            // 
            // label1
            // 
            this.label1.Height = 0.1979167F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Style = "font-weight: bold";
            this.label1.Text = "Batch No:";
            this.label1.Top = 1.933F;
            this.label1.Width = 1F;
            // 
            // textBox1
            // 
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 1F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-weight: bold";
            this.textBox1.Text = "textBox1";
            this.textBox1.Top = 1.933F;
            this.textBox1.Width = 1F;
            // 
            // txtAmount2
            // 
            this.txtAmount2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtAmount2.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtAmount2.DataField = "Amount";
            this.txtAmount2.DistinctField = "";
            this.txtAmount2.Height = 0.2F;
            this.txtAmount2.Left = 9.016004F;
            this.txtAmount2.Name = "txtAmount2";
            this.txtAmount2.OutputFormat = resources.GetString("txtAmount2.OutputFormat");
            this.txtAmount2.Style = "color: Black; font-weight: bold; text-align: right";
            this.txtAmount2.SummaryGroup = "groupHeader1";
            this.txtAmount2.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtAmount2.Text = "txtAmount2";
            this.txtAmount2.Top = 0F;
            this.txtAmount2.Width = 0.8480034F;
            // 
            // label11
            // 
            this.label11.Height = 0.2F;
            this.label11.HyperLink = null;
            this.label11.Left = 5.02F;
            this.label11.Name = "label11";
            this.label11.Style = "font-weight: bold; text-align: right";
            this.label11.Text = "Report total (amount to be deducted from bank account):";
            this.label11.Top = 0F;
            this.label11.Width = 3.896F;
            // 
            // pageHeader1
            // 
            this.pageHeader1.Height = 0.344F;
            this.pageHeader1.Name = "pageHeader1";
            // 
            // label2
            // 
            this.label2.DataField = "";
            this.label2.Height = 0.231F;
            this.label2.HyperLink = "";
            this.label2.Left = 0F;
            this.label2.Name = "label2";
            this.label2.Style = "background-color: WhiteSmoke; color: Black; font-size: 12pt; font-weight: bold";
            this.label2.Text = "Memberships";
            this.label2.Top = 0F;
            this.label2.Width = 9.959001F;
            // 
            // pageFooter1
            // 
            this.pageFooter1.Height = 0F;
            this.pageFooter1.Name = "pageFooter1";
            // 
            // POwner
            // 
            this.POwner.DefaultValue = null;
            this.POwner.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.String;
            this.POwner.Formula = "=(ProductOwner = \"U\")? \"FENROVAN\"" +
    ":\"Other\"";
            this.POwner.Name = "POwner";
            this.POwner.Tag = null;
            // 
            // FullNameCalc
            // 
            this.FullNameCalc.DefaultValue = null;
            this.FullNameCalc.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.FullNameCalc.Formula = "FirstName \" \" MiddleInit+\" \" + LastName";
            this.FullNameCalc.Name = "FullNameCalc";
            this.FullNameCalc.Tag = null;
            // 
            // groupHeader1
            // 
            this.groupHeader1.DataField = "CenterName";
            this.groupHeader1.Height = 0.07291666F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // label3
            // 
            this.label3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 0F;
            this.label3.Name = "label3";
            this.label3.Style = "font-weight: bold";
            this.label3.Text = "Product Owner";
            this.label3.Top = 0.3699999F;
            this.label3.Width = 1.108F;
            // 
            // label4
            // 
            this.label4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 4.351008F;
            this.label4.Name = "label4";
            this.label4.Style = "font-weight: bold";
            this.label4.Text = "Bowler Name";
            this.label4.Top = 0.3699999F;
            this.label4.Width = 1.875F;
            // 
            // label5
            // 
            this.label5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 1.222F;
            this.label5.Name = "label5";
            this.label5.Style = "font-weight: bold";
            this.label5.Text = "Product Description";
            this.label5.Top = 0.3699999F;
            this.label5.Width = 2.021F;
            // 
            // label6
            // 
            this.label6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 3.301F;
            this.label6.Name = "label6";
            this.label6.Style = "font-weight: bold";
            this.label6.Text = "National ID";
            this.label6.Top = 0.3699999F;
            this.label6.Width = 0.9999999F;
            // 
            // label7
            // 
            this.label7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 6.291F;
            this.label7.Name = "label7";
            this.label7.Style = "font-weight: bold; text-align: left";
            this.label7.Text = "Transaction";
            this.label7.Top = 0.371F;
            this.label7.Width = 0.8440046F;
            // 
            // label8
            // 
            this.label8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 7.170001F;
            this.label8.Name = "label8";
            this.label8.Style = "font-weight: bold; text-align: right";
            this.label8.Text = "National Dues";
            this.label8.Top = 0.371F;
            this.label8.Width = 0.8750005F;
            // 
            // label9
            // 
            this.label9.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label9.Height = 0.2F;
            this.label9.HyperLink = null;
            this.label9.Left = 8.176003F;
            this.label9.Name = "label9";
            this.label9.Style = "font-weight: bold; text-align: right";
            this.label9.Text = "State Dues";
            this.label9.Top = 0.371F;
            this.label9.Width = 0.7399999F;
            // 
            // label10
            // 
            this.label10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label10.Height = 0.2F;
            this.label10.HyperLink = null;
            this.label10.Left = 9.016006F;
            this.label10.Name = "label10";
            this.label10.Style = "font-weight: bold; text-align: right";
            this.label10.Text = "Amount";
            this.label10.Top = 0.371F;
            this.label10.Width = 0.8479996F;
            // 
            // txtLeagueName
            // 
            this.txtLeagueName.DataField = "LeagueCenterName";
            this.txtLeagueName.DistinctField = "";
            this.txtLeagueName.Height = 0.2F;
            this.txtLeagueName.Left = 0.05F;
            this.txtLeagueName.Name = "txtLeagueName";
            this.txtLeagueName.Style = "background-color: WhiteSmoke; color: Black; font-size: 9.75pt; font-weight: bold;" +
    " ddo-char-set: 0";
            this.txtLeagueName.SummaryGroup = "";
            this.txtLeagueName.Text = "Name";
            this.txtLeagueName.Top = 0.09F;
            this.txtLeagueName.Width = 3.014F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.34375F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // NationalID
            // 
            this.NationalID.DefaultValue = null;
            this.NationalID.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.String;
            this.NationalID.Formula = "=NationalIDPrefix + \"-\" + NationalIDSuffix";
            this.NationalID.Name = "NationalID";
            this.NationalID.Tag = null;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label3,
            this.label4,
            this.label5,
            this.label6,
            this.label7,
            this.label8,
            this.label9,
            this.label10,
            this.txtLeagueName});
            this.groupHeader2.DataField = "Name";
            this.groupHeader2.Height = 0.5968333F;
            this.groupHeader2.Name = "groupHeader2";
            this.groupHeader2.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            this.groupHeader2.Format += new System.EventHandler(this.groupHeader2_Format);
            // 
            // groupFooter2
            // 
            this.groupFooter2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox2,
            this.textBoxName});
            this.groupFooter2.Height = 0.4479167F;
            this.groupFooter2.Name = "groupFooter2";
            this.groupFooter2.Format += new System.EventHandler(this.groupFooter2_Format);
            // 
            // textBox2
            // 
            this.textBox2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.textBox2.DataField = "Amount";
            this.textBox2.DistinctField = "Name";
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 9.016001F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "color: Black; font-weight: bold; text-align: right";
            this.textBox2.SummaryGroup = "groupHeader2";
            this.textBox2.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox2.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox2.Text = "txtAmount2";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 0.8480034F;
            // 
            // textBoxName
            // 
            this.textBoxName.CanShrink = true;
            this.textBoxName.DataField = "Name";
            this.textBoxName.DistinctField = "";
            this.textBoxName.Height = 0.2F;
            this.textBoxName.Left = 5.02F;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Style = "color: Black; font-weight: bold; text-align: right";
            this.textBoxName.SummaryGroup = "";
            this.textBoxName.Text = "textBox3";
            this.textBoxName.Top = 0F;
            this.textBoxName.Width = 3.896F;
            // 
            // Amount
            // 
            this.Amount.DefaultValue = null;
            this.Amount.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Decimal;
            this.Amount.Formula = "=TotalDuesToNational - DuesSentToNational";
            this.Amount.Name = "Amount";
            this.Amount.Tag = null;
            // 
            // AssociationTotal
            // 
            this.AssociationTotal.DefaultValue = null;
            this.AssociationTotal.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.AssociationTotal.Formula = "POwner + \" subtotal:\"";
            this.AssociationTotal.Name = "AssociationTotal";
            this.AssociationTotal.Tag = null;
            // 
            // groupPageHeader
            // 
            this.groupPageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label2});
            this.groupPageHeader.Name = "groupPageHeader";
            // 
            // groupFooter3
            // 
            this.groupFooter3.Name = "groupFooter3";
            // 
            // TransmittalReport
            // 
            this.CalculatedFields.Add(this.POwner);
            this.CalculatedFields.Add(this.FullNameCalc);
            this.CalculatedFields.Add(this.NationalID);
            this.CalculatedFields.Add(this.Amount);
            this.CalculatedFields.Add(this.AssociationTotal);
            detailQuery.ConnectionString = "data source=.\\SQLEXPRESS2012;initial catalog=Sample Association;integrated security=SSPI;persist security info=False";
            detailQuery.SQL = resources.GetString("sqlDBDataSource1.SQL");
            this.DataSource = detailQuery;
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 9.959001F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader1);
            this.Sections.Add(this.groupPageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.pageFooter1);
            this.Sections.Add(this.reportFooter1);
            this.ShowParameterUI = false;
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
                        "ont-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-styl" +
                        "e: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtFullName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalID1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalDues1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStateDues1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductOwner1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAssociation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
