/*
 * Prints a two-column count sheet of awards that track inventory and are inside their availability
 * window, grouped under sponsor names. Each row shows the award name, its stored on-hand quantity
 * and a blank rule for the counted amount. The constructor builds the layout, hooks ReportStart
 * and stores the connection and sort option. When the report runs, the handler applies page
 * settings, then the header, the data load and the footer, in that order. LoadData builds the
 * select fields, join, criteria and sort key for QueryHelper and assigns the query result to
 * DataSource; its column aliases must match the layout's DataField names Sponsor, Name and
 * OnHandQty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports.Association.Award
{
    /// <summary>
    /// Physical inventory worksheet for awards that track inventory, grouped by sponsor.
    /// </summary>
    [ReportInfo(RootCategory = "Association", ReportCategory = "Award", ReportName = "Physical Inv Worksheet", ReportPath = "FENROVAN.WinLABS.Reports.Association.Award.PhysicalInvWorksheetReport", Title = "Physical Inv Worksheet", SortOrder = 4, Status = ReportStatus.InDevelopment)]
    public class PhysicalInvWorksheetReport : ReportBase
    {
        #region Constructors

        /// <summary>
        /// Creates the report for the given connection string
        /// </summary>
        public PhysicalInvWorksheetReport(string connectionString)
        {
            InitializeComponent();

            // The handler runs only when the report is run, after the constructor has finished, so
            // InitializeReport has already stored the ConnectionString and sort option that
            // LoadData reads.
            this.ReportStart += new EventHandler(PhysicalInvWorksheetReport_ReportStart);

            InitializeReport(connectionString);
        }

        #endregion Constructors

        #region Events

        private void PhysicalInvWorksheetReport_ReportStart(object sender, EventArgs e)
        {
            // Get the filter criteria
            GetSelectionCriteriaDisplay();

            // Set the page settings
            LoadPageSettings(PageOrientation.Portrait, 0.16F, SupportedFonts.TimesNewRoman,null);

            // Initialize the header portion of report
            LoadHeader(pageHeader);

            // Load the data
            LoadData();

            // Set the page footer
            LoadFooter(pageFooter, 0);
        }

        /// <summary>
        /// Loads the report data from the database
        /// </summary>
        private void LoadData()
        {
            List<string> visibleFields = new List<string>();
            visibleFields.Add("a.ID");
            visibleFields.Add("a.Sponsor as SponsorCode");
            visibleFields.Add("s.Name as Sponsor");
            visibleFields.Add("a.Name");
            visibleFields.Add("a.OnHandQty");

            List<string> criteria = new List<string>();
            // A NULL AvailableFROM or AvailableThru leaves that side of the window open, so an
            // award with both NULL always qualifies; both bounds include the current server time
            // from getdate().
            criteria.Add("((a.AvailableFROM is NULL OR a.AvailableFROM <= getdate()) AND (a.AvailableThru is NULL OR a.AvailableThru >= getdate()))");
            criteria.Add("a.TrackInventory = 1");
            // The interpolated char literals yield the plain text a.Sponsor IN ('B', 'C', 'U'), so
            // only awards with one of those three sponsor codes are listed.
            string filter = $"a.Sponsor IN ('{'B'}', '{'C'}', '{'U'}')";
            criteria.Add(filter);

            List<string> groupBys = new List<string>();
            groupBys.Add(ReportOption.SortOption.Key);
            // The inner join to Choice rows in collection 'WS' supplies the sponsor name, so an
            // award whose sponsor code has no such row is dropped. The single sort key puts s.Name
            // before a.Name, which matches the groupHeader2 break on Sponsor.
            QueryHelper.Load(visibleFields, "FROM Award a INNER JOIN Choice s ON a.Sponsor = s.Code AND s.Collection = 'WS'", criteria, groupBys, null, false, null, null);

            DataSource = DataHelper.LoadData(ConnectionString,QueryHelper.ToString());
        }

        /// <summary>
        /// Initializes the report with parameters and other preplanning items
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;

            LoadReportOptions("Award Physical Inventory Worksheet");
            LoadSortOptions();
        }


        /// <summary>
        /// Sets the report option parameters for the report.
        /// </summary>
        /// <param name="title"></param>
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            // The filters in LoadData are fixed, and no ReportFilters are added for this report.
            ReportOption.EnableSelectionCriteria = false;
            ReportOption.ShowSelectionCriteria = false;
        }

        /// <summary>
        /// Loads the sort order options for the report based on the list at the top of the page.
        /// </summary>
        private void LoadSortOptions()
        {
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("s.Name, a.Name", "Sponsor, Award Name")
            };
        }

        /// <summary>
        /// Gets the filter criteria for the report.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
        }

        #endregion Events


        #region IDisposable

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion IDisposable

        #region ActiveReport Designer generated code

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		/// <summary>
		/// groupHeader1 has no DataField and holds the column headings; with RepeatStyle OnColumn
		/// they print again at the top of each of the detail section's two columns.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private Label labelRole;
        private Label labelNumber;
        private Line line2;
        private Line line4;
        private Label label1;
        private Line line1;
        private GroupFooter groupFooter1;
        private TextBox textBoxName;
        private TextBox textBox2;
        /// <summary>
        /// Breaks on Sponsor, and with UnderlayNext the sponsor name prints beside the first detail
        /// row, in the space left of the award name, instead of on its own line; RepeatStyle OnPage
        /// repeats it when a group runs onto a new page.
        /// </summary>
        private GroupHeader groupHeader2;
        private GroupFooter groupFooter2;
        private Line line5;
        private TextBox textBox3;
        private Label label2;
        private Line line6;
        private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PhysicalInvWorksheetReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.labelRole = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.ColumnCount = 2;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox2,
            this.line5,
            this.textBox3});
            this.detail.Height = 0.2916667F;
            this.detail.Name = "detail";
            // 
            // textBox2
            // 
            this.textBox2.DataField = "=OnHandQty";
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 2.699F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "text-align: right";
            this.textBox2.Text = "textBoxOnHand";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 0.5310003F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 3.348F;
            this.line5.LineWeight = 0.5F;
            this.line5.Name = "line5";
            this.line5.Top = 0.2F;
            this.line5.Width = 0.559999F;
            this.line5.X1 = 3.348F;
            this.line5.X2 = 3.907999F;
            this.line5.Y1 = 0.2F;
            this.line5.Y2 = 0.2F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "=Name";
            this.textBox3.Height = 0.2F;
            this.textBox3.Left = 0.738F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Text = "textBoxAward";
            this.textBox3.Top = 1.490116E-08F;
            this.textBox3.Width = 1.911F;
            // 
            // textBoxName
            // 
            this.textBoxName.DataField = "=Sponsor";
            this.textBoxName.Height = 0.2F;
            this.textBoxName.Left = 2.980232E-08F;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Text = "textBoxSponsor";
            this.textBoxName.Top = 1.490116E-08F;
            this.textBoxName.Width = 0.728F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelRole,
            this.labelNumber,
            this.line2,
            this.line4,
            this.label1,
            this.line1,
            this.label2,
            this.line6});
            this.groupHeader1.Height = 0.4068334F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnColumn;
            // 
            // labelRole
            // 
            this.labelRole.Height = 0.2F;
            this.labelRole.HyperLink = null;
            this.labelRole.Left = 0.062F;
            this.labelRole.Name = "labelRole";
            this.labelRole.Style = "font-weight: bold";
            this.labelRole.Text = "Sponsor";
            this.labelRole.Top = 0.146F;
            this.labelRole.Width = 0.6760001F;
            // 
            // labelNumber
            // 
            this.labelNumber.Height = 0.346F;
            this.labelNumber.HyperLink = null;
            this.labelNumber.Left = 2.699F;
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Style = "font-weight: bold; text-align: center";
            this.labelNumber.Text = "Quantity On Hand";
            this.labelNumber.Top = 0F;
            this.labelNumber.Width = 0.6490001F;
            // 
            // line2
            // 
            this.line2.Height = 8.940697E-08F;
            this.line2.Left = 0F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.3459999F;
            this.line2.Width = 0.6760001F;
            this.line2.X1 = 0F;
            this.line2.X2 = 0.6760001F;
            this.line2.Y1 = 0.3459999F;
            this.line2.Y2 = 0.346F;
            // 
            // line4
            // 
            this.line4.Height = 1.192093E-07F;
            this.line4.Left = 2.699F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.346F;
            this.line4.Width = 0.5940001F;
            this.line4.X1 = 2.699F;
            this.line4.X2 = 3.293F;
            this.line4.Y1 = 0.346F;
            this.line4.Y2 = 0.3460001F;
            // 
            // label1
            // 
            this.label1.Height = 0.346F;
            this.label1.HyperLink = null;
            this.label1.Left = 3.293F;
            this.label1.Name = "label1";
            this.label1.Style = "font-weight: bold; text-align: center";
            this.label1.Text = "Actual On Hand";
            this.label1.Top = 0F;
            this.label1.Width = 0.615F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 3.353F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.346F;
            this.line1.Width = 0.5600011F;
            this.line1.X1 = 3.353F;
            this.line1.X2 = 3.913001F;
            this.line1.Y1 = 0.346F;
            this.line1.Y2 = 0.346F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.738F;
            this.label2.Name = "label2";
            this.label2.Style = "font-weight: bold";
            this.label2.Text = "Award Name";
            this.label2.Top = 0.1460001F;
            this.label2.Width = 1.911F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 0.728F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.346F;
            this.line6.Width = 1.921F;
            this.line6.X1 = 0.728F;
            this.line6.X2 = 2.649F;
            this.line6.Y1 = 0.346F;
            this.line6.Y2 = 0.346F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // groupHeader2
            // 
            this.groupHeader2.CanShrink = true;
            this.groupHeader2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxName});
            this.groupHeader2.DataField = "Sponsor";
            this.groupHeader2.Height = 0.2395833F;
            this.groupHeader2.Name = "groupHeader2";
            this.groupHeader2.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            this.groupHeader2.UnderlayNext = true;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // PhysicalInvWorksheetReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
                        "c", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

        #region Public Properties

        #endregion
    }
}
