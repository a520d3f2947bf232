namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad {
    using GrapeCity.ActiveReports.Document.Section;
    using GrapeCity.ActiveReports.SectionReportModel;
    
    
    /// <summary>
    /// Summary description for CheckinListReport.
    /// </summary>
    partial class CheckinListReport
    {

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
		
		#region ActiveReport Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelEntryNum;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelLanes;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelEntryContact;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelteamname;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelamtdue;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelLineup;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAvg;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAvgOK;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelMemOK;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelChkIn;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEntryNum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLane;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEntryContact;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTeamName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAmtDue;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLineupPerson;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAvg;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAvgOK;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMemOK;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtChkIn;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeaderEvent;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooterEvent;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeaderEntryNum;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooterEntryNum;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine2;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine3;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine4;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine5;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine6;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine7;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine8;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine9;
        public GrapeCity.ActiveReports.SectionReportModel.Line lineDash;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine10;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextHeaderEvent;
        
        /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            GrapeCity.ActiveReports.Data.SqlDBDataSource sqlDBDataSource1 = new GrapeCity.ActiveReports.Data.SqlDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckinListReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.labelEntryNum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelLanes = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelEntryContact = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelteamname = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelamtdue = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelLineup = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelAvg = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelAvgOK = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelMemOK = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelChkIn = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtEntryNum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLane = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEntryContact = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTeamName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAmtDue = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLineupPerson = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAvg = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAvgOK = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMemOK = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtChkIn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineDash = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeaderEvent = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.crossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine3 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine4 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine5 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine6 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine7 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine8 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine9 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.richTextHeaderEvent = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.groupFooterEvent = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeaderEntryNum = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            this.crossSectionLine10 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.groupFooterEntryNum = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.reportHeader = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.labelEntryNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLanes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEntryContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelteamname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelamtdue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLineup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAvgOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelMemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelChkIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmtDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineupPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvgOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChkIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // shape1
            // 
            this.shape1.Height = 0.478F;
            this.shape1.Left = 0F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.shape1.Top = 0.254F;
            this.shape1.Width = 7.994F;
            // 
            // labelEntryNum
            // 
            this.labelEntryNum.Height = 0.3249584F;
            this.labelEntryNum.HyperLink = null;
            this.labelEntryNum.Left = 0.073F;
            this.labelEntryNum.Name = "labelEntryNum";
            this.labelEntryNum.Style = "font-size: 9.75pt; font-weight: bold; text-align: left; text-decoration: none; ve" +
    "rtical-align: bottom; ddo-char-set: 0";
            this.labelEntryNum.Text = "Entry Num";
            this.labelEntryNum.Top = 0.332F;
            this.labelEntryNum.Width = 0.395F;
            // 
            // labelLanes
            // 
            this.labelLanes.DataField = "";
            this.labelLanes.Height = 0.325F;
            this.labelLanes.HyperLink = null;
            this.labelLanes.Left = 0.501F;
            this.labelLanes.Name = "labelLanes";
            this.labelLanes.Style = "color: Black; font-size: 9.75pt; font-weight: bold; text-align: left; text-decora" +
    "tion: none; vertical-align: bottom; ddo-char-set: 0";
            this.labelLanes.Text = "Lanes";
            this.labelLanes.Top = 0.332F;
            this.labelLanes.Width = 0.428F;
            // 
            // labelEntryContact
            // 
            this.labelEntryContact.Height = 0.325F;
            this.labelEntryContact.HyperLink = null;
            this.labelEntryContact.Left = 0.9630001F;
            this.labelEntryContact.Name = "labelEntryContact";
            this.labelEntryContact.Style = "font-size: 9.75pt; font-weight: bold; text-align: left; text-decoration: none; v" +
    "ertical-align: bottom; ddo-char-set: 0";
            this.labelEntryContact.Text = "Entry Contact";
            this.labelEntryContact.Top = 0.332F;
            this.labelEntryContact.Width = 1.432F;
            // 
            // labelteamname
            // 
            this.labelteamname.Height = 0.325F;
            this.labelteamname.HyperLink = null;
            this.labelteamname.Left = 2.455001F;
            this.labelteamname.Name = "labelteamname";
            this.labelteamname.Style = "font-size: 9.75pt; font-weight: bold; text-align: left; text-decoration: none; v" +
    "ertical-align: bottom; ddo-char-set: 0";
            this.labelteamname.Text = "Team Name";
            this.labelteamname.Top = 0.332F;
            this.labelteamname.Width = 0.999999F;
            // 
            // labelamtdue
            // 
            this.labelamtdue.Height = 0.325F;
            this.labelamtdue.HyperLink = null;
            this.labelamtdue.Left = 4.152F;
            this.labelamtdue.Name = "labelamtdue";
            this.labelamtdue.Style = "font-size: 9.75pt; font-weight: bold; text-align: left; text-decoration: none; v" +
    "ertical-align: bottom; ddo-char-set: 0";
            this.labelamtdue.Text = "Amt Due";
            this.labelamtdue.Top = 0.3320001F;
            this.labelamtdue.Width = 0.3320003F;
            // 
            // labelLineup
            // 
            this.labelLineup.Height = 0.325F;
            this.labelLineup.HyperLink = null;
            this.labelLineup.Left = 4.638F;
            this.labelLineup.Name = "labelLineup";
            this.labelLineup.Style = "font-size: 9.75pt; font-weight: bold; text-align: left; text-decoration: none; v" +
    "ertical-align: bottom; ddo-char-set: 0";
            this.labelLineup.Text = "Lineup";
            this.labelLineup.Top = 0.3319999F;
            this.labelLineup.Width = 1.635F;
            // 
            // labelAvg
            // 
            this.labelAvg.Height = 0.325F;
            this.labelAvg.HyperLink = null;
            this.labelAvg.Left = 6.403001F;
            this.labelAvg.Name = "labelAvg";
            this.labelAvg.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; text-decoration: none;" +
    " vertical-align: bottom; ddo-char-set: 0";
            this.labelAvg.Text = "Avg";
            this.labelAvg.Top = 0.332F;
            this.labelAvg.Width = 0.3749943F;
            // 
            // labelAvgOK
            // 
            this.labelAvgOK.Height = 0.325F;
            this.labelAvgOK.HyperLink = null;
            this.labelAvgOK.Left = 6.854001F;
            this.labelAvgOK.Name = "labelAvgOK";
            this.labelAvgOK.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; text-decoration: none;" +
    " vertical-align: bottom; ddo-char-set: 0";
            this.labelAvgOK.Text = "Avg OK";
            this.labelAvgOK.Top = 0.332F;
            this.labelAvgOK.Width = 0.348F;
            // 
            // labelMemOK
            // 
            this.labelMemOK.Height = 0.325F;
            this.labelMemOK.HyperLink = null;
            this.labelMemOK.Left = 7.209001F;
            this.labelMemOK.Name = "labelMemOK";
            this.labelMemOK.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; text-decoration: none;" +
    " vertical-align: bottom; ddo-char-set: 0";
            this.labelMemOK.Text = "Mem OK";
            this.labelMemOK.Top = 0.332F;
            this.labelMemOK.Width = 0.3740001F;
            // 
            // labelChkIn
            // 
            this.labelChkIn.Height = 0.325F;
            this.labelChkIn.HyperLink = null;
            this.labelChkIn.Left = 7.586F;
            this.labelChkIn.Name = "labelChkIn";
            this.labelChkIn.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; text-decoration: none;" +
    " vertical-align: bottom; ddo-char-set: 0";
            this.labelChkIn.Text = "Chk In";
            this.labelChkIn.Top = 0.332F;
            this.labelChkIn.Width = 0.3760005F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtEntryNum,
            this.txtLane,
            this.txtEntryContact,
            this.txtTeamName,
            this.txtAmtDue,
            this.txtLineupPerson,
            this.txtAvg,
            this.txtAvgOK,
            this.txtMemOK,
            this.txtChkIn,
            this.lineDash});
            this.detail.Height = 0.3958333F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtEntryNum
            // 
            this.txtEntryNum.DataField = "EntryNum";
            this.txtEntryNum.DistinctField = "";
            this.txtEntryNum.Height = 0.2F;
            this.txtEntryNum.Left = 0.07300001F;
            this.txtEntryNum.Name = "txtEntryNum";
            this.txtEntryNum.Style = "color: Black; text-align: right";
            this.txtEntryNum.SummaryGroup = "";
            this.txtEntryNum.Text = "txtEntryNum";
            this.txtEntryNum.Top = 0.13F;
            this.txtEntryNum.Width = 0.312F;
            // 
            // txtLane
            // 
            this.txtLane.DataField = "Lane";
            this.txtLane.DistinctField = "";
            this.txtLane.Height = 0.2F;
            this.txtLane.Left = 0.501F;
            this.txtLane.Name = "txtLane";
            this.txtLane.Style = "color: Black; text-align: center";
            this.txtLane.SummaryGroup = "";
            this.txtLane.Text = "txtLane";
            this.txtLane.Top = 0.13F;
            this.txtLane.Width = 0.428F;
            // 
            // txtEntryContact
            // 
            this.txtEntryContact.DataField = "EntryContact";
            this.txtEntryContact.DistinctField = "";
            this.txtEntryContact.Height = 0.2F;
            this.txtEntryContact.Left = 0.9630001F;
            this.txtEntryContact.Name = "txtEntryContact";
            this.txtEntryContact.Style = "color: Black";
            this.txtEntryContact.SummaryGroup = "";
            this.txtEntryContact.Text = "txtEntryContact";
            this.txtEntryContact.Top = 0.13F;
            this.txtEntryContact.Width = 1.432F;
            // 
            // txtTeamName
            // 
            this.txtTeamName.DataField = "TeamName";
            this.txtTeamName.DistinctField = "";
            this.txtTeamName.Height = 0.2F;
            this.txtTeamName.Left = 2.455001F;
            this.txtTeamName.Name = "txtTeamName";
            this.txtTeamName.Style = "color: Black";
            this.txtTeamName.SummaryGroup = "";
            this.txtTeamName.Text = "txtTeamName";
            this.txtTeamName.Top = 0.13F;
            this.txtTeamName.Width = 1.444999F;
            // 
            // txtAmtDue
            // 
            this.txtAmtDue.DataField = "Balance";
            this.txtAmtDue.DistinctField = "";
            this.txtAmtDue.Height = 0.2F;
            this.txtAmtDue.Left = 3.9F;
            this.txtAmtDue.Name = "txtAmtDue";
            this.txtAmtDue.OutputFormat = resources.GetString("txtAmtDue.OutputFormat");
            this.txtAmtDue.Style = "color: Black; text-align: right";
            this.txtAmtDue.SummaryGroup = "";
            this.txtAmtDue.Text = "txtAmtDue";
            this.txtAmtDue.Top = 0.13F;
            this.txtAmtDue.Width = 0.5840001F;
            // 
            // txtLineupPerson
            // 
            this.txtLineupPerson.DataField = "LineupPerson";
            this.txtLineupPerson.DistinctField = "";
            this.txtLineupPerson.Height = 0.2F;
            this.txtLineupPerson.Left = 4.638F;
            this.txtLineupPerson.Name = "txtLineupPerson";
            this.txtLineupPerson.Style = "color: Black";
            this.txtLineupPerson.SummaryGroup = "";
            this.txtLineupPerson.Text = "txtLineupPerson";
            this.txtLineupPerson.Top = 0.13F;
            this.txtLineupPerson.Width = 1.698001F;
            // 
            // txtAvg
            // 
            this.txtAvg.DataField = "Average";
            this.txtAvg.DistinctField = "";
            this.txtAvg.Height = 0.2F;
            this.txtAvg.Left = 6.423002F;
            this.txtAvg.Name = "txtAvg";
            this.txtAvg.Style = "color: Black; text-align: center";
            this.txtAvg.SummaryGroup = "";
            this.txtAvg.Text = "txtAvg";
            this.txtAvg.Top = 0.1300001F;
            this.txtAvg.Width = 0.375F;
            // 
            // txtAvgOK
            // 
            this.txtAvgOK.DataField = "AvgOK";
            this.txtAvgOK.DistinctField = "";
            this.txtAvgOK.Height = 0.2F;
            this.txtAvgOK.Left = 6.854001F;
            this.txtAvgOK.Name = "txtAvgOK";
            this.txtAvgOK.Style = "color: Black; text-align: center";
            this.txtAvgOK.SummaryGroup = "";
            this.txtAvgOK.Text = "txtAvgOK";
            this.txtAvgOK.Top = 0.1300001F;
            this.txtAvgOK.Width = 0.348F;
            // 
            // txtMemOK
            // 
            this.txtMemOK.DataField = "MemOK";
            this.txtMemOK.DistinctField = "";
            this.txtMemOK.Height = 0.2F;
            this.txtMemOK.Left = 7.209001F;
            this.txtMemOK.Name = "txtMemOK";
            this.txtMemOK.Style = "color: Black; text-align: center";
            this.txtMemOK.SummaryGroup = "";
            this.txtMemOK.Text = "txtMemOK";
            this.txtMemOK.Top = 0.1300001F;
            this.txtMemOK.Width = 0.3740001F;
            // 
            // txtChkIn
            // 
            this.txtChkIn.DataField = "ChkIn";
            this.txtChkIn.DistinctField = "";
            this.txtChkIn.Height = 0.2F;
            this.txtChkIn.Left = 7.586F;
            this.txtChkIn.Name = "txtChkIn";
            this.txtChkIn.Style = "color: Black; text-align: center";
            this.txtChkIn.SummaryGroup = "";
            this.txtChkIn.Text = "txtChkIn";
            this.txtChkIn.Top = 0.1300001F;
            this.txtChkIn.Width = 0.3959999F;
            // 
            // lineDash
            // 
            this.lineDash.Height = 0F;
            this.lineDash.Left = 4.568F;
            this.lineDash.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.lineDash.LineWeight = 2F;
            this.lineDash.Name = "lineDash";
            this.lineDash.Top = 0F;
            this.lineDash.Visible = false;
            this.lineDash.Width = 3.424002F;
            this.lineDash.X1 = 4.568F;
            this.lineDash.X2 = 7.992002F;
            this.lineDash.Y1 = 0F;
            this.lineDash.Y2 = 0F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeaderEvent
            // 
            this.groupHeaderEvent.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelEntryNum,
            this.labelLanes,
            this.labelEntryContact,
            this.labelteamname,
            this.labelamtdue,
            this.labelLineup,
            this.labelAvg,
            this.labelAvgOK,
            this.labelMemOK,
            this.labelChkIn,
            this.crossSectionLine2,
            this.crossSectionLine3,
            this.crossSectionLine4,
            this.crossSectionLine5,
            this.crossSectionLine6,
            this.crossSectionLine7,
            this.crossSectionLine8,
            this.crossSectionLine9,
            this.crossSectionLine1,
            this.richTextHeaderEvent,
            this.shape1});
            this.groupHeaderEvent.DataField = "SquadID";
            this.groupHeaderEvent.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.groupHeaderEvent.Height = 0.732F;
            this.groupHeaderEvent.KeepTogether = true;
            this.groupHeaderEvent.Name = "groupHeaderEvent";
            this.groupHeaderEvent.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            this.groupHeaderEvent.Format += new System.EventHandler(this.groupHeaderEvent_Format);
            // 
            // crossSectionLine2
            // 
            this.crossSectionLine2.Bottom = 0F;
            this.crossSectionLine2.Left = 0.468F;
            this.crossSectionLine2.LineWeight = 1F;
            this.crossSectionLine2.Name = "crossSectionLine2";
            this.crossSectionLine2.Top = 0.2540011F;
            // 
            // crossSectionLine3
            // 
            this.crossSectionLine3.Bottom = 0F;
            this.crossSectionLine3.Left = 2.395001F;
            this.crossSectionLine3.LineWeight = 1F;
            this.crossSectionLine3.Name = "crossSectionLine3";
            this.crossSectionLine3.Top = 0.254F;
            // 
            // crossSectionLine4
            // 
            this.crossSectionLine4.Bottom = 5.960464E-08F;
            this.crossSectionLine4.Left = 3.9F;
            this.crossSectionLine4.LineWeight = 1F;
            this.crossSectionLine4.Name = "crossSectionLine4";
            this.crossSectionLine4.Top = 0.254F;
            // 
            // crossSectionLine5
            // 
            this.crossSectionLine5.Bottom = 5.960464E-08F;
            this.crossSectionLine5.Left = 4.558001F;
            this.crossSectionLine5.LineWeight = 1F;
            this.crossSectionLine5.Name = "crossSectionLine5";
            this.crossSectionLine5.Top = 0.254F;
            // 
            // crossSectionLine6
            // 
            this.crossSectionLine6.Bottom = 2.980232E-08F;
            this.crossSectionLine6.Left = 6.336F;
            this.crossSectionLine6.LineWeight = 1F;
            this.crossSectionLine6.Name = "crossSectionLine6";
            this.crossSectionLine6.Top = 0.254F;
            // 
            // crossSectionLine7
            // 
            this.crossSectionLine7.Bottom = 2.980232E-08F;
            this.crossSectionLine7.Left = 6.853996F;
            this.crossSectionLine7.LineWeight = 1F;
            this.crossSectionLine7.Name = "crossSectionLine7";
            this.crossSectionLine7.Top = 0.254F;
            // 
            // crossSectionLine8
            // 
            this.crossSectionLine8.Bottom = 5.960464E-08F;
            this.crossSectionLine8.Left = 7.209001F;
            this.crossSectionLine8.LineWeight = 1F;
            this.crossSectionLine8.Name = "crossSectionLine8";
            this.crossSectionLine8.Top = 0.254F;
            // 
            // crossSectionLine9
            // 
            this.crossSectionLine9.Bottom = 5.960464E-08F;
            this.crossSectionLine9.Left = 7.586F;
            this.crossSectionLine9.LineWeight = 1F;
            this.crossSectionLine9.Name = "crossSectionLine9";
            this.crossSectionLine9.Top = 0.254F;
            // 
            // crossSectionLine1
            // 
            this.crossSectionLine1.Bottom = 5.960464E-08F;
            this.crossSectionLine1.Left = 0.973F;
            this.crossSectionLine1.LineWeight = 1F;
            this.crossSectionLine1.Name = "crossSectionLine1";
            this.crossSectionLine1.Top = 0.2540001F;
            // 
            // richTextHeaderEvent
            // 
            this.richTextHeaderEvent.AutoReplaceFields = true;
            this.richTextHeaderEvent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.richTextHeaderEvent.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextHeaderEvent.Height = 0.198F;
            this.richTextHeaderEvent.Left = 0.01199996F;
            this.richTextHeaderEvent.Name = "richTextHeaderEvent";
            this.richTextHeaderEvent.RTF = resources.GetString("richTextHeaderEvent.RTF");
            this.richTextHeaderEvent.Top = 0F;
            this.richTextHeaderEvent.Width = 8.004001F;
            // 
            // groupFooterEvent
            // 
            this.groupFooterEvent.Height = 0F;
            this.groupFooterEvent.KeepTogether = true;
            this.groupFooterEvent.Name = "groupFooterEvent";
            this.groupFooterEvent.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // groupHeaderEntryNum
            // 
            this.groupHeaderEntryNum.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.crossSectionBox1,
            this.crossSectionLine10});
            this.groupHeaderEntryNum.DataField = "TeamName";
            this.groupHeaderEntryNum.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeaderEntryNum.Height = 0.011F;
            this.groupHeaderEntryNum.KeepTogether = true;
            this.groupHeaderEntryNum.Name = "groupHeaderEntryNum";
            this.groupHeaderEntryNum.Tag = "EntryNum";
            // 
            // crossSectionBox1
            // 
            this.crossSectionBox1.Bottom = 0.031F;
            this.crossSectionBox1.Left = 0.0116667F;
            this.crossSectionBox1.LineWeight = 1F;
            this.crossSectionBox1.Name = "crossSectionBox1";
            this.crossSectionBox1.Radius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.crossSectionBox1.Right = 7.996F;
            this.crossSectionBox1.Top = 0F;
            // 
            // crossSectionLine10
            // 
            this.crossSectionLine10.Bottom = 0.031F;
            this.crossSectionLine10.Left = 0.468F;
            this.crossSectionLine10.LineWeight = 1F;
            this.crossSectionLine10.Name = "crossSectionLine10";
            this.crossSectionLine10.Top = 0F;
            // 
            // groupFooterEntryNum
            // 
            this.groupFooterEntryNum.Height = 0.01041667F;
            this.groupFooterEntryNum.KeepTogether = true;
            this.groupFooterEntryNum.Name = "groupFooterEntryNum";
            // 
            // reportHeader
            // 
            this.reportHeader.Height = 0F;
            this.reportHeader.Name = "reportHeader";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // CheckinListReport
            // 
            this.MasterReport = false;
            sqlDBDataSource1.ConnectionString = "data source=.\\SQLEXPRESS2012;initial catalog=Sample Association;integrated security=S" +
    "SPI;persist security info=False";
            sqlDBDataSource1.SQL = resources.GetString("sqlDBDataSource1.SQL");
            this.DataSource = sqlDBDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.016001F;
            this.Sections.Add(this.reportHeader);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeaderEvent);
            this.Sections.Add(this.groupHeaderEntryNum);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooterEntryNum);
            this.Sections.Add(this.groupFooterEvent);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
                        "ont-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
                        "talic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.labelEntryNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLanes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEntryContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelteamname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelamtdue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLineup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAvgOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelMemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelChkIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmtDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineupPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvgOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChkIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

		#endregion

	}
}
