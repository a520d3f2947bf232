/*
 * Builds a landscape summary of membership dues for one transmittal batch. The constructor stores
 * the batch, association and sort. TransmittalReportStart then sets the page, header and footer,
 * and calls GetData, which builds a grouped SQL query and swaps in its result as the data source.
 * While sections format, detail_Format hides repeated owner and product names using the two
 * last-value fields, groupHeader1_Format resets those fields per league, and groupFooter1_Format
 * writes the subtotal caption. GroupSortBy decides both the query shape and the league layout, and
 * it is also passed to the sub-report shown in the report footer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using GrapeCity.ActiveReports;

using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.Transmittal;


namespace FENROVAN.WinLABS.Reports
{
    [ReportInfo(RootCategory = "--",
                ReportCategory = "--",
                ReportName = "Transmittal Report Summary",
                Title = "Transmittal Report Summary",
                ReportPath = "FENROVAN.WinLABS.Reports.TransmittalReportSummary")]
    public class TransmittalReportSummary : ReportBase
    {
	     #region Variables
        /// <summary>
        /// Built in the constructor with the same connection string. It is handed to subReport1 and
        /// given the batch and sort in detail_Format.
        /// </summary>
        public TransmittalSummarySubReport _transmittalSummarySubReport;

        /// <summary>
        /// Starts empty, so the first detail row always shows its owner. A null owner also differs
        /// from empty, so the first null row still prints.
        /// </summary>
        private string _lastProductOwner = string.Empty;
        private string _lastProduct = string.Empty;
        #endregion

        #region Properties
        /// <summary>
        /// textBox1 shows this text verbatim, while the query uses its parsed integer value.
        /// </summary>
        public string SequenceNumber { get; set; }
        /// <summary>
        /// Drives the sort clause, the league query shape and the layout. The header and query test
        /// for "League", while the group events test for "LeagueName"; a sort naming LeagueName
        /// satisfies both tests.
        /// </summary>
        private string GroupSortBy { get; set; }
        public string AssociationName { get; set; }
        /// <summary>
        /// Assigned only in league mode; otherwise it keeps its earlier value.
        /// </summary>
        public string NewTitle { get; set; }
        #endregion
        
        #region Constructors - Destructors
        /// <summary>
        /// SequenceNumber is stored as text because SetData and the sub-report take it as a string.
        /// The sub-report has to exist before ReportStart fires, since that handler sizes it.
        /// </summary>
        public TransmittalReportSummary(String connectionString, int sequenceNumber, string groupSortBy, string associationName)
        {
            this.MustShowReportCriteria = false;

            // Created before InitializeComponent so that it already exists when ReportStart sizes
            // it.
            _transmittalSummarySubReport = new TransmittalSummarySubReport(connectionString);
            SequenceNumber         = sequenceNumber.ToString();
            AssociationName        = associationName;
            GroupSortBy            = groupSortBy;

            // InitializeComponent assigns a designer data source. GetData replaces it at report
            // start, and InitializeReport stores the connection string that GetData later uses.
            InitializeComponent();
            InitializeReport(connectionString);

            // The handler is attached after InitializeComponent so that the page settings, header
            // and data load run at report start against controls that already exist.
            this.ReportStart += new EventHandler(TransmittalReportStart);
        }
        #endregion

        #region Methods
        /// <summary>
        /// This runs at report start: it sets margins, the title, data and footer before any
        /// section formats.
        /// </summary>
        private void TransmittalReportStart(object sender, EventArgs e)
        {
            // Half an inch on each side; LoadPageSettings below follows these settings.
            this.OutputOptions.TopMargin = 0.50f;
            this.OutputOptions.BottomMargin = 0.50f;
            this.OutputOptions.LeftMargin = 0.50f;
            this.OutputOptions.RightMargin = 0.50f;

            // This sets landscape layout. _transmittalSummarySubReport is then sized to this
            // report's PrintWidth, so this call must come first.
            LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);

            // load page settings for transmittal summary
            _transmittalSummarySubReport.LoadPageSettings(this.PrintWidth, SupportedFonts.TimesNewRoman);

            // The title gets a " - By League" suffix only when the sort mentions League.
            if (GroupSortBy.Contains("League"))
            {
                // For a Title of "Transmittal Report Summary", the header reads "Transmittal
                // Report Summary - By League".
                this.NewTitle = this.Title;
                this.NewTitle += " - By League";

                LoadHeader(pageHeader, this.NewTitle, this.PageSettings.Margins.Top);
            }
            else
            {
                LoadHeader(pageHeader, this.Title, this.PageSettings.Margins.Top);
                // With no league sort, clearing the group field stops groupHeader1 from breaking
                // on LeagueName, and the league caption is hidden. The column headings in this
                // section still print.
                this.groupHeader1.DataField = string.Empty;
                this.txtLeagueName.Visible  = false;
            }

            // Runs after the header so that the batch, association and sort labels are filled
            // before any section formats.
            GetData();
            LoadFooter(this.pageFooter, 0f);
        }

        /// <summary>
        /// Collects the select list, table, WHERE conditions, sort and GROUP BY list as separate
        /// pieces, passes them to QueryHelper.Load, and loads rows from the resulting SQL text. It
        /// also fills the batch and association labels in the report header and footer.
        /// </summary>
        private void GetData()
        {
            #region Arrays

            // columns to bring
            List<string> _columns = new List<string>();

            // table being used
            string _tableCommand = @"from [dbo].[TransmittalReport]";

            // where conditions
            List<string> _whereConditions = new List<string>();

            // group by condition
            List<string> _groupByCondition = new List<string>();

            //columns for group by
            List<string> _groupByColumns = new List<string>();

            #endregion

            // Both the single-letter code and the full name of each owner map to one display
            // group, so WIBC, YABA and FENROVAN rows all fall under 'FENROVAN'. An owner value not
            // listed here has no ELSE branch and comes back as NULL.
            const string PRODUCT_OWNER = "case when ProductOwner in ('A', 'League') then 'League' " +
                                         "when ProductOwner in ('B', 'Local') then 'Local'  " +
                                         "when ProductOwner in ('C', 'State') then 'State'  " +
                                         "when ProductOwner in ('D', 'ABC') then 'ABC'  " +
                                         "when ProductOwner in ('E', 'WIBC') then 'FENROVAN'  " +
                                         "when ProductOwner in ('F', 'YABA') then 'FENROVAN'  " +
                                         "when ProductOwner in ('U', 'FENROVAN') then 'FENROVAN'  " +
                                         "end as ProductOwner ";

            // GroupSortBy is passed through as the sort clause, so it must name columns the query
            // can order by.
            _groupByCondition.Add(GroupSortBy);

            int _batchNumber;
            // If SequenceNumber does not parse, _batchNumber stays 0 and the query filters on
            // batch 0.
            int.TryParse(SequenceNumber, out _batchNumber);

            // These conditions keep only rows whose RecordType is 'M' and whose batch matches. For
            // SequenceNumber "1207" the second condition reads "LastTransmittalBatchNo = 1207".
            // Only the parsed integer is placed in the SQL text.
            List<string> _transmittalConditions = new List<string>();
            _transmittalConditions.Add("RecordType = 'M' ");
            _transmittalConditions.Add("LastTransmittalBatchNo = " + _batchNumber);
            
            // Every non-aggregate column in the select list must also appear in the GROUP BY list.
            // The league branch adds CenterName because LeagueCenterName is built from it.
            if (GroupSortBy.Contains("League"))
            {
                // Amount is TotalDuesToNational minus DuesSentToNational, with a null sent value
                // counting as 0. ExtAmount multiplies Amount by the row count. For example, a
                // total of 30 with nothing sent and 4 products gives Amount 30, Quantity 4 and
                // ExtAmount 120.
                _columns = new List<string>
                        { 
                            PRODUCT_OWNER,
                            "ProductName as Alias", 
                            "TransactionType", 
                            "NationalDues",
                            "StateDues",
                            "LeagueName",
                            "LeagueName + ' (' + CenterName + ')' as LeagueCenterName",		                                  
                            "(TotalDuesToNational - COALESCE(DuesSentToNational, 0))		                  as Amount",
                            "Count([ProductID])						                  as Quantity",
                            "((TotalDuesToNational - COALESCE(DuesSentToNational, 0)) * Count(ProductID))	as ExtAmount"
                        };

                // Grouping uses the raw ProductOwner column, not the CASE label. Rows coded 'E'
                // and 'WIBC' therefore stay in separate groups, and both can print as FENROVAN
                // with the same product.
                _groupByColumns = new List<string>
                        {
                            "ProductOwner",
                            "ProductName",
                            "LeagueName",
                            "TransactionType",
                            "NationalDues",
                            "StateDues",
                            "TotalDuesToNational",                              
                            "DuesSentToNational",
                            "CenterName"
                        };
            }
            else
            {
                // Without LeagueName, rows from all leagues merge, so Quantity counts a product
                // across the whole batch.
                _columns = new List<string>
                        { 
                            PRODUCT_OWNER,
                            "ProductName as Alias", 
                            "TransactionType", 
                            "NationalDues",
                            "StateDues",
                            "(TotalDuesToNational - COALESCE(DuesSentToNational, 0))		                  as Amount",
                            "Count([ProductID])						                  as Quantity",
                            "((TotalDuesToNational - COALESCE(DuesSentToNational, 0)) * Count(ProductID))	as ExtAmount"
                        };

                // This must list exactly the non-aggregate source columns used in the select list
                // above.
                _groupByColumns = new List<string>
                        {
                            "ProductOwner",
                            "ProductName",
                            "TransactionType",
                            "NationalDues",
                            "StateDues",
                            "TotalDuesToNational",                              
                            "DuesSentToNational"
                        };
            }

            // The next statement reads the assembled SQL back through QueryHelper.ToString(), so
            // Load must run first.
            QueryHelper.Load(_columns, _tableCommand, _transmittalConditions, _groupByCondition, _groupByColumns);

            // This replaces the designer's data source, so the report always runs against the
            // query built here and the connection string given to the constructor.
            this.DataSource = DataHelper.LoadData(this.ConnectionString, QueryHelper.ToString());

            // The footer prints the stored text as given, even when it failed to parse and the
            // query used batch 0.
            this.textBox1.Text = SequenceNumber;
            this.labelAssociation.Text = AssociationName;

            // An empty sort leaves the "Sorted by" label blank.
            if (GroupSortBy != "")
            {
                this.labelSortBy.Text = "Sorted by: " + GroupSortBy;
            }
        }

        private void InitializeReport(String connectionString)
        {
            this.ConnectionString = connectionString;
        }

        /// <summary>
        /// This only replaces the stored batch text. It takes effect when GetData runs at the next
        /// report start.
        /// </summary>
        public void SetData(string sequenceNumber)
        {
            this.SequenceNumber = sequenceNumber;
        }
        #endregion

        #region Events
        /// <summary>
        /// Owner and product names are printed only when they differ from the previous detail row,
        /// so repeats show as blanks. This relies on rows arriving sorted by owner and then
        /// product.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // The sub-report is attached and given the batch and sort every time a detail row
            // formats, not only once.
            this.subReport1.Report = _transmittalSummarySubReport;
            
            // The sub-report receives the batch as text and the same sort string as this report.
            this._transmittalSummarySubReport.SetData(this.SequenceNumber, this.GroupSortBy);

            // "as string" gives null for any value that is not a string, such as an owner the CASE
            // left unmatched.
            string _productOwner = this.Fields["ProductOwner"].Value as string;
            if (_lastProductOwner != _productOwner)
            {
                this.txtProductOwner1.Visible = true;
            }
            else
            {
                this.txtProductOwner1.Visible = false;
            }
            _lastProductOwner = _productOwner;

            // The alias is compared on its own. A product whose name matches the previous row
            // stays hidden even when the owner has just changed.
            string _alias = this.Fields["Alias"].Value as string;
            if (_lastProduct != _alias)
            {
                this.txtAlias1.Visible = true;
            }
            else
            {
                this.txtAlias1.Visible = false;
            }
            _lastProduct = _alias;
        }        

        private void groupHeader1_Format(object sender, EventArgs e)
        {
            // Clearing the last owner makes the owner name print again on the first row under each
            // new league header.
            if (GroupSortBy.Contains("LeagueName"))
            {
                // The product is reset too, so the first row under a new league shows both names.
                _lastProductOwner = string.Empty;
                _lastProduct = string.Empty;
            }
        }

        private void groupFooter1_Format(object sender, EventArgs e)
        {
            // In league mode, the subtotal caption takes the league and center text from the
            // header. Otherwise it takes the owner of the current row.
            if (GroupSortBy.Contains("LeagueName"))
            {
                // txtLeagueName is bound to LeagueCenterName. League "North" at center "Plaza"
                // gives "Subtotal for North (Plaza):".
                this.txtAssociationTotal1.Text = "Subtotal for " + this.txtLeagueName.Text + ":";
            }
            else
            {
                // This reads the owner from the current row. A null owner gives "Subtotal for :".
                this.txtAssociationTotal1.Text = "Subtotal for " + this.Fields["ProductOwner"].Value + ":";
            }
        }
        #endregion        

        #region Active reports designer code

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        /// <summary>
        /// Breaks on LeagueName and repeats on each page. It holds the column headings and the
        /// league caption.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        /// <summary>
        /// Breaks on Alias. It has zero height, so it adds grouping but prints nothing.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProductOwner1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAlias1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTransactionType1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNationalDues1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtStateDues1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSortBy;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAssociation;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        /// <summary>
        /// Breaks on ProductOwner and prints the "Memberships" banner. Sections.Add places it
        /// outside groupHeader1.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader3;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAmount1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtQuantity1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subReport1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtExtAmount1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        /// <summary>
        /// Sits in groupFooter1 and is bound to the AssociationTotal calculated field.
        /// groupFooter1_Format sets its text.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAssociationTotal1;
        /// <summary>
        /// Calculated field whose formula joins ProductOwner with " subtotal:".
        /// </summary>
        private GrapeCity.ActiveReports.Data.Field AssociationTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLeagueName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        /// <summary>
        /// Adds no cleanup of its own; everything goes to the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the sections and controls. The order of Sections.Add nests groups as owner,
        /// then league, then product, around the detail rows. textBox2 subtotals ExtAmount for each
        /// groupHeader1 group, and textBox3 prints the grand total in the report footer. The data
        /// source assigned here is replaced at report start by GetData.
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.ActiveReports.Data.SqlDBDataSource sqlDBDataSource1 = new GrapeCity.ActiveReports.Data.SqlDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransmittalReportSummary));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtProductOwner1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAlias1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTransactionType1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNationalDues1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtStateDues1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAmount1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtQuantity1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtExtAmount1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtLeagueName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAssociationTotal1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.labelSortBy = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelAssociation = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.subReport1 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupHeader3 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter3 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.AssociationTotal = new GrapeCity.ActiveReports.Data.Field();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductOwner1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalDues1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStateDues1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtAmount1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationTotal1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSortBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAssociation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtProductOwner1,
            this.txtAlias1,
            this.txtTransactionType1,
            this.txtNationalDues1,
            this.txtStateDues1,
            this.txtAmount1,
            this.txtQuantity1,
            this.txtExtAmount1});
            this.detail.Height = 0.2209167F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtProductOwner1
            // 
            this.txtProductOwner1.DataField = "ProductOwner";
            this.txtProductOwner1.Height = 0.2F;
            this.txtProductOwner1.Left = 0.05200005F;
            this.txtProductOwner1.Name = "txtProductOwner1";
            this.txtProductOwner1.Text = "txtProductOwner1";
            this.txtProductOwner1.Top = 0F;
            this.txtProductOwner1.Width = 1F;
            // 
            // txtAlias1
            // 
            this.txtAlias1.DataField = "Alias";
            this.txtAlias1.Height = 0.2F;
            this.txtAlias1.Left = 1.212F;
            this.txtAlias1.Name = "txtAlias1";
            this.txtAlias1.Text = "txtAlias1";
            this.txtAlias1.Top = 0F;
            this.txtAlias1.Width = 2.057F;
            // 
            // txtTransactionType1
            // 
            this.txtTransactionType1.DataField = "TransactionType";
            this.txtTransactionType1.Height = 0.2F;
            this.txtTransactionType1.Left = 3.269F;
            this.txtTransactionType1.Name = "txtTransactionType1";
            this.txtTransactionType1.Text = "txtTransactionType1";
            this.txtTransactionType1.Top = 9.313226E-10F;
            this.txtTransactionType1.Width = 1.167F;
            // 
            // txtNationalDues1
            // 
            this.txtNationalDues1.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtNationalDues1.DataField = "NationalDues";
            this.txtNationalDues1.Height = 0.2F;
            this.txtNationalDues1.Left = 4.623006F;
            this.txtNationalDues1.Name = "txtNationalDues1";
            this.txtNationalDues1.OutputFormat = resources.GetString("txtNationalDues1.OutputFormat");
            this.txtNationalDues1.Style = "text-align: right";
            this.txtNationalDues1.Text = "txtNationalDues1";
            this.txtNationalDues1.Top = 9.313226E-10F;
            this.txtNationalDues1.Width = 1F;
            // 
            // txtStateDues1
            // 
            this.txtStateDues1.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtStateDues1.DataField = "StateDues";
            this.txtStateDues1.Height = 0.2F;
            this.txtStateDues1.Left = 5.805006F;
            this.txtStateDues1.Name = "txtStateDues1";
            this.txtStateDues1.OutputFormat = resources.GetString("txtStateDues1.OutputFormat");
            this.txtStateDues1.Style = "text-align: right";
            this.txtStateDues1.Text = "txtStateDues1";
            this.txtStateDues1.Top = 9.313226E-10F;
            this.txtStateDues1.Width = 0.8790002F;
            // 
            // txtAmount1
            // 
            this.txtAmount1.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtAmount1.DataField = "Amount";
            this.txtAmount1.Height = 0.2F;
            this.txtAmount1.Left = 6.832006F;
            this.txtAmount1.Name = "txtAmount1";
            this.txtAmount1.OutputFormat = resources.GetString("txtAmount1.OutputFormat");
            this.txtAmount1.Style = "text-align: right";
            this.txtAmount1.Text = "txtAmount1";
            this.txtAmount1.Top = 9.313226E-10F;
            this.txtAmount1.Width = 0.6350002F;
            // 
            // txtQuantity1
            // 
            this.txtQuantity1.DataField = "Quantity";
            this.txtQuantity1.Height = 0.2F;
            this.txtQuantity1.Left = 7.587008F;
            this.txtQuantity1.Name = "txtQuantity1";
            this.txtQuantity1.Style = "text-align: right";
            this.txtQuantity1.Text = "txtQuantity1";
            this.txtQuantity1.Top = 9.313226E-10F;
            this.txtQuantity1.Width = 0.7400012F;
            // 
            // txtExtAmount1
            // 
            this.txtExtAmount1.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtExtAmount1.DataField = "ExtAmount";
            this.txtExtAmount1.Height = 0.2F;
            this.txtExtAmount1.Left = 8.426007F;
            this.txtExtAmount1.Name = "txtExtAmount1";
            this.txtExtAmount1.OutputFormat = resources.GetString("txtExtAmount1.OutputFormat");
            this.txtExtAmount1.Style = "text-align: right";
            this.txtExtAmount1.Text = "txtExtAmount1";
            this.txtExtAmount1.Top = 9.313226E-10F;
            this.txtExtAmount1.Width = 1.073F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label3,
            this.label5,
            this.label7,
            this.label8,
            this.label9,
            this.label10,
            this.label2,
            this.label6,
            this.txtLeagueName});
            this.groupHeader1.DataField = "LeagueName";
            this.groupHeader1.Height = 0.7604166F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // label3
            // 
            this.label3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.052F;
            this.label3.Name = "label3";
            this.label3.Style = "font-weight: bold";
            this.label3.Text = "Product Owner";
            this.label3.Top = 0.5600001F;
            this.label3.Width = 1.108F;
            // 
            // label5
            // 
            this.label5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 1.212F;
            this.label5.Name = "label5";
            this.label5.Style = "font-weight: bold";
            this.label5.Text = "Product Description";
            this.label5.Top = 0.5600001F;
            this.label5.Width = 2.057F;
            // 
            // label7
            // 
            this.label7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 3.269F;
            this.label7.Name = "label7";
            this.label7.Style = "font-weight: bold";
            this.label7.Text = "Transaction Type";
            this.label7.Top = 0.5600001F;
            this.label7.Width = 1.167F;
            // 
            // label8
            // 
            this.label8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 4.623003F;
            this.label8.Name = "label8";
            this.label8.Style = "font-weight: bold; text-align: right";
            this.label8.Text = "National Dues";
            this.label8.Top = 0.5600001F;
            this.label8.Width = 1F;
            // 
            // label9
            // 
            this.label9.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label9.Height = 0.2F;
            this.label9.HyperLink = null;
            this.label9.Left = 5.805003F;
            this.label9.Name = "label9";
            this.label9.Style = "font-weight: bold; text-align: right";
            this.label9.Text = "State Dues";
            this.label9.Top = 0.5600001F;
            this.label9.Width = 0.879F;
            // 
            // label10
            // 
            this.label10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label10.Height = 0.2F;
            this.label10.HyperLink = null;
            this.label10.Left = 6.832003F;
            this.label10.Name = "label10";
            this.label10.Style = "font-weight: bold; text-align: right";
            this.label10.Text = "Amount";
            this.label10.Top = 0.5600001F;
            this.label10.Width = 0.6350006F;
            // 
            // label2
            // 
            this.label2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 7.587002F;
            this.label2.Name = "label2";
            this.label2.Style = "font-weight: bold; text-align: right";
            this.label2.Text = "Quantity";
            this.label2.Top = 0.5600001F;
            this.label2.Width = 0.7400007F;
            // 
            // label6
            // 
            this.label6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 8.426002F;
            this.label6.Name = "label6";
            this.label6.Style = "font-weight: bold; text-align: right";
            this.label6.Text = "Ext. Amount";
            this.label6.Top = 0.5600001F;
            this.label6.Width = 1.073F;
            // 
            // txtLeagueName
            // 
            this.txtLeagueName.DataField = "LeagueCenterName";
            this.txtLeagueName.DistinctField = "";
            this.txtLeagueName.Height = 0.2F;
            this.txtLeagueName.Left = 0.052F;
            this.txtLeagueName.Name = "txtLeagueName";
            this.txtLeagueName.Style = "background-color: WhiteSmoke; color: Black; font-size: 9.75pt; font-weight: bold; " +
    "ddo-char-set: 0";
            this.txtLeagueName.SummaryGroup = "";
            this.txtLeagueName.Text = "Name";
            this.txtLeagueName.Top = 0.266F;
            this.txtLeagueName.Width = 3.014F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox2,
            this.txtAssociationTotal1});
            this.groupFooter1.Height = 0.2083333F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // textBox2
            // 
            this.textBox2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.textBox2.DataField = "ExtAmount";
            this.textBox2.DistinctField = "";
            this.textBox2.Height = 0.208F;
            this.textBox2.Left = 8.426001F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "color: Black; text-align: right";
            this.textBox2.SummaryGroup = "groupHeader1";
            this.textBox2.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox2.Text = "txtExtAmount1";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 1.073F;
            // 
            // txtAssociationTotal1
            // 
            this.txtAssociationTotal1.DataField = "AssociationTotal";
            this.txtAssociationTotal1.DistinctField = "";
            this.txtAssociationTotal1.Height = 0.2F;
            this.txtAssociationTotal1.Left = 6.165F;
            this.txtAssociationTotal1.Name = "txtAssociationTotal1";
            this.txtAssociationTotal1.Style = "color: Black; font-weight: bold; text-align: right";
            this.txtAssociationTotal1.SummaryGroup = "groupHeader1";
            this.txtAssociationTotal1.Text = "txtAssociationTotal1";
            this.txtAssociationTotal1.Top = 0.008000001F;
            this.txtAssociationTotal1.Width = 2.052F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.DataField = "Alias";
            this.groupHeader2.Height = 0F;
            this.groupHeader2.KeepTogether = true;
            this.groupHeader2.Name = "groupHeader2";
            this.groupHeader2.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelSortBy,
            this.labelAssociation});
            this.reportHeader1.Height = 0.458F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // labelSortBy
            // 
            this.labelSortBy.Height = 0.2F;
            this.labelSortBy.HyperLink = null;
            this.labelSortBy.Left = 3.717F;
            this.labelSortBy.Name = "labelSortBy";
            this.labelSortBy.Style = "";
            this.labelSortBy.Text = "";
            this.labelSortBy.Top = 0.258F;
            this.labelSortBy.Visible = false;
            this.labelSortBy.Width = 2.635F;
            // 
            // labelAssociation
            // 
            this.labelAssociation.Height = 0.2F;
            this.labelAssociation.HyperLink = null;
            this.labelAssociation.Left = 3.717F;
            this.labelAssociation.Name = "labelAssociation";
            this.labelAssociation.Style = "";
            this.labelAssociation.Text = "";
            this.labelAssociation.Top = 2.980232E-08F;
            this.labelAssociation.Width = 2.635F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.textBox1,
            this.subReport1,
            this.textBox3,
            this.label11});
            this.reportFooter1.Height = 2.189F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // label1
            // 
            this.label1.Height = 0.1979167F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Style = "font-weight: bold";
            this.label1.Text = "Batch number:";
            this.label1.Top = 1.944F;
            this.label1.Width = 1.25F;
            // 
            // textBox1
            // 
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 1.25F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-weight: bold";
            this.textBox1.Text = "textBox1";
            this.textBox1.Top = 1.944F;
            this.textBox1.Width = 1F;
            // 
            // subReport1
            // 
            this.subReport1.CloseBorder = false;
            this.subReport1.Height = 1F;
            this.subReport1.Left = 0F;
            this.subReport1.Name = "subReport1";
            this.subReport1.Report = null;
            this.subReport1.ReportName = "subReport1";
            this.subReport1.Top = 0.83F;
            this.subReport1.Width = 9.499001F;
            // 
            // textBox3
            // 
            this.textBox3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.ExtraThickSolid;
            this.textBox3.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.textBox3.DataField = "ExtAmount";
            this.textBox3.DistinctField = "";
            this.textBox3.Height = 0.2F;
            this.textBox3.Left = 8.426001F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Style = "color: Black; text-align: right";
            this.textBox3.SummaryGroup = "groupHeader3";
            this.textBox3.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox3.Text = "txtExtAmount1";
            this.textBox3.Top = 9.313226E-10F;
            this.textBox3.Width = 1.073F;
            // 
            // label11
            // 
            this.label11.Height = 0.2F;
            this.label11.HyperLink = null;
            this.label11.Left = 4.373F;
            this.label11.Name = "label11";
            this.label11.Style = "font-weight: bold; text-align: right";
            this.label11.Text = "Report total (amount to be deducted from bank account):";
            this.label11.Top = 9.313226E-10F;
            this.label11.Width = 3.896F;
            // 
            // groupHeader3
            // 
            this.groupHeader3.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label4});
            this.groupHeader3.DataField = "ProductOwner";
            this.groupHeader3.Height = 0.3020833F;
            this.groupHeader3.Name = "groupHeader3";
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 0F;
            this.label4.Name = "label4";
            this.label4.Style = "background-color: WhiteSmoke; font-size: 12pt; font-weight: bold; ddo-char-set: 0" +
    "";
            this.label4.Text = "Memberships";
            this.label4.Top = 0F;
            this.label4.Width = 9.583F;
            // 
            // groupFooter3
            // 
            this.groupFooter3.Name = "groupFooter3";
            // 
            // AssociationTotal
            // 
            this.AssociationTotal.DefaultValue = null;
            this.AssociationTotal.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.AssociationTotal.Formula = "ProductOwner + \" subtotal:\"";
            this.AssociationTotal.Name = "AssociationTotal";
            this.AssociationTotal.Tag = null;
            // 
            // TransmittalReportSummary
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.AssociationTotal);
            sqlDBDataSource1.ConnectionString = "Integrated Security=SSPI;Persist Security Info=False;Initial Catalog=SampleAssociation" +
    ";Data Source=.\\SQLEXPRESS2012";
            sqlDBDataSource1.SQL = resources.GetString("sqlDBDataSource1.SQL");
            this.DataSource = sqlDBDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 9.583333F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader3);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
                    "; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
                    "talic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtProductOwner1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalDues1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStateDues1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtAmount1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationTotal1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSortBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAssociation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
