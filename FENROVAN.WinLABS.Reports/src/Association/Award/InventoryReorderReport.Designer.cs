using System.ComponentModel;
using System.Drawing;
using System.Resources;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using DDCssLib;
using GrapeCity.ActiveReports.Controls;

namespace FENROVAN.WinLABS.Reports.Association.Award
{
    /// <summary>
    /// Summary description for InventoryReorderReport.
    /// </summary>
    partial class InventoryReorderReport
    {
		private PageHeader pageHeader;
		private Detail detail;
		private TextBox txtAwardName;
		private TextBox txtPersoneID;
		private TextBox txtUsedLastYear;
		private TextBox txtUsedThisYear;
		private TextBox txtNeededThisYear;
		private TextBox txtOnhandQty;
		private TextBox txtReorderQty;
		private PageFooter pageFooter;
		private Line line1;
		private ReportHeader reportHeader1;
		private ReportFooter reportFooter1;
		private GroupFooter groupFooter1;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label labelName;
		private TextBox txtSponsorName;
		private Line line2;
		private Line line3;
		private Line line5;
		private Line line4;
		private Line line7;
		private Line line6;
		private TextBox txtLableLastYear;
		private TextBox txtLableThisYear;
		private Shape shape1;
		private GroupHeader groupHeader1;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
			ResourceManager resources = new ResourceManager(typeof(InventoryReorderReport));
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.txtAwardName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtPersoneID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtUsedLastYear = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtUsedThisYear = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtNeededThisYear = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtOnhandQty = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtReorderQty = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.txtLableLastYear = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.labelName = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.txtLableThisYear = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtSponsorName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.txtAwardName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPersoneID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUsedLastYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUsedThisYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNeededThisYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOnhandQty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReorderQty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLableLastYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLableThisYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSponsorName)).BeginInit();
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
            this.txtAwardName,
            this.txtPersoneID,
            this.txtUsedLastYear,
            this.txtUsedThisYear,
            this.txtNeededThisYear,
            this.txtOnhandQty,
            this.txtReorderQty});
			this.detail.Height = 0.2626666F;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.DetailFormat);
			// 
			// txtAwardName
			// 
			this.txtAwardName.DataField = "AwardName";
			this.txtAwardName.Height = 0.2F;
			this.txtAwardName.Left = 0.1F;
			this.txtAwardName.Name = "txtAwardName";
			this.txtAwardName.Text = "txtAwardName";
			this.txtAwardName.Top = 0.04F;
			this.txtAwardName.Width = 2.236F;
			// 
			// txtPersoneID
			// 
			this.txtPersoneID.DataField = "PersonID";
			this.txtPersoneID.Height = 0.2F;
			this.txtPersoneID.Left = 10.034F;
			this.txtPersoneID.Name = "txtPersoneID";
			this.txtPersoneID.Text = "txtPersoneID";
			this.txtPersoneID.Top = 0F;
			this.txtPersoneID.Visible = false;
			this.txtPersoneID.Width = 0.02999973F;
			// 
			// txtUsedLastYear
			// 
			this.txtUsedLastYear.Height = 0.2F;
			this.txtUsedLastYear.Left = 2.702F;
			this.txtUsedLastYear.Name = "txtUsedLastYear";
			this.txtUsedLastYear.Style = "text-align: right";
			this.txtUsedLastYear.Text = "txtUsedLastYear";
			this.txtUsedLastYear.Top = 0.04F;
			this.txtUsedLastYear.Width = 0.658F;
			// 
			// txtUsedThisYear
			// 
			this.txtUsedThisYear.Height = 0.2F;
			this.txtUsedThisYear.Left = 3.901F;
			this.txtUsedThisYear.Name = "txtUsedThisYear";
			this.txtUsedThisYear.Style = "text-align: right";
			this.txtUsedThisYear.Text = "txtUsedThisYear";
			this.txtUsedThisYear.Top = 0.04F;
			this.txtUsedThisYear.Width = 0.5980002F;
			// 
			// txtNeededThisYear
			// 
			this.txtNeededThisYear.Height = 0.2F;
			this.txtNeededThisYear.Left = 4.942997F;
			this.txtNeededThisYear.Name = "txtNeededThisYear";
			this.txtNeededThisYear.Style = "text-align: right";
			this.txtNeededThisYear.Text = "txtNeededThisYear";
			this.txtNeededThisYear.Top = 0.03F;
			this.txtNeededThisYear.Width = 0.8480002F;
			// 
			// txtOnhandQty
			// 
			this.txtOnhandQty.DataField = "OnhandQty";
			this.txtOnhandQty.Height = 0.2F;
			this.txtOnhandQty.Left = 6.058F;
			this.txtOnhandQty.Name = "txtOnhandQty";
			this.txtOnhandQty.Style = "text-align: right";
			this.txtOnhandQty.Text = "txtOnhandQty";
			this.txtOnhandQty.Top = 0.04000003F;
			this.txtOnhandQty.Width = 0.5110003F;
			// 
			// txtReorderQty
			// 
			this.txtReorderQty.Height = 0.2F;
			this.txtReorderQty.Left = 6.869F;
			this.txtReorderQty.Name = "txtReorderQty";
			this.txtReorderQty.Style = "text-align: right";
			this.txtReorderQty.Text = "txtReorderQty";
			this.txtReorderQty.Top = 0.04F;
			this.txtReorderQty.Width = 0.4210001F;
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
            this.txtLableLastYear,
            this.labelName,
            this.line3,
            this.line2,
            this.txtLableThisYear,
            this.line4,
            this.line5,
            this.label1,
            this.line6,
            this.label2,
            this.line7,
            this.label3,
            this.txtSponsorName});
			this.groupHeader1.DataField = "SponsorName";
			this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
			this.groupHeader1.Height = 0.546F;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
			this.groupHeader1.Format += new System.EventHandler(this.GroupHeader1Format);
			// 
			// shape1
			// 
			this.shape1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.shape1.Height = 0.21875F;
			this.shape1.Left = 0.021F;
			this.shape1.LineColor = System.Drawing.Color.WhiteSmoke;
			this.shape1.Name = "shape1";
			this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
			this.shape1.Top = 0.021F;
			this.shape1.Width = 7.958333F;
			// 
			// txtLableLastYear
			// 
			this.txtLableLastYear.DataField = "BowlerName";
			this.txtLableLastYear.Height = 0.2F;
			this.txtLableLastYear.Left = 2.575F;
			this.txtLableLastYear.Name = "txtLableLastYear";
			this.txtLableLastYear.Style = "font-weight: bold";
			this.txtLableLastYear.Text = "txtLableLastYear";
			this.txtLableLastYear.Top = 0.328F;
			this.txtLableLastYear.Width = 0.9899999F;
			// 
			// labelName
			// 
			this.labelName.Height = 0.2F;
			this.labelName.HyperLink = null;
			this.labelName.Left = 0.1F;
			this.labelName.Name = "labelName";
			this.labelName.Style = "font-family: Times New Roman; font-weight: bold";
			this.labelName.Text = "Name";
			this.labelName.Top = 0.33F;
			this.labelName.Width = 0.413F;
			// 
			// line3
			// 
			this.line3.Height = 0F;
			this.line3.Left = 0.1F;
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.Top = 0.505F;
			this.line3.Width = 0.4140009F;
			this.line3.X1 = 0.1F;
			this.line3.X2 = 0.5140009F;
			this.line3.Y1 = 0.505F;
			this.line3.Y2 = 0.505F;
			// 
			// line2
			// 
			this.line2.Height = 5.960464E-08F;
			this.line2.Left = 2.582F;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 0.5009999F;
			this.line2.Width = 1.004001F;
			this.line2.X1 = 2.582F;
			this.line2.X2 = 3.586001F;
			this.line2.Y1 = 0.501F;
			this.line2.Y2 = 0.5009999F;
			// 
			// txtLableThisYear
			// 
			this.txtLableThisYear.DataField = "BowlerName";
			this.txtLableThisYear.Height = 0.2F;
			this.txtLableThisYear.Left = 3.733F;
			this.txtLableThisYear.Name = "txtLableThisYear";
			this.txtLableThisYear.Style = "font-weight: bold";
			this.txtLableThisYear.Text = "txtLableThisYear";
			this.txtLableThisYear.Top = 0.328F;
			this.txtLableThisYear.Width = 0.9999999F;
			// 
			// line4
			// 
			this.line4.Height = 5.960464E-08F;
			this.line4.Left = 3.75F;
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.Top = 0.5009999F;
			this.line4.Width = 0.994F;
			this.line4.X1 = 3.75F;
			this.line4.X2 = 4.744F;
			this.line4.Y1 = 0.501F;
			this.line4.Y2 = 0.5009999F;
			// 
			// line5
			// 
			this.line5.Height = 0F;
			this.line5.Left = 4.891F;
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.Top = 0.492F;
			this.line5.Width = 0.9639983F;
			this.line5.X1 = 4.891F;
			this.line5.X2 = 5.854998F;
			this.line5.Y1 = 0.492F;
			this.line5.Y2 = 0.492F;
			// 
			// label1
			// 
			this.label1.Height = 0.2F;
			this.label1.HyperLink = null;
			this.label1.Left = 4.886F;
			this.label1.Name = "label1";
			this.label1.Style = "font-family: Arial; font-weight: bold";
			this.label1.Text = "Needed this year";
			this.label1.Top = 0.329F;
			this.label1.Width = 0.9759997F;
			// 
			// line6
			// 
			this.line6.Height = 0F;
			this.line6.Left = 6.024F;
			this.line6.LineWeight = 1F;
			this.line6.Name = "line6";
			this.line6.Top = 0.493F;
			this.line6.Width = 0.6639977F;
			this.line6.X1 = 6.024F;
			this.line6.X2 = 6.687998F;
			this.line6.Y1 = 0.493F;
			this.line6.Y2 = 0.493F;
			// 
			// label2
			// 
			this.label2.Height = 0.2F;
			this.label2.HyperLink = null;
			this.label2.Left = 6.019F;
			this.label2.Name = "label2";
			this.label2.Style = "font-family: Arial; font-weight: bold";
			this.label2.Text = "Inventory";
			this.label2.Top = 0.33F;
			this.label2.Width = 0.6630002F;
			// 
			// line7
			// 
			this.line7.Height = 0F;
			this.line7.Left = 6.846F;
			this.line7.LineWeight = 1F;
			this.line7.Name = "line7";
			this.line7.Top = 0.492F;
			this.line7.Width = 0.6639986F;
			this.line7.X1 = 6.846F;
			this.line7.X2 = 7.509999F;
			this.line7.Y1 = 0.492F;
			this.line7.Y2 = 0.492F;
			// 
			// label3
			// 
			this.label3.Height = 0.2F;
			this.label3.HyperLink = null;
			this.label3.Left = 6.846999F;
			this.label3.Name = "label3";
			this.label3.Style = "font-family: Arial; font-weight: bold";
			this.label3.Text = "Reorder";
			this.label3.Top = 0.329F;
			this.label3.Width = 0.6630002F;
			// 
			// txtSponsorName
			// 
			this.txtSponsorName.DataField = "SponsorName";
			this.txtSponsorName.Height = 0.2F;
			this.txtSponsorName.Left = 0.078F;
			this.txtSponsorName.Name = "txtSponsorName";
			this.txtSponsorName.Text = "txtSponsorName";
			this.txtSponsorName.Top = 0.037F;
			this.txtSponsorName.Width = 1.41F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0.08333336F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// InventoryReorderReport
			// 
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0.25F;
			this.PageSettings.Margins.Left = 0.25F;
			this.PageSettings.Margins.Right = 0.25F;
			this.PageSettings.Margins.Top = 0.25F;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.802083F;
			this.Sections.Add(this.reportHeader1);
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.Sections.Add(this.reportFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: Bl" +
						"ack; ddo-char-set: 186; font-size: 9pt", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.txtAwardName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPersoneID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUsedLastYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUsedThisYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNeededThisYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOnhandQty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReorderQty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLableLastYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLableThisYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSponsorName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
