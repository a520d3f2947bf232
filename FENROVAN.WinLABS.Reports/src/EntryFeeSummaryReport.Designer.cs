using System;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Reports
{
	/// <summary>
	/// Summary description for EntryFeeSummaryReport.
	/// </summary>
	partial class EntryFeeSummaryReport
	{
        #region Designer Instance Variables

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private GroupHeader groupHeaderAll;
        private GroupFooter groupFooterAll;
        private Label labelEvent;
        private Label labelDivision;
        private Label labelTeams;
        private Label labelPrizeFees;
        private Label labelExpenseFees;
        private Label labelLinageFee;
        private Label labelTotalFees;
        private TextBox txtEventName;
        private TextBox txtDivisionName;
        private TextBox txtTeams;
        private TextBox txtPrizeFees;
        private TextBox txtExpenseFees;
        private TextBox txtLinageFee;
        private TextBox txtTotalFees;
        private GroupHeader groupHeaderEvent;
        private GroupFooter groupFooterEvent;
        private TextBox txtPrizeFeesSubtot;
        private TextBox txtExpenseFeeSubtot;
        private TextBox txtLinageFeeSubtot;
        private TextBox txtTotalFeesSubtot;
        private Label label1;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private Label label2;
        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Designer generated code

		/// <summary>
		/// Required method for ActiveReports Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            GrapeCity.ActiveReports.Data.SqlDBDataSource sqlDBDataSource1 = new GrapeCity.ActiveReports.Data.SqlDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryFeeSummaryReport));
            this.pageHeader = new PageHeader();
            this.detail = new Detail();
            this.txtEventName = new TextBox();
            this.txtDivisionName = new TextBox();
            this.txtTeams = new TextBox();
            this.txtPrizeFees = new TextBox();
            this.txtExpenseFees = new TextBox();
            this.txtLinageFee = new TextBox();
            this.txtTotalFees = new TextBox();
            this.pageFooter = new PageFooter();
            this.groupHeaderAll = new GroupHeader();
            this.labelEvent = new Label();
            this.labelDivision = new Label();
            this.labelTeams = new Label();
            this.labelPrizeFees = new Label();
            this.labelExpenseFees = new Label();
            this.labelLinageFee = new Label();
            this.labelTotalFees = new Label();
            this.groupFooterAll = new GroupFooter();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox3 = new TextBox();
            this.textBox4 = new TextBox();
            this.label2 = new Label();
            this.groupHeaderEvent = new GroupHeader();
            this.groupFooterEvent = new GroupFooter();
            this.txtPrizeFeesSubtot = new TextBox();
            this.txtExpenseFeeSubtot = new TextBox();
            this.txtLinageFeeSubtot = new TextBox();
            this.txtTotalFeesSubtot = new TextBox();
            this.label1 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDivisionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrizeFees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExpenseFees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinageFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalFees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPrizeFees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelExpenseFees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLinageFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalFees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrizeFeesSubtot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExpenseFeeSubtot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinageFeeSubtot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalFeesSubtot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new ARControl[] {
            this.txtEventName,
            this.txtDivisionName,
            this.txtTeams,
            this.txtPrizeFees,
            this.txtExpenseFees,
            this.txtLinageFee,
            this.txtTotalFees});
            this.detail.Height = 0.21875F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtEventName
            // 
            this.txtEventName.DataField = "EventName";
            this.txtEventName.DistinctField = "";
            this.txtEventName.Height = 0.2F;
            this.txtEventName.Left = 0F;
            this.txtEventName.Name = "txtEventName";
            this.txtEventName.Style = "color: Black";
            this.txtEventName.SummaryGroup = "";
            this.txtEventName.Tag = "";
            this.txtEventName.Text = "txtEventName";
            this.txtEventName.Top = 0F;
            this.txtEventName.Width = 1.865F;
            // 
            // txtDivisionName
            // 
            this.txtDivisionName.DataField = "DivisionName";
            this.txtDivisionName.DistinctField = "";
            this.txtDivisionName.Height = 0.2F;
            this.txtDivisionName.Left = 1.927977F;
            this.txtDivisionName.Name = "txtDivisionName";
            this.txtDivisionName.Style = "color: Black";
            this.txtDivisionName.SummaryGroup = "";
            this.txtDivisionName.Text = "txtDivisionName";
            this.txtDivisionName.Top = 0F;
            this.txtDivisionName.Width = 1.635F;
            // 
            // txtTeams
            // 
            this.txtTeams.DataField = "TeamsCount";
            this.txtTeams.DistinctField = "";
            this.txtTeams.Height = 0.2F;
            this.txtTeams.Left = 3.627977F;
            this.txtTeams.Name = "txtTeams";
            this.txtTeams.Style = "color: Black; text-align: right";
            this.txtTeams.SummaryGroup = "";
            this.txtTeams.Text = "txtTeams";
            this.txtTeams.Top = 0F;
            this.txtTeams.Width = 1F;
            // 
            // txtPrizeFees
            // 
            this.txtPrizeFees.DataField = "PrizeFees";
            this.txtPrizeFees.DistinctField = "";
            this.txtPrizeFees.Height = 0.2F;
            this.txtPrizeFees.Left = 5.072986F;
            this.txtPrizeFees.Name = "txtPrizeFees";
            this.txtPrizeFees.OutputFormat = resources.GetString("txtPrizeFees.OutputFormat");
            this.txtPrizeFees.Style = "color: Black; text-align: right";
            this.txtPrizeFees.SummaryGroup = "";
            this.txtPrizeFees.Text = "txtPrizeFees";
            this.txtPrizeFees.Top = 0F;
            this.txtPrizeFees.Width = 1F;
            // 
            // txtExpenseFees
            // 
            this.txtExpenseFees.DataField = "ExpenseFee";
            this.txtExpenseFees.DistinctField = "";
            this.txtExpenseFees.Height = 0.2F;
            this.txtExpenseFees.Left = 6.311993F;
            this.txtExpenseFees.Name = "txtExpenseFees";
            this.txtExpenseFees.OutputFormat = resources.GetString("txtExpenseFees.OutputFormat");
            this.txtExpenseFees.Style = "color: Black; text-align: right";
            this.txtExpenseFees.SummaryGroup = "";
            this.txtExpenseFees.Text = "txtExpenseFees";
            this.txtExpenseFees.Top = 0F;
            this.txtExpenseFees.Width = 1F;
            // 
            // txtLinageFee
            // 
            this.txtLinageFee.DataField = "LinageFee";
            this.txtLinageFee.DistinctField = "";
            this.txtLinageFee.Height = 0.2F;
            this.txtLinageFee.Left = 7.488993F;
            this.txtLinageFee.Name = "txtLinageFee";
            this.txtLinageFee.OutputFormat = resources.GetString("txtLinageFee.OutputFormat");
            this.txtLinageFee.Style = "color: Black; text-align: right";
            this.txtLinageFee.SummaryGroup = "";
            this.txtLinageFee.Text = "txtLinageFee";
            this.txtLinageFee.Top = 0F;
            this.txtLinageFee.Width = 1F;
            // 
            // txtTotalFees
            // 
            this.txtTotalFees.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtTotalFees.DataField = "TotalFees";
            this.txtTotalFees.DistinctField = "";
            this.txtTotalFees.Height = 0.2F;
            this.txtTotalFees.Left = 8.76F;
            this.txtTotalFees.Name = "txtTotalFees";
            this.txtTotalFees.OutputFormat = resources.GetString("txtTotalFees.OutputFormat");
            this.txtTotalFees.Style = "color: Black; text-align: right";
            this.txtTotalFees.SummaryGroup = "";
            this.txtTotalFees.Text = "txtTotalFees";
            this.txtTotalFees.Top = 0F;
            this.txtTotalFees.Width = 1F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeaderAll
            // 
            this.groupHeaderAll.Controls.AddRange(new ARControl[] {
            this.labelEvent,
            this.labelDivision,
            this.labelTeams,
            this.labelPrizeFees,
            this.labelExpenseFees,
            this.labelLinageFee,
            this.labelTotalFees});
            this.groupHeaderAll.Name = "groupHeaderAll";
            // 
            // labelEvent
            // 
            this.labelEvent.Height = 0.2F;
            this.labelEvent.HyperLink = null;
            this.labelEvent.Left = -1.490116E-08F;
            this.labelEvent.Name = "labelEvent";
            this.labelEvent.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: " +
    "0";
            this.labelEvent.Text = "Event";
            this.labelEvent.Top = 0.02499999F;
            this.labelEvent.Width = 1.02F;
            // 
            // labelDivision
            // 
            this.labelDivision.Height = 0.2F;
            this.labelDivision.HyperLink = null;
            this.labelDivision.Left = 1.927976F;
            this.labelDivision.Name = "labelDivision";
            this.labelDivision.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: " +
    "0";
            this.labelDivision.Text = "Division";
            this.labelDivision.Top = 0.02499999F;
            this.labelDivision.Width = 0.792F;
            // 
            // labelTeams
            // 
            this.labelTeams.Height = 0.2F;
            this.labelTeams.HyperLink = null;
            this.labelTeams.Left = 4.239F;
            this.labelTeams.Name = "labelTeams";
            this.labelTeams.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: " +
    "0";
            this.labelTeams.Text = "Teams";
            this.labelTeams.Top = 0.025F;
            this.labelTeams.Width = 0.5589998F;
            // 
            // labelPrizeFees
            // 
            this.labelPrizeFees.Height = 0.2F;
            this.labelPrizeFees.HyperLink = null;
            this.labelPrizeFees.Left = 5.454F;
            this.labelPrizeFees.Name = "labelPrizeFees";
            this.labelPrizeFees.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: " +
    "0";
            this.labelPrizeFees.Text = "Prize Fees";
            this.labelPrizeFees.Top = 0.025F;
            this.labelPrizeFees.Width = 0.6990006F;
            // 
            // labelExpenseFees
            // 
            this.labelExpenseFees.Height = 0.2F;
            this.labelExpenseFees.HyperLink = null;
            this.labelExpenseFees.Left = 6.502001F;
            this.labelExpenseFees.Name = "labelExpenseFees";
            this.labelExpenseFees.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: " +
    "0";
            this.labelExpenseFees.Text = "Expense Fees";
            this.labelExpenseFees.Top = 0.025F;
            this.labelExpenseFees.Width = 0.947F;
            // 
            // labelLinageFee
            // 
            this.labelLinageFee.Height = 0.2F;
            this.labelLinageFee.HyperLink = null;
            this.labelLinageFee.Left = 7.818F;
            this.labelLinageFee.Name = "labelLinageFee";
            this.labelLinageFee.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: " +
    "0";
            this.labelLinageFee.Text = "Linage Fees";
            this.labelLinageFee.Top = 0.05F;
            this.labelLinageFee.Width = 0.7710007F;
            // 
            // labelTotalFees
            // 
            this.labelTotalFees.Height = 0.2F;
            this.labelTotalFees.HyperLink = null;
            this.labelTotalFees.Left = 9.121F;
            this.labelTotalFees.Name = "labelTotalFees";
            this.labelTotalFees.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: " +
    "0";
            this.labelTotalFees.Text = "Total Fees";
            this.labelTotalFees.Top = 0.05F;
            this.labelTotalFees.Width = 0.729F;
            // 
            // groupFooterAll
            // 
            this.groupFooterAll.Controls.AddRange(new ARControl[] {
            this.textBox1,
            this.textBox2,
            this.textBox3,
            this.textBox4,
            this.label2});
            this.groupFooterAll.Name = "groupFooterAll";
            // 
            // textBox1
            // 
            this.textBox1.DataField = "PrizeFees";
            this.textBox1.DistinctField = "";
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 5.073F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "color: Black; font-weight: bold; text-align: right";
            this.textBox1.SummaryGroup = "groupHeaderAll";
            this.textBox1.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox1.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox1.Text = "txtPrizeFees";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 1F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "ExpenseFee";
            this.textBox2.DistinctField = "";
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 6.312008F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "color: Black; font-weight: bold; text-align: right";
            this.textBox2.SummaryGroup = "groupHeaderAll";
            this.textBox2.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox2.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox2.Text = "txtExpenseFees";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 1F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "LinageFee";
            this.textBox3.DistinctField = "";
            this.textBox3.Height = 0.2F;
            this.textBox3.Left = 7.489006F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Style = "color: Black; font-weight: bold; text-align: right";
            this.textBox3.SummaryGroup = "groupHeaderAll";
            this.textBox3.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox3.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox3.Text = "txtLinageFee";
            this.textBox3.Top = 0F;
            this.textBox3.Width = 1F;
            // 
            // textBox4
            // 
            this.textBox4.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.textBox4.DataField = "TotalFees";
            this.textBox4.DistinctField = "";
            this.textBox4.Height = 0.2F;
            this.textBox4.Left = 8.760013F;
            this.textBox4.Name = "textBox4";
            this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
            this.textBox4.Style = "color: Black; font-weight: bold; text-align: right";
            this.textBox4.SummaryGroup = "groupHeaderAll";
            this.textBox4.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox4.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox4.Text = "txtTotalFees";
            this.textBox4.Top = 0F;
            this.textBox4.Width = 1F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 3.648F;
            this.label2.Name = "label2";
            this.label2.Style = "color: Black; font-weight: bold";
            this.label2.Text = "Tournament totals:";
            this.label2.Top = 0F;
            this.label2.Width = 1.308F;
            // 
            // groupHeaderEvent
            // 
            this.groupHeaderEvent.DataField = "EventName";
            this.groupHeaderEvent.Height = 0.04166667F;
            this.groupHeaderEvent.Name = "groupHeaderEvent";
            // 
            // groupFooterEvent
            // 
            this.groupFooterEvent.Controls.AddRange(new ARControl[] {
            this.txtPrizeFeesSubtot,
            this.txtExpenseFeeSubtot,
            this.txtLinageFeeSubtot,
            this.txtTotalFeesSubtot,
            this.label1});
            this.groupFooterEvent.Height = 0.3958333F;
            this.groupFooterEvent.Name = "groupFooterEvent";
            // 
            // txtPrizeFeesSubtot
            // 
            this.txtPrizeFeesSubtot.DataField = "PrizeFees";
            this.txtPrizeFeesSubtot.DistinctField = "";
            this.txtPrizeFeesSubtot.Height = 0.2F;
            this.txtPrizeFeesSubtot.Left = 5.073F;
            this.txtPrizeFeesSubtot.Name = "txtPrizeFeesSubtot";
            this.txtPrizeFeesSubtot.OutputFormat = resources.GetString("txtPrizeFeesSubtot.OutputFormat");
            this.txtPrizeFeesSubtot.Style = "color: Black; font-weight: bold; text-align: right";
            this.txtPrizeFeesSubtot.SummaryGroup = "groupHeaderEvent";
            this.txtPrizeFeesSubtot.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtPrizeFeesSubtot.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.txtPrizeFeesSubtot.Text = "txtPrizeFees";
            this.txtPrizeFeesSubtot.Top = 0.15F;
            this.txtPrizeFeesSubtot.Width = 1F;
            // 
            // txtExpenseFeeSubtot
            // 
            this.txtExpenseFeeSubtot.DataField = "ExpenseFee";
            this.txtExpenseFeeSubtot.DistinctField = "";
            this.txtExpenseFeeSubtot.Height = 0.2F;
            this.txtExpenseFeeSubtot.Left = 6.312008F;
            this.txtExpenseFeeSubtot.Name = "txtExpenseFeeSubtot";
            this.txtExpenseFeeSubtot.OutputFormat = resources.GetString("txtExpenseFeeSubtot.OutputFormat");
            this.txtExpenseFeeSubtot.Style = "color: Black; font-weight: bold; text-align: right";
            this.txtExpenseFeeSubtot.SummaryGroup = "groupHeaderEvent";
            this.txtExpenseFeeSubtot.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtExpenseFeeSubtot.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.txtExpenseFeeSubtot.Text = "txtExpenseFees";
            this.txtExpenseFeeSubtot.Top = 0.15F;
            this.txtExpenseFeeSubtot.Width = 1F;
            // 
            // txtLinageFeeSubtot
            // 
            this.txtLinageFeeSubtot.DataField = "LinageFee";
            this.txtLinageFeeSubtot.DistinctField = "";
            this.txtLinageFeeSubtot.Height = 0.2F;
            this.txtLinageFeeSubtot.Left = 7.489007F;
            this.txtLinageFeeSubtot.Name = "txtLinageFeeSubtot";
            this.txtLinageFeeSubtot.OutputFormat = resources.GetString("txtLinageFeeSubtot.OutputFormat");
            this.txtLinageFeeSubtot.Style = "color: Black; font-weight: bold; text-align: right";
            this.txtLinageFeeSubtot.SummaryGroup = "groupHeaderEvent";
            this.txtLinageFeeSubtot.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtLinageFeeSubtot.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.txtLinageFeeSubtot.Text = "txtLinageFee";
            this.txtLinageFeeSubtot.Top = 0.15F;
            this.txtLinageFeeSubtot.Width = 1F;
            // 
            // txtTotalFeesSubtot
            // 
            this.txtTotalFeesSubtot.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtTotalFeesSubtot.DataField = "TotalFees";
            this.txtTotalFeesSubtot.DistinctField = "";
            this.txtTotalFeesSubtot.Height = 0.2F;
            this.txtTotalFeesSubtot.Left = 8.760014F;
            this.txtTotalFeesSubtot.Name = "txtTotalFeesSubtot";
            this.txtTotalFeesSubtot.OutputFormat = resources.GetString("txtTotalFeesSubtot.OutputFormat");
            this.txtTotalFeesSubtot.Style = "color: Black; font-weight: bold; text-align: right";
            this.txtTotalFeesSubtot.SummaryGroup = "groupHeaderEvent";
            this.txtTotalFeesSubtot.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtTotalFeesSubtot.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.txtTotalFeesSubtot.Text = "txtTotalFees";
            this.txtTotalFeesSubtot.Top = 0.15F;
            this.txtTotalFeesSubtot.Width = 1F;
            // 
            // label1
            // 
            this.label1.DataField = "";
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 3.829F;
            this.label1.Name = "label1";
            this.label1.Style = "color: Black; font-weight: bold";
            this.label1.Text = "Event subtotals:";
            this.label1.Top = 0.15F;
            this.label1.Width = 1.125F;
            // 
            // EntryFeeSummaryReport
            // 
            this.MasterReport = false;
            sqlDBDataSource1.ConnectionString = "data source=.\\SQLEXPRESS2012;initial catalog=Sample League Office;integrated securi" +
    "ty=SSPI;persist security info=False";
            sqlDBDataSource1.SQL = resources.GetString("sqlDBDataSource1.SQL");
            this.DataSource = sqlDBDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.47917F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeaderAll);
            this.Sections.Add(this.groupHeaderEvent);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooterEvent);
            this.Sections.Add(this.groupFooterAll);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
                        "; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: " +
                        "italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtEventName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDivisionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrizeFees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExpenseFees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinageFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalFees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPrizeFees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelExpenseFees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLinageFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalFees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrizeFeesSubtot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExpenseFeeSubtot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinageFeeSubtot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalFeesSubtot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}


        #endregion
    }
}
