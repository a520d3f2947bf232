/*
 * Renders a person's bowling memberships as a subreport, with one detail row per membership
 * showing the product name, purchase date, validity dates and league. LoadData(long) builds a
 * select list, a person filter and a join through membership product, session and organized
 * bowling. It runs that query against the base class's connection string and hands the resulting
 * DataTable on. Text boxes bind by column alias, so the select aliases and each DataField must
 * stay in step. The constructor lays out the sections first, then hooks report start and detail
 * formatting.
 */
namespace FENROVAN.WinLABS.Reports.Shared
{
    using System;
    using System.ComponentModel;
    using System.Drawing;

    using GrapeCity.ActiveReports.Document.Section;
    using System.Collections.Generic;
    using System.Data;
    using Reporting.Common;

    public class BowlerProductSubR : SubReportBase
    {
        #region Constructors and Destructors

        public BowlerProductSubR(string connectionString) : base(connectionString)
        {
            // Must run first because it creates detail; subscribing to detail.Format before this
            // would dereference a null field and throw.
            this.InitializeComponent();

            this.ReportStart += this.BowlerProductSubRStart;
            // This is a second Format handler on detail, since InitializeComponent already
            // attached detail_Format, and both run for each row.
            this.detail.Format += this.DetailFormat;

            this.InitializeReport();
        }

        #endregion

        #region Methods

        private void BowlerProductSubRStart(object sender, EventArgs e)
        {
            this.LoadData();
        }

        private void InitializeReport()
        {
            this.LoadSortOptions();

            // DetailFormat reads this style through GetBackColor each time a detail row is
            // formatted.
            RowBackgroundUtility.Style = Entities.RowBackgroundStyle.OddRow;
        }      

        #endregion

        public void LoadData() {
        }

        private void LoadSortOptions()
        {
        }

        #region Formatting Methods


        private void DetailFormat(object sender, EventArgs e)
        {            
            this.detail.BackColor = RowBackgroundUtility.GetBackColor();
        }

        #endregion

        /// <summary>
        /// Inner joins drop any membership whose product, session or organized bowling row has no
        /// match, so such memberships never reach the report.
        /// </summary>
        internal void LoadData(long PersonID)
        {
            // The aliases MembershipProductName and LeagueName, and the plain column names, must
            // equal the DataField values of the detail text boxes, or those boxes lose their
            // binding.
            List<string> select = new List<string>() {
                    " mp.Name as MembershipProductName ",
                    " bm.PurchaseDate",
                    " bm.GoodFrom",
                    " bm.GoodThrough",
                    " ob.Name as LeagueName"
            };

            List<string> where = new List<string>() { 
                "bm.PersonID =" + PersonID
            };

            List<string> sortBy = new List<string>() { };

            this.QueryHelper.Load(select,
                                     @"from BowlerMembership bm
                                        inner join MembershipProduct as mp on bm.MembershipProductID = mp.ID 
                                        inner join OBSession as s on s.id = bm.OBSessionID
                                        inner join OrganizedBowling ob on ob.ID = s.OrganizedBowlingID
                                    ",
                                     where,
                                     sortBy);

            // The SQL comes from QueryHelper.ToString after Load has been given the select, from,
            // where and sort parts, so Load must come first.
            DataTable data = DataHelper.LoadData(ConnectionString, this.QueryHelper.ToString());
            this.LoadData(data);
        }

        private void detail_Format(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code


        /// <summary>
        /// The vertical lines in the detail and group header sit at about 2.25, 3.457, 4.571 and
        /// 5.661 inches, so header captions and row values share the same column borders.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMembershipProductName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPurchaseDate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLeagueName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGoodFrom;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGoodThrough;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;


        /// <summary>
        /// Builds every section and control. The header shape spans 0.154 to 7.478 inches (0.154 +
        /// 7.324), the same edges as the detail row's outer lines line7 and line4. The date
        /// OutputFormat values are read from the class resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BowlerProductSubR));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtMembershipProductName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPurchaseDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLeagueName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtGoodFrom = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtGoodThrough = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtMembershipProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchaseDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodThrough)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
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
            this.line1,
            this.line2,
            this.line3,
            this.line4,
            this.line7,
            this.txtMembershipProductName,
            this.txtPurchaseDate,
            this.txtLeagueName,
            this.txtGoodFrom,
            this.txtGoodThrough,
            this.line10,
            this.line11});
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this.detail.Height = 0.24F;
            this.detail.Name = "detail";
            // 
            // line1
            // 
            this.line1.Height = 0.1939167F;
            this.line1.Left = 5.661F;
            this.line1.LineWeight = 0.5F;
            this.line1.Name = "line1";
            this.line1.Top = 0F;
            this.line1.Width = 0F;
            this.line1.X1 = 5.661F;
            this.line1.X2 = 5.661F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0.1939167F;
            // 
            // line2
            // 
            this.line2.Height = 0.1939167F;
            this.line2.Left = 2.25F;
            this.line2.LineWeight = 0.5F;
            this.line2.Name = "line2";
            this.line2.Top = 0F;
            this.line2.Width = 0;
            this.line2.X1 = 2.25F;
            this.line2.X2 = 2.25F;
            this.line2.Y1 = 0F;
            this.line2.Y2 = 0.1939167F;
            // 
            // line3
            // 
            this.line3.Height = 0.0004999936F;
            this.line3.Left = 0.1538332F;
            this.line3.LineWeight = 0.5F;
            this.line3.Name = "line3";
            this.line3.Top = 0.1975F;
            this.line3.Width = 7.322166F;
            this.line3.X1 = 7.476F;
            this.line3.X2 = 0.1538332F;
            this.line3.Y1 = 0.198F;
            this.line3.Y2 = 0.1975F;
            // 
            // line4
            // 
            this.line4.Height = 0.1939167F;
            this.line4.Left = 7.478F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.004F;
            this.line4.Width = 0.001999855F;
            this.line4.X1 = 7.478F;
            this.line4.X2 = 7.48F;
            this.line4.Y1 = 0.004F;
            this.line4.Y2 = 0.1979167F;
            // 
            // line7
            // 
            this.line7.Height = 0.1939167F;
            this.line7.Left = 0.154F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.004000001F;
            this.line7.Width = 0F;
            this.line7.X1 = 0.154F;
            this.line7.X2 = 0.154F;
            this.line7.Y1 = 0.004000001F;
            this.line7.Y2 = 0.1979167F;
            // 
            // txtMembershipProductName
            // 
            this.txtMembershipProductName.DataField = "MembershipProductName";
            this.txtMembershipProductName.Height = 0.17F;
            this.txtMembershipProductName.Left = 0.237F;
            this.txtMembershipProductName.Name = "txtMembershipProductName";
            this.txtMembershipProductName.Text = "txtMembershipProductName";
            this.txtMembershipProductName.Top = 0.015F;
            this.txtMembershipProductName.Width = 1.971F;
            // 
            // txtPurchaseDate
            // 
            this.txtPurchaseDate.DataField = "PurchaseDate";
            this.txtPurchaseDate.Height = 0.17F;
            this.txtPurchaseDate.Left = 2.324F;
            this.txtPurchaseDate.Name = "txtPurchaseDate";
            this.txtPurchaseDate.OutputFormat = ((string)(resources.GetObject("txtPurchaseDate.OutputFormat")));
            this.txtPurchaseDate.Text = "txtPurchaseDate";
            this.txtPurchaseDate.Top = 0.015F;
            this.txtPurchaseDate.Width = 1.053F;
            // 
            // txtLeagueName
            // 
            this.txtLeagueName.DataField = "LeagueName";
            this.txtLeagueName.Height = 0.17F;
            this.txtLeagueName.Left = 5.735F;
            this.txtLeagueName.Name = "txtLeagueName";
            this.txtLeagueName.Text = "txtLeagueName";
            this.txtLeagueName.Top = 0.015F;
            this.txtLeagueName.Width = 1.691F;
            // 
            // txtGoodFrom
            // 
            this.txtGoodFrom.DataField = "GoodFrom";
            this.txtGoodFrom.Height = 0.17F;
            this.txtGoodFrom.Left = 3.507F;
            this.txtGoodFrom.Name = "txtGoodFrom";
            this.txtGoodFrom.OutputFormat = ((string)(resources.GetObject("txtGoodFrom.OutputFormat")));
            this.txtGoodFrom.Text = "txtGoodFrom";
            this.txtGoodFrom.Top = 0.015F;
            this.txtGoodFrom.Width = 0.983F;
            // 
            // txtGoodThrough
            // 
            this.txtGoodThrough.DataField = "GoodThrough";
            this.txtGoodThrough.Height = 0.17F;
            this.txtGoodThrough.Left = 4.661F;
            this.txtGoodThrough.Name = "txtGoodThrough";
            this.txtGoodThrough.OutputFormat = ((string)(resources.GetObject("txtGoodThrough.OutputFormat")));
            this.txtGoodThrough.Text = "txtGoodThrough";
            this.txtGoodThrough.Top = 0.015F;
            this.txtGoodThrough.Width = 0.9529998F;
            // 
            // line10
            // 
            this.line10.Height = 0.1939167F;
            this.line10.Left = 3.457F;
            this.line10.LineWeight = 0.5F;
            this.line10.Name = "line10";
            this.line10.Top = 0.004000001F;
            this.line10.Width = 0F;
            this.line10.X1 = 3.457F;
            this.line10.X2 = 3.457F;
            this.line10.Y1 = 0.004000001F;
            this.line10.Y2 = 0.1979167F;
            // 
            // line11
            // 
            this.line11.Height = 0.1939168F;
            this.line11.Left = 4.571F;
            this.line11.LineWeight = 0.5F;
            this.line11.Name = "line11";
            this.line11.Top = 0.004F;
            this.line11.Width = 0F;
            this.line11.X1 = 4.571F;
            this.line11.X2 = 4.571F;
            this.line11.Y1 = 0.004F;
            this.line11.Y2 = 0.1979167F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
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
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.label1,
            this.label2,
            this.label3,
            this.line5,
            this.line6,
            this.label4,
            this.label5,
            this.line8,
            this.line9});
            this.groupHeader1.Height = 0.214F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shape1.Height = 0.19F;
            this.shape1.Left = 0.154F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.shape1.Top = 0.023F;
            this.shape1.Width = 7.324F;
            // 
            // label1
            // 
            this.label1.Height = 0.17F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.237F;
            this.label1.Name = "label1";
            this.label1.Style = "text-align: center";
            this.label1.Text = "Membership Product";
            this.label1.Top = 0.033F;
            this.label1.Width = 1.971F;
            // 
            // label2
            // 
            this.label2.Height = 0.17F;
            this.label2.HyperLink = null;
            this.label2.Left = 2.3305F;
            this.label2.Name = "label2";
            this.label2.Style = "text-align: center";
            this.label2.Text = "Purchase Date";
            this.label2.Top = 0.033F;
            this.label2.Width = 1.04F;
            // 
            // label3
            // 
            this.label3.Height = 0.17F;
            this.label3.HyperLink = null;
            this.label3.Left = 5.735F;
            this.label3.Name = "label3";
            this.label3.Style = "text-align: center";
            this.label3.Text = "League";
            this.label3.Top = 0.034F;
            this.label3.Width = 1.69F;
            // 
            // line5
            // 
            this.line5.Height = 0.1839167F;
            this.line5.Left = 5.661F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.024F;
            this.line5.Width = 0F;
            this.line5.X1 = 5.661F;
            this.line5.X2 = 5.661F;
            this.line5.Y1 = 0.024F;
            this.line5.Y2 = 0.2079167F;
            // 
            // line6
            // 
            this.line6.Height = 0.1939167F;
            this.line6.Left = 2.254F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.019F;
            this.line6.Width = 0F;
            this.line6.X1 = 2.254F;
            this.line6.X2 = 2.254F;
            this.line6.Y1 = 0.019F;
            this.line6.Y2 = 0.2129167F;
            // 
            // label4
            // 
            this.label4.Height = 0.168F;
            this.label4.HyperLink = null;
            this.label4.Left = 3.507F;
            this.label4.Name = "label4";
            this.label4.Style = "text-align: center";
            this.label4.Text = "Good From";
            this.label4.Top = 0.033F;
            this.label4.Width = 0.96F;
            // 
            // label5
            // 
            this.label5.Height = 0.17F;
            this.label5.HyperLink = null;
            this.label5.Left = 4.661F;
            this.label5.Name = "label5";
            this.label5.Style = "text-align: center";
            this.label5.Text = "Good Through";
            this.label5.Top = 0.034F;
            this.label5.Width = 0.9299998F;
            // 
            // line8
            // 
            this.line8.Height = 0.1839167F;
            this.line8.Left = 3.457F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.024F;
            this.line8.Width = 0F;
            this.line8.X1 = 3.457F;
            this.line8.X2 = 3.457F;
            this.line8.Y1 = 0.024F;
            this.line8.Y2 = 0.2079167F;
            // 
            // line9
            // 
            this.line9.Height = 0.1839167F;
            this.line9.Left = 4.571F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.024F;
            this.line9.Width = 0F;
            this.line9.X1 = 4.571F;
            this.line9.X2 = 4.571F;
            this.line9.Y1 = 0.024F;
            this.line9.Y2 = 0.2079167F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // BowlerProductSubR
            // 
            this.MasterReport = false;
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-si" +
                        "ze: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtMembershipProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchaseDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodThrough)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
