/*
 * Builds a section report of the changes recorded for one sequence number in the NDCReport table,
 * one row per change, with column headings, object groups and a footer showing the batch number
 * and the total dues. The constructor stores the sequence number and connection string. When the
 * report starts, GetData runs two queries through QueryHelper and DataHelper: one returns the
 * change rows that become the data source, and one returns the single total-dues amount. For each
 * row, FetchData copies the field values into private strings and Detail_Format writes them into
 * the detail text boxes, while GroupFooter1_Format prints the batch label and the stored total.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Reporting.Common;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Extensibility;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Data.SqlTypes;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports.Transmittal
{
    /// <summary>
    /// ReportPath matches this class's fully qualified name.
    /// </summary>
    [ReportInfo(ReportName  = "NDC Report"
                , Title = "NDC Report"
                , RootCategory = "--"
                , ReportCategory = "--"
                , ReportPath = "FENROVAN.WinLABS.Reports.Transmittal.NDCReport"
        )]
    public class NDCReport : ReportBase
    {
        /// <summary>
        /// These sections and controls are created and laid out in InitializeComponent. At run time
        /// only the four detail text boxes, labelBatchNum and textBoxTotalDues are written to.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxObject;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxField;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxBeforeImport;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAfterImport;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelBatchNum;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTotalDue;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTotalDues;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;

        /// <summary>
        /// Kept as a string because SetData accepts any text. The constructor fills it from an int.
        /// </summary>
        public string SequenceNumber { get; set; }
        private string GroupSortBy { get; set; }
        public string AssociationName { get; set; }
        /// <summary>
        /// Read when the report starts and passed to LoadHeader, so a change takes effect only if
        /// it is made before the run.
        /// </summary>
        public string NewTitle { get; set; }

        /// <summary>
        /// Stays empty unless the total query returns exactly one row.
        /// </summary>
        private string totalDues = "";
        /// <summary>
        /// These hold the current row only. FetchData fills them for a record before Detail_Format
        /// renders that record.
        /// </summary>
        private string objectValue = "";
        private string fieldValue = "";
        private string beforeImportValue = "";
        private string afterImportValue = "";

        /// <summary>
        /// InitializeComponent runs first and sets the designer's data source. The ReportStart
        /// handler, wired last, replaces that source with the queried rows.
        /// </summary>
        public NDCReport(string connectionString, int sequenceNumber)
        {
            SequenceNumber = sequenceNumber.ToString();

            NewTitle = "National Data Changes";

            InitializeComponent();
            // GetData reads ConnectionString for both queries.
            InitializeReport(connectionString);

            MustShowReportCriteria = false;
            this.ReportStart += new EventHandler(this.TransmittalReport_ReportStart);
        }

        /// <summary>
        /// The data is loaded here rather than in the constructor, so a sequence number set through
        /// SetData before the run is still used.
        /// </summary>
        private void TransmittalReport_ReportStart(object sender, EventArgs e)
        {
            this.OutputOptions.TopMargin = .5F;
            this.OutputOptions.BottomMargin = .5F;
            this.OutputOptions.LeftMargin = .5F;
            this.OutputOptions.RightMargin = .5F;
            
            // Page settings and the header are loaded before GetData and the footer after it.
            base.LoadPageSettings(PageOrientation.Portrait, 0.25F, SupportedFonts.TimesNewRoman, 0.17F);
            base.LoadHeader(pageHeader, this.NewTitle, base.PageSettings.Margins.Top);
            GetData();
            base.LoadFooter(pageFooter, 0);
        }

        //Obtain data in string format to be sent to the report
        private void GetData()
        {
            #region NDC
            int sequenceNo;
            // If SequenceNumber does not parse, sequenceNo stays 0 and both queries select
            // SequenceNo = 0.
            int.TryParse(SequenceNumber, out sequenceNo);

            // SequenceNo and ObjectID must stay in this list because groupHeader1 and groupHeader2
            // group on them. Object, Field, BeforeImport and AfterImport are read by name in
            // NDCReport_FetchData.
            var columns = new List<string>()
            {
                "SequenceNo",
                "Object",
                "Field",
                "BeforeImport",
                "AfterImport",
                "ObjectID",
                
            };
            var fromClause = "from [dbo].[NDCReport]";

            var groups = new List<string>();
            var groupsUnion = new List<string>();

            //Use custom sort if it is defined
            groupsUnion.Add(GroupSortBy);

            // sequenceNo is an int, so this concatenated condition can contain only digits. The
            // second condition drops the total-dues row from the detail rows because that row is
            // queried separately below.
            var where = new List<string>()
            {
                "SequenceNo = " + sequenceNo
                ,"Object <> 'Total Dues From National'"
            };

            // Load fills the shared QueryHelper, and its ToString gives the SQL text passed to
            // DataHelper.
            QueryHelper.Load(columns, fromClause, where, groupsUnion, groups, false, null, null);

            // This replaces the designer's OleDB source, so the report reads only these rows.
            base.DataSource = DataHelper.LoadData(this.ConnectionString, QueryHelper.ToString());



            #region Get total for Amount Credited to your Bank Account
            var columns1 = new List<string>()
            {
                "AfterImport",                
            };
            var fromClause1 = "from [dbo].[NDCReport]";

            var groups1 = new List<string>();
            var groupsUnion1 = new List<string>();

            //Use custom sort if it is defined
            groupsUnion1.Add(GroupSortBy);

            // Selects only the row the first query left out. Its AfterImport value becomes the
            // footer amount.
            var where1 = new List<string>()
            {
                "SequenceNo = " + sequenceNo,
                "Object = 'Total Dues From National'"
            };

            // The same QueryHelper is loaded again, so the first query's text must already have
            // been read above.
            QueryHelper.Load(columns1, fromClause1, where1, groupsUnion1, groups1, false, null, null);

            DataTable dt = DataHelper.LoadData(this.ConnectionString, QueryHelper.ToString());

            // Only exactly one total row sets the amount. With none or several, the footer shows
            // an empty total.
            if (dt != null && dt.Rows.Count == 1)
            {
                // AfterImport is the only selected column. A DBNull value becomes an empty string
                // through ToString.
                totalDues = dt.Rows[0][0].ToString();
            }
            #endregion

            #endregion
        }

        /// <summary>
        /// Only stores the connection string. No query runs until the report starts.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            this.ConnectionString = connectionString;
        }

        /// <summary>
        /// Sets the report's sequence number.
        /// </summary>
        public void SetData(string sequenceNumber)
        {
            // This takes effect only if it is called before the report starts, because GetData and
            // the batch label read it then.
            SequenceNumber = sequenceNumber;
        }
        
        /// <summary>
        /// The same controls are reused for every row, so the colour is reset when there is no
        /// value. Otherwise a blank After Import cell would keep the previous row's shading.
        /// </summary>
        private void Detail_Format(object sender, EventArgs e)
        {
            this.textBoxObject.Text = this.objectValue;
            this.textBoxField.Text = this.fieldValue;
            this.textBoxBeforeImport.Text = this.beforeImportValue;
            if (!string.IsNullOrEmpty(this.afterImportValue))
            {
                textBoxAfterImport.Text = this.afterImportValue;
                textBoxAfterImport.BackColor = Color.WhiteSmoke;
            }
            else
            {
                textBoxAfterImport.Text = "";
                textBoxAfterImport.BackColor = Color.Transparent;
            }

        }

        /// <summary>
        /// There is one footer per SequenceNo group. Since every row shares the same sequence, it
        /// prints once per report.
        /// </summary>
        private void GroupFooter1_Format(object sender, EventArgs e)
        {
            this.labelBatchNum.Text = string.Format("Batch {0}", SequenceNumber);
            this.textBoxTotalDues.Text = this.totalDues;
        }

        /// <summary>
        /// Values are only stored here and are written to the controls in Detail_Format. A DBNull
        /// or non-string value becomes null through 'as', which prints blank and leaves After
        /// Import unshaded.
        /// </summary>
        private void NDCReport_FetchData(object sender, FetchEventArgs eArgs)
        {

            this.objectValue = this.Fields["Object"].Value as string;
            this.fieldValue = this.Fields["Field"].Value as string;
            this.beforeImportValue = this.Fields["BeforeImport"].Value as string;
            this.afterImportValue = this.Fields["AfterImport"].Value as string;
        }


        /// <summary>
        /// Only forwards to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout of the report. The heading text boxes in groupHeader1 use the same Left and Width
        /// as the detail text boxes (Left 0, 1.736, 3.562 and 5.75), so each heading sits over its
        /// column. groupHeader1 groups on SequenceNo and repeats on every page. groupHeader2 groups
        /// on ObjectID with zero height, so it prints nothing, and its 0.083-inch footer only adds
        /// a gap after each object's rows. The OleDB source set here has an empty connection string
        /// and is replaced in GetData.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NDCReport));
            GrapeCity.ActiveReports.Data.OleDBDataSource oleDBDataSource1 = new GrapeCity.ActiveReports.Data.OleDBDataSource();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxObject = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxField = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxBeforeImport = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAfterImport = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.labelBatchNum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTotalDue = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxTotalDues = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBeforeImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAfterImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBatchNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalDues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxObject,
            this.textBoxField,
            this.textBoxBeforeImport,
            this.textBoxAfterImport});
            this.detail.Height = 1.708333F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // textBoxObject
            // 
            this.textBoxObject.Height = 0.2F;
            this.textBoxObject.Left = 0F;
            this.textBoxObject.Name = "textBoxObject";
            this.textBoxObject.Text = null;
            this.textBoxObject.Top = 0F;
            this.textBoxObject.Width = 1.621F;
            // 
            // textBoxField
            // 
            this.textBoxField.Height = 0.2F;
            this.textBoxField.Left = 1.736F;
            this.textBoxField.Name = "textBoxField";
            this.textBoxField.Text = null;
            this.textBoxField.Top = 0F;
            this.textBoxField.Width = 1.764F;
            // 
            // textBoxBeforeImport
            // 
            this.textBoxBeforeImport.Height = 0.2F;
            this.textBoxBeforeImport.Left = 3.562F;
            this.textBoxBeforeImport.Name = "textBoxBeforeImport";
            this.textBoxBeforeImport.Text = null;
            this.textBoxBeforeImport.Top = 0F;
            this.textBoxBeforeImport.Width = 2.125F;
            // 
            // textBoxAfterImport
            // 
            this.textBoxAfterImport.Height = 0.2F;
            this.textBoxAfterImport.Left = 5.75F;
            this.textBoxAfterImport.Name = "textBoxAfterImport";
            this.textBoxAfterImport.Text = null;
            this.textBoxAfterImport.Top = 7.450581E-09F;
            this.textBoxAfterImport.Width = 2.146F;
            // 
            // pageFooter
            // 
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox2,
            this.textBox4,
            this.textBox1,
            this.textBox3});
            this.groupHeader1.DataField = "SequenceNo";
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader1.Height = 0.2291667F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // textBox2
            // 
            this.textBox2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 0F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "font-weight: bold; text-align: center";
            this.textBox2.Text = "Object\r\n";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 1.621F;
            // 
            // textBox4
            // 
            this.textBox4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Height = 0.2F;
            this.textBox4.Left = 1.736F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "font-weight: bold; text-align: center";
            this.textBox4.Text = "Field";
            this.textBox4.Top = 0F;
            this.textBox4.Width = 1.764F;
            // 
            // textBox1
            // 
            this.textBox1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 3.562F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-weight: bold; text-align: center";
            this.textBox1.Text = "Before Import";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 2.125F;
            // 
            // textBox3
            // 
            this.textBox3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Height = 0.2F;
            this.textBox3.Left = 5.75F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "font-weight: bold; text-align: center";
            this.textBox3.Text = "After Import";
            this.textBox3.Top = 0F;
            this.textBox3.Width = 2.146F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelBatchNum,
            this.labelTotalDue,
            this.textBoxTotalDues,
            this.label1});
            this.groupFooter1.Height = 0.6249999F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.GroupFooter1_Format);
            // 
            // labelBatchNum
            // 
            this.labelBatchNum.Height = 0.2F;
            this.labelBatchNum.HyperLink = null;
            this.labelBatchNum.Left = 0F;
            this.labelBatchNum.Name = "labelBatchNum";
            this.labelBatchNum.Style = "font-weight: bold";
            this.labelBatchNum.Text = "";
            this.labelBatchNum.Top = 0F;
            this.labelBatchNum.Width = 2.219F;
            // 
            // labelTotalDue
            // 
            this.labelTotalDue.Height = 0.2F;
            this.labelTotalDue.HyperLink = null;
            this.labelTotalDue.Left = 3.228F;
            this.labelTotalDue.Name = "labelTotalDue";
            this.labelTotalDue.RightToLeft = true;
            this.labelTotalDue.Style = "font-weight: bold";
            this.labelTotalDue.Text = "Amount credited to your bank account:";
            this.labelTotalDue.Top = 0F;
            this.labelTotalDue.Width = 2.051F;
            // 
            // textBoxTotalDues
            // 
            this.textBoxTotalDues.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Double;
            this.textBoxTotalDues.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotalDues.Height = 0.2F;
            this.textBoxTotalDues.Left = 5.375F;
            this.textBoxTotalDues.Name = "textBoxTotalDues";
            this.textBoxTotalDues.Style = "font-weight: bold";
            this.textBoxTotalDues.Text = null;
            this.textBoxTotalDues.Top = 0F;
            this.textBoxTotalDues.Width = 2.55F;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Style = "";
            this.label1.Text = "(Certain changes such as membership fulfillment dates are not listed. If the report contains ONLY these records, it may be blank.)";
            this.label1.Top = 0.409F;
            this.label1.Width = 7.990001F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.DataField = "ObjectID";
            this.groupHeader2.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader2.Height = 0F;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0.08333334F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // NDCReport
            // 
            this.MasterReport = false;
            oleDBDataSource1.ConnectionString = "";
            oleDBDataSource1.SQL = "SELECT  [Id]\r\n      ,[PackageReceived]\r\n      ,[Object]\r\n      ,[Field]\r\n      ,[BeforeImport]\r\n      ,[AfterImport]\r\n      ,[SequenceNo]\r\n      ,[ObjectID]";
            this.DataSource = oleDBDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.989583F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.NDCReport_FetchData);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBeforeImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAfterImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBatchNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalDues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
