namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad {
    using System;
    
    
    partial class BowlersWithScoresReport {
        
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;

        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;

        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;

        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;

        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;

        private GrapeCity.ActiveReports.SectionReportModel.Label lblName;

        private GrapeCity.ActiveReports.SectionReportModel.Label lblNationalID;

        private GrapeCity.ActiveReports.SectionReportModel.Label lblAge;

        private GrapeCity.ActiveReports.SectionReportModel.Label lblGender;

        private GrapeCity.ActiveReports.SectionReportModel.Label lblEntryNumber;

        private GrapeCity.ActiveReports.SectionReportModel.Label lblHomeAssoc;

        private GrapeCity.ActiveReports.SectionReportModel.Label lblRosterNumber;

        private GrapeCity.ActiveReports.SectionReportModel.Label lblSquad;

        private GrapeCity.ActiveReports.SectionReportModel.Label lblRecapSheet;

        private GrapeCity.ActiveReports.SectionReportModel.Label lblAvg;

        private GrapeCity.ActiveReports.SectionReportModel.Label lblEvent;

        private GrapeCity.ActiveReports.SectionReportModel.Label lblHcp;

        private GrapeCity.ActiveReports.SectionReportModel.Label lblScratchScore;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtName;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNationalID;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAge;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGender;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEntryNumber;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHomeAssocNo;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRosterNo;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEvent;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSquad;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRecapSheet;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAvg;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHcp;

        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtScratchScore;
        
        #region ActiveReport Designer generated code
        private void InitializeComponent() {
            GrapeCity.ActiveReports.Data.SqlDBDataSource sqlDBDataSource1 = new GrapeCity.ActiveReports.Data.SqlDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BowlersWithScoresReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNationalID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtGender = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEntryNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtHomeAssocNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRosterNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEvent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSquad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRecapSheet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAvg = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtHcp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtScratchScore = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.lblName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblNationalID = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAge = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblGender = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblEntryNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblHomeAssoc = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblRosterNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSquad = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblRecapSheet = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAvg = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblEvent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblHcp = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblScratchScore = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHomeAssocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRosterNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSquad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecapSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScratchScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNationalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEntryNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHomeAssoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRosterNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSquad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecapSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblScratchScore)).BeginInit();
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
            this.txtName,
            this.txtNationalID,
            this.txtAge,
            this.txtGender,
            this.txtEntryNumber,
            this.txtHomeAssocNo,
            this.txtRosterNo,
            this.txtEvent,
            this.txtSquad,
            this.txtRecapSheet,
            this.txtAvg,
            this.txtHcp,
            this.txtScratchScore});
            this.detail.Height = 0.229F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtName
            // 
            this.txtName.DataField = "Name";
            this.txtName.DistinctField = "";
            this.txtName.Height = 0.2F;
            this.txtName.Left = 0F;
            this.txtName.Name = "txtName";
            this.txtName.Style = "color: Black";
            this.txtName.SummaryGroup = "";
            this.txtName.Text = "Name";
            this.txtName.Top = 0F;
            this.txtName.Width = 1.854F;
            // 
            // txtNationalID
            // 
            this.txtNationalID.DataField = "NationalID";
            this.txtNationalID.DistinctField = "";
            this.txtNationalID.Height = 0.2F;
            this.txtNationalID.Left = 1.854F;
            this.txtNationalID.Name = "txtNationalID";
            this.txtNationalID.Style = "color: Black";
            this.txtNationalID.SummaryGroup = "";
            this.txtNationalID.Text = "NationalID";
            this.txtNationalID.Top = 0F;
            this.txtNationalID.Width = 1F;
            // 
            // txtAge
            // 
            this.txtAge.DataField = "Age";
            this.txtAge.DistinctField = "";
            this.txtAge.Height = 0.2F;
            this.txtAge.Left = 2.854F;
            this.txtAge.Name = "txtAge";
            this.txtAge.Style = "color: Black; text-align: right";
            this.txtAge.SummaryGroup = "";
            this.txtAge.Text = "Age";
            this.txtAge.Top = 0F;
            this.txtAge.Width = 0.385F;
            // 
            // txtGender
            // 
            this.txtGender.DataField = "Gender";
            this.txtGender.DistinctField = "";
            this.txtGender.Height = 0.2F;
            this.txtGender.Left = 3.365F;
            this.txtGender.Name = "txtGender";
            this.txtGender.Style = "color: Black; text-align: center";
            this.txtGender.SummaryGroup = "";
            this.txtGender.Text = "textBox1";
            this.txtGender.Top = 0F;
            this.txtGender.Width = 0.5209999F;
            // 
            // txtEntryNumber
            // 
            this.txtEntryNumber.DataField = "EntryNumber";
            this.txtEntryNumber.DistinctField = "";
            this.txtEntryNumber.Height = 0.2F;
            this.txtEntryNumber.Left = 4.084F;
            this.txtEntryNumber.Name = "txtEntryNumber";
            this.txtEntryNumber.Style = "color: Black; text-align: right";
            this.txtEntryNumber.SummaryGroup = "";
            this.txtEntryNumber.Text = "Entry Number";
            this.txtEntryNumber.Top = 0F;
            this.txtEntryNumber.Width = 0.5830002F;
            // 
            // txtHomeAssocNo
            // 
            this.txtHomeAssocNo.DataField = "HomeAssocNo";
            this.txtHomeAssocNo.DistinctField = "";
            this.txtHomeAssocNo.Height = 0.2F;
            this.txtHomeAssocNo.Left = 4.799F;
            this.txtHomeAssocNo.Name = "txtHomeAssocNo";
            this.txtHomeAssocNo.Style = "color: Black";
            this.txtHomeAssocNo.SummaryGroup = "";
            this.txtHomeAssocNo.Text = "HomeAssocNo";
            this.txtHomeAssocNo.Top = 0F;
            this.txtHomeAssocNo.Width = 0.638F;
            // 
            // txtRosterNo
            // 
            this.txtRosterNo.DataField = "RosterNumber";
            this.txtRosterNo.DistinctField = "";
            this.txtRosterNo.Height = 0.2F;
            this.txtRosterNo.Left = 5.655F;
            this.txtRosterNo.Name = "txtRosterNo";
            this.txtRosterNo.Style = "color: Black; text-align: center";
            this.txtRosterNo.SummaryGroup = "";
            this.txtRosterNo.Text = "RosterNo";
            this.txtRosterNo.Top = 0F;
            this.txtRosterNo.Width = 0.5620003F;
            // 
            // txtEvent
            // 
            this.txtEvent.CanGrow = false;
            this.txtEvent.DataField = "Event";
            this.txtEvent.DistinctField = "";
            this.txtEvent.Height = 0.2F;
            this.txtEvent.Left = 6.345F;
            this.txtEvent.MultiLine = false;
            this.txtEvent.Name = "txtEvent";
            this.txtEvent.Style = "color: Black; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtEvent.SummaryGroup = "";
            this.txtEvent.Text = "Event";
            this.txtEvent.Top = 0F;
            this.txtEvent.Width = 1.167001F;
            // 
            // txtSquad
            // 
            this.txtSquad.DataField = "Squad";
            this.txtSquad.DistinctField = "";
            this.txtSquad.Height = 0.2F;
            this.txtSquad.Left = 7.512001F;
            this.txtSquad.Name = "txtSquad";
            this.txtSquad.Style = "color: Black; text-align: center";
            this.txtSquad.SummaryGroup = "";
            this.txtSquad.Text = "Squad";
            this.txtSquad.Top = 0F;
            this.txtSquad.Width = 0.499999F;
            // 
            // txtRecapSheet
            // 
            this.txtRecapSheet.DataField = "RecapSheet";
            this.txtRecapSheet.DistinctField = "";
            this.txtRecapSheet.Height = 0.2F;
            this.txtRecapSheet.Left = 8.115001F;
            this.txtRecapSheet.Name = "txtRecapSheet";
            this.txtRecapSheet.Style = "color: Black; text-align: center";
            this.txtRecapSheet.SummaryGroup = "";
            this.txtRecapSheet.Text = "RecapSheet";
            this.txtRecapSheet.Top = 0F;
            this.txtRecapSheet.Width = 0.4589996F;
            // 
            // txtAvg
            // 
            this.txtAvg.DataField = "Average";
            this.txtAvg.DistinctField = "";
            this.txtAvg.Height = 0.2F;
            this.txtAvg.Left = 8.668F;
            this.txtAvg.Name = "txtAvg";
            this.txtAvg.Style = "color: Black; text-align: right";
            this.txtAvg.SummaryGroup = "";
            this.txtAvg.Text = "Avg";
            this.txtAvg.Top = 0F;
            this.txtAvg.Width = 0.3439999F;
            // 
            // txtHcp
            // 
            this.txtHcp.DataField = "Hcp";
            this.txtHcp.DistinctField = "";
            this.txtHcp.Height = 0.2F;
            this.txtHcp.Left = 9.115001F;
            this.txtHcp.Name = "txtHcp";
            this.txtHcp.Style = "color: Black; text-align: right";
            this.txtHcp.SummaryGroup = "";
            this.txtHcp.Text = "Hcp";
            this.txtHcp.Top = 0F;
            this.txtHcp.Width = 0.302F;
            // 
            // txtScratchScore
            // 
            this.txtScratchScore.DataField = "ScratchScore";
            this.txtScratchScore.DistinctField = "";
            this.txtScratchScore.Height = 0.2F;
            this.txtScratchScore.Left = 9.563001F;
            this.txtScratchScore.Name = "txtScratchScore";
            this.txtScratchScore.OutputFormat = resources.GetString("txtScratchScore.OutputFormat");
            this.txtScratchScore.Style = "color: Black; text-align: center";
            this.txtScratchScore.SummaryGroup = "";
            this.txtScratchScore.Text = "ScratchScore";
            this.txtScratchScore.Top = 0F;
            this.txtScratchScore.Width = 0.5620003F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblName,
            this.lblNationalID,
            this.lblAge,
            this.lblGender,
            this.lblEntryNumber,
            this.lblHomeAssoc,
            this.lblRosterNumber,
            this.lblSquad,
            this.lblRecapSheet,
            this.lblAvg,
            this.lblEvent,
            this.lblHcp,
            this.lblScratchScore});
            this.groupHeader1.Height = 0.3333333F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // lblName
            // 
            this.lblName.Height = 0.2F;
            this.lblName.HyperLink = null;
            this.lblName.Left = 1.192093E-07F;
            this.lblName.Name = "lblName";
            this.lblName.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.lblName.Text = "Name";
            this.lblName.Top = 0.146F;
            this.lblName.Width = 1F;
            // 
            // lblNationalID
            // 
            this.lblNationalID.Height = 0.2F;
            this.lblNationalID.HyperLink = null;
            this.lblNationalID.Left = 1.854F;
            this.lblNationalID.Name = "lblNationalID";
            this.lblNationalID.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0" +
    "";
            this.lblNationalID.Text = "National ID";
            this.lblNationalID.Top = 0.146F;
            this.lblNationalID.Width = 1F;
            // 
            // lblAge
            // 
            this.lblAge.Height = 0.2F;
            this.lblAge.HyperLink = null;
            this.lblAge.Left = 2.916F;
            this.lblAge.Name = "lblAge";
            this.lblAge.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.lblAge.Text = "Age";
            this.lblAge.Top = 0.146F;
            this.lblAge.Width = 0.323F;
            // 
            // lblGender
            // 
            this.lblGender.Height = 0.2F;
            this.lblGender.HyperLink = null;
            this.lblGender.Left = 3.365F;
            this.lblGender.Name = "lblGender";
            this.lblGender.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0" +
    "";
            this.lblGender.Text = "Gender";
            this.lblGender.Top = 0.146F;
            this.lblGender.Width = 0.5209999F;
            // 
            // lblEntryNumber
            // 
            this.lblEntryNumber.Height = 0.346F;
            this.lblEntryNumber.HyperLink = null;
            this.lblEntryNumber.Left = 4.084F;
            this.lblEntryNumber.Name = "lblEntryNumber";
            this.lblEntryNumber.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0" +
    "";
            this.lblEntryNumber.Text = "Entry Number";
            this.lblEntryNumber.Top = 0F;
            this.lblEntryNumber.Width = 0.5830002F;
            // 
            // lblHomeAssoc
            // 
            this.lblHomeAssoc.Height = 0.346F;
            this.lblHomeAssoc.HyperLink = null;
            this.lblHomeAssoc.Left = 4.799F;
            this.lblHomeAssoc.Name = "lblHomeAssoc";
            this.lblHomeAssoc.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0" +
    "";
            this.lblHomeAssoc.Text = "Home Assoc. #";
            this.lblHomeAssoc.Top = 0F;
            this.lblHomeAssoc.Width = 0.638F;
            // 
            // lblRosterNumber
            // 
            this.lblRosterNumber.Height = 0.346F;
            this.lblRosterNumber.HyperLink = null;
            this.lblRosterNumber.Left = 5.655F;
            this.lblRosterNumber.Name = "lblRosterNumber";
            this.lblRosterNumber.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0" +
    "";
            this.lblRosterNumber.Text = "Roster Number";
            this.lblRosterNumber.Top = 0F;
            this.lblRosterNumber.Width = 0.5619998F;
            // 
            // lblSquad
            // 
            this.lblSquad.Height = 0.2F;
            this.lblSquad.HyperLink = null;
            this.lblSquad.Left = 7.512F;
            this.lblSquad.Name = "lblSquad";
            this.lblSquad.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0" +
    "";
            this.lblSquad.Text = "Squad";
            this.lblSquad.Top = 0.146F;
            this.lblSquad.Width = 0.5F;
            // 
            // lblRecapSheet
            // 
            this.lblRecapSheet.Height = 0.346F;
            this.lblRecapSheet.HyperLink = null;
            this.lblRecapSheet.Left = 8.116F;
            this.lblRecapSheet.Name = "lblRecapSheet";
            this.lblRecapSheet.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0" +
    "";
            this.lblRecapSheet.Text = "Recap Sheet";
            this.lblRecapSheet.Top = 0F;
            this.lblRecapSheet.Width = 0.4580002F;
            // 
            // lblAvg
            // 
            this.lblAvg.Height = 0.2F;
            this.lblAvg.HyperLink = null;
            this.lblAvg.Left = 8.668F;
            this.lblAvg.Name = "lblAvg";
            this.lblAvg.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.lblAvg.Text = "Avg";
            this.lblAvg.Top = 0.146F;
            this.lblAvg.Width = 0.3439999F;
            // 
            // lblEvent
            // 
            this.lblEvent.Height = 0.2F;
            this.lblEvent.HyperLink = null;
            this.lblEvent.Left = 6.345F;
            this.lblEvent.Name = "lblEvent";
            this.lblEvent.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0" +
    "";
            this.lblEvent.Text = "Event";
            this.lblEvent.Top = 0.146F;
            this.lblEvent.Width = 1.167F;
            // 
            // lblHcp
            // 
            this.lblHcp.Height = 0.2F;
            this.lblHcp.HyperLink = null;
            this.lblHcp.Left = 9.115001F;
            this.lblHcp.Name = "lblHcp";
            this.lblHcp.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0" +
    "";
            this.lblHcp.Text = "Hcp";
            this.lblHcp.Top = 0.146F;
            this.lblHcp.Width = 0.3019996F;
            // 
            // lblScratchScore
            // 
            this.lblScratchScore.Height = 0.346F;
            this.lblScratchScore.HyperLink = null;
            this.lblScratchScore.Left = 9.563001F;
            this.lblScratchScore.Name = "lblScratchScore";
            this.lblScratchScore.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0" +
    "";
            this.lblScratchScore.Text = "Scratch Score";
            this.lblScratchScore.Top = 0F;
            this.lblScratchScore.Width = 0.5619998F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Name = "groupFooter1";
            // 
            // BowlersWithScoresReport
            // 
            this.MasterReport = false;
            sqlDBDataSource1.ConnectionString = "data source=.\\SQLEXPRESS2012;initial catalog=SampleLeagueDb;integrated security=SS" +
    "PI;persist security info=False";
            sqlDBDataSource1.SQL = resources.GetString("sqlDBDataSource1.SQL");
            this.DataSource = sqlDBDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.32291F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
                        "-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-st" +
                        "yle: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHomeAssocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRosterNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSquad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecapSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScratchScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNationalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEntryNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHomeAssoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRosterNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSquad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecapSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblScratchScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
