namespace FENROVAN.WinLABS.Reports.Association.General
{
    partial class LeagueListingReport
    {
        #region ActiveReport Designer generated code

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LeagueListingReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.labelName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtLabelNameAbbrev1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSanctionNo1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCenterNameAbbrev1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCalSeason1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtScheduleBegins1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtScheduleEnds1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTeams1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBowlers1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLeagueMixTypeName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCalTimeBowls1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxSeniors = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.CalLabelNameAbbrev = new GrapeCity.ActiveReports.Data.Field();
            this.CalCenterNameAbbrev = new GrapeCity.ActiveReports.Data.Field();
            this.CalSeason = new GrapeCity.ActiveReports.Data.Field();
            this.CalTimeBowls = new GrapeCity.ActiveReports.Data.Field();
            this.reportHeader = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxLeagueCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxSeniorCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBowlers2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTeams2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLabelNameAbbrev1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSanctionNo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterNameAbbrev1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalSeason1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScheduleBegins1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScheduleEnds1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeams1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlers1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueMixTypeName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalTimeBowls1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSeniors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLeagueCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSeniorCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlers2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeams2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.CanShrink = true;
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelName,
            this.line2,
            this.line3,
            this.line5,
            this.line6,
            this.line7,
            this.label1,
            this.label2,
            this.label4,
            this.label6,
            this.label7,
            this.line8,
            this.line4,
            this.label3,
            this.line9,
            this.label5,
            this.line10,
            this.label8,
            this.line11,
            this.label9,
            this.line12,
            this.label10});
            this.pageHeader.Height = 0.2083334F;
            this.pageHeader.Name = "pageHeader";
            // 
            // labelName
            // 
            this.labelName.Height = 0.2F;
            this.labelName.HyperLink = null;
            this.labelName.Left = 0.00600028F;
            this.labelName.Name = "labelName";
            this.labelName.Style = "font-family: Times New Roman; font-weight: bold";
            this.labelName.Text = "League Name (Abbrev)";
            this.labelName.Top = 0.008000001F;
            this.labelName.Width = 2.084F;
            // 
            // line2
            // 
            this.line2.Height = 8.940697E-08F;
            this.line2.Left = 2.09F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.18F;
            this.line2.Width = 0.625F;
            this.line2.X1 = 2.09F;
            this.line2.X2 = 2.715F;
            this.line2.Y1 = 0.18F;
            this.line2.Y2 = 0.1800001F;
            // 
            // line3
            // 
            this.line3.Height = 0.001000091F;
            this.line3.Left = 0.006000519F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.179F;
            this.line3.Width = 2.022F;
            this.line3.X1 = 0.006000519F;
            this.line3.X2 = 2.028F;
            this.line3.Y1 = 0.1800001F;
            this.line3.Y2 = 0.179F;
            // 
            // line5
            // 
            this.line5.Height = 8.940697E-08F;
            this.line5.Left = 2.823F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.18F;
            this.line5.Width = 1.564998F;
            this.line5.X1 = 2.823F;
            this.line5.X2 = 4.387998F;
            this.line5.Y1 = 0.18F;
            this.line5.Y2 = 0.1800001F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 6.799001F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.181F;
            this.line6.Width = 0.8849978F;
            this.line6.X1 = 6.799001F;
            this.line6.X2 = 7.683999F;
            this.line6.Y1 = 0.181F;
            this.line6.Y2 = 0.181F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 5.073999F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.181F;
            this.line7.Width = 0.7050009F;
            this.line7.X1 = 5.073999F;
            this.line7.X2 = 5.779F;
            this.line7.Y1 = 0.181F;
            this.line7.Y2 = 0.181F;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 2.09F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Times New Roman; font-weight: bold";
            this.label1.Text = "Number";
            this.label1.Top = 0.022F;
            this.label1.Width = 0.6269999F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 2.807F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Times New Roman; font-weight: bold";
            this.label2.Text = "Center Name (Abbrev)";
            this.label2.Top = 0.02200003F;
            this.label2.Width = 1.637F;
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 5.067999F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Times New Roman; font-weight: bold";
            this.label4.Text = "Begins";
            this.label4.Top = 0.02299999F;
            this.label4.Width = 0.7880006F;
            // 
            // label6
            // 
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 4.464F;
            this.label6.Name = "label6";
            this.label6.Style = "font-family: Times New Roman; font-weight: bold";
            this.label6.Text = "Season";
            this.label6.Top = 0.02299999F;
            this.label6.Width = 0.5290005F;
            // 
            // label7
            // 
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 6.799001F;
            this.label7.Name = "label7";
            this.label7.Style = "font-family: Times New Roman; font-weight: bold";
            this.label7.Text = "Time Bowls";
            this.label7.Top = 0.02299999F;
            this.label7.Width = 0.89F;
            // 
            // line8
            // 
            this.line8.Height = 1.043081E-07F;
            this.line8.Left = 4.443999F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.181F;
            this.line8.Width = 0.5300002F;
            this.line8.X1 = 4.443999F;
            this.line8.X2 = 4.973999F;
            this.line8.Y1 = 0.181F;
            this.line8.Y2 = 0.1810001F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 5.931F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.181F;
            this.line4.Width = 0.7550006F;
            this.line4.X1 = 5.931F;
            this.line4.X2 = 6.686001F;
            this.line4.Y1 = 0.181F;
            this.line4.Y2 = 0.181F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 5.930999F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Times New Roman; font-weight: bold";
            this.label3.Text = "Ends";
            this.label3.Top = 0.02299999F;
            this.label3.Width = 0.767F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 7.756999F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.18F;
            this.line9.Width = 0.5250006F;
            this.line9.X1 = 7.756999F;
            this.line9.X2 = 8.282F;
            this.line9.Y1 = 0.18F;
            this.line9.Y2 = 0.18F;
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 7.763F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Times New Roman; font-weight: bold";
            this.label5.Text = "Teams";
            this.label5.Top = 0.02199991F;
            this.label5.Width = 0.5260012F;
            // 
            // line10
            // 
            this.line10.Height = 0F;
            this.line10.Left = 8.386F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0.18F;
            this.line10.Width = 0.5050068F;
            this.line10.X1 = 8.386F;
            this.line10.X2 = 8.891006F;
            this.line10.Y1 = 0.18F;
            this.line10.Y2 = 0.18F;
            // 
            // label8
            // 
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 8.382F;
            this.label8.Name = "label8";
            this.label8.Style = "font-family: Times New Roman; font-weight: bold";
            this.label8.Text = "Bwlrs";
            this.label8.Top = 0.022F;
            this.label8.Width = 0.4990008F;
            // 
            // line11
            // 
            this.line11.Height = 0F;
            this.line11.Left = 9.006001F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.18F;
            this.line11.Width = 0.3819981F;
            this.line11.X1 = 9.006001F;
            this.line11.X2 = 9.388F;
            this.line11.Y1 = 0.18F;
            this.line11.Y2 = 0.18F;
            // 
            // label9
            // 
            this.label9.Height = 0.2F;
            this.label9.HyperLink = null;
            this.label9.Left = 9.006001F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: Times New Roman; font-weight: bold";
            this.label9.Text = "Sr";
            this.label9.Top = 0.022F;
            this.label9.Width = 0.3870004F;
            // 
            // line12
            // 
            this.line12.Height = 0F;
            this.line12.Left = 9.424001F;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 0.179F;
            this.line12.Width = 1.075999F;
            this.line12.X1 = 9.424001F;
            this.line12.X2 = 10.5F;
            this.line12.Y1 = 0.179F;
            this.line12.Y2 = 0.179F;
            // 
            // label10
            // 
            this.label10.Height = 0.2F;
            this.label10.HyperLink = null;
            this.label10.Left = 9.424001F;
            this.label10.Name = "label10";
            this.label10.Style = "font-family: Times New Roman; font-weight: bold";
            this.label10.Text = "Type";
            this.label10.Top = 0.02200001F;
            this.label10.Width = 1.08F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtLabelNameAbbrev1,
            this.txtSanctionNo1,
            this.txtCenterNameAbbrev1,
            this.txtCalSeason1,
            this.txtScheduleBegins1,
            this.txtScheduleEnds1,
            this.txtTeams1,
            this.txtBowlers1,
            this.txtLeagueMixTypeName1,
            this.txtCalTimeBowls1,
            this.textBoxSeniors});
            this.detail.Height = 0.20875F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtLabelNameAbbrev1
            // 
            this.txtLabelNameAbbrev1.DataField = "=SessionName +'(' + YearbookAbbrev + ')'";
            this.txtLabelNameAbbrev1.Height = 0.2F;
            this.txtLabelNameAbbrev1.Left = 0F;
            this.txtLabelNameAbbrev1.Name = "txtLabelNameAbbrev1";
            this.txtLabelNameAbbrev1.Text = "txtLabelNameAbbrev1";
            this.txtLabelNameAbbrev1.Top = 0F;
            this.txtLabelNameAbbrev1.Width = 1.975F;
            // 
            // txtSanctionNo1
            // 
            this.txtSanctionNo1.Height = 0.2F;
            this.txtSanctionNo1.Left = 2.09F;
            this.txtSanctionNo1.Name = "txtSanctionNo1";
            this.txtSanctionNo1.Text = "txtSanctionNo1";
            this.txtSanctionNo1.Top = 0F;
            this.txtSanctionNo1.Width = 0.6269999F;
            // 
            // txtCenterNameAbbrev1
            // 
            this.txtCenterNameAbbrev1.DataField = "=CenterName";
            this.txtCenterNameAbbrev1.Height = 0.2F;
            this.txtCenterNameAbbrev1.Left = 2.807F;
            this.txtCenterNameAbbrev1.Name = "txtCenterNameAbbrev1";
            this.txtCenterNameAbbrev1.Text = "txtCenterNameAbbrev";
            this.txtCenterNameAbbrev1.Top = 0F;
            this.txtCenterNameAbbrev1.Width = 1.637F;
            // 
            // txtCalSeason1
            // 
            this.txtCalSeason1.DataField = "Season";
            this.txtCalSeason1.Height = 0.2F;
            this.txtCalSeason1.Left = 4.463999F;
            this.txtCalSeason1.Name = "txtCalSeason1";
            this.txtCalSeason1.Text = "SeasonName";
            this.txtCalSeason1.Top = 0.000999989F;
            this.txtCalSeason1.Width = 0.5400004F;
            // 
            // txtScheduleBegins1
            // 
            this.txtScheduleBegins1.DataField = "ScheduleBegins";
            this.txtScheduleBegins1.Height = 0.2F;
            this.txtScheduleBegins1.Left = 5.078F;
            this.txtScheduleBegins1.Name = "txtScheduleBegins1";
            this.txtScheduleBegins1.OutputFormat = resources.GetString("txtScheduleBegins1.OutputFormat");
            this.txtScheduleBegins1.Text = "txtScheduleBegins1";
            this.txtScheduleBegins1.Top = 0.000999989F;
            this.txtScheduleBegins1.Width = 0.7780004F;
            // 
            // txtScheduleEnds1
            // 
            this.txtScheduleEnds1.DataField = "ScheduleEnds";
            this.txtScheduleEnds1.Height = 0.2F;
            this.txtScheduleEnds1.Left = 5.942999F;
            this.txtScheduleEnds1.Name = "txtScheduleEnds1";
            this.txtScheduleEnds1.OutputFormat = resources.GetString("txtScheduleEnds1.OutputFormat");
            this.txtScheduleEnds1.Text = "txtScheduleEnds1";
            this.txtScheduleEnds1.Top = 0.000999989F;
            this.txtScheduleEnds1.Width = 0.7549996F;
            // 
            // txtTeams1
            // 
            this.txtTeams1.DataField = "Teams";
            this.txtTeams1.Height = 0.2F;
            this.txtTeams1.Left = 7.779F;
            this.txtTeams1.Name = "txtTeams1";
            this.txtTeams1.Style = "text-align: right";
            this.txtTeams1.Text = "txtTeams1";
            this.txtTeams1.Top = 0.000999989F;
            this.txtTeams1.Width = 0.5099993F;
            // 
            // txtBowlers1
            // 
            this.txtBowlers1.DataField = "Bowlers";
            this.txtBowlers1.Height = 0.2F;
            this.txtBowlers1.Left = 8.401F;
            this.txtBowlers1.Name = "txtBowlers1";
            this.txtBowlers1.Style = "text-align: right";
            this.txtBowlers1.Text = "txtBowlers1";
            this.txtBowlers1.Top = 0.000999989F;
            this.txtBowlers1.Width = 0.4900007F;
            // 
            // txtLeagueMixTypeName1
            // 
            this.txtLeagueMixTypeName1.DataField = "MixTypeName";
            this.txtLeagueMixTypeName1.Height = 0.2F;
            this.txtLeagueMixTypeName1.Left = 9.393001F;
            this.txtLeagueMixTypeName1.Name = "txtLeagueMixTypeName1";
            this.txtLeagueMixTypeName1.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtLeagueMixTypeName1.Text = "txtLeagueMixTypeName";
            this.txtLeagueMixTypeName1.Top = 0F;
            this.txtLeagueMixTypeName1.Width = 1.107F;
            // 
            // txtCalTimeBowls1
            // 
            this.txtCalTimeBowls1.DataField = "CalTimeBowls";
            this.txtCalTimeBowls1.Height = 0.2F;
            this.txtCalTimeBowls1.Left = 6.799F;
            this.txtCalTimeBowls1.Name = "txtCalTimeBowls1";
            this.txtCalTimeBowls1.Text = "txtCalTimeBowls1";
            this.txtCalTimeBowls1.Top = 0.000999989F;
            this.txtCalTimeBowls1.Width = 0.8899999F;
            // 
            // textBoxSeniors
            // 
            this.textBoxSeniors.Height = 0.2F;
            this.textBoxSeniors.Left = 9.006001F;
            this.textBoxSeniors.Name = "textBoxSeniors";
            this.textBoxSeniors.Text = "Seniors";
            this.textBoxSeniors.Top = 0F;
            this.textBoxSeniors.Width = 0.3870001F;
            // 
            // pageFooter
            // 
            this.pageFooter.CanShrink = true;
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // CalLabelNameAbbrev
            // 
            this.CalLabelNameAbbrev.DefaultValue = null;
            this.CalLabelNameAbbrev.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.CalLabelNameAbbrev.Formula = "LeagueName+ \" (\" + LeagueYBAbbrev +\")\"";
            this.CalLabelNameAbbrev.Name = "CalLabelNameAbbrev";
            this.CalLabelNameAbbrev.Tag = null;
            // 
            // CalCenterNameAbbrev
            // 
            this.CalCenterNameAbbrev.DefaultValue = null;
            this.CalCenterNameAbbrev.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.CalCenterNameAbbrev.Formula = "CenterName+ \" (\" + SessionYearbookAbbrev+\")\"";
            this.CalCenterNameAbbrev.Name = "CalCenterNameAbbrev";
            this.CalCenterNameAbbrev.Tag = null;
            // 
            // CalSeason
            // 
            this.CalSeason.DefaultValue = null;
            this.CalSeason.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.CalSeason.Formula = "FENROVAN.Data.GetSeason(Season)";
            this.CalSeason.Name = "CalSeason";
            this.CalSeason.Tag = null;
            // 
            // CalTimeBowls
            // 
            this.CalTimeBowls.DefaultValue = null;
            this.CalTimeBowls.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.CalTimeBowls.Formula = "FENROVAN.Data.GetWeekDayAbbreviation(DOWBowls)+\" \"+TimeBowls";
            this.CalTimeBowls.Name = "CalTimeBowls";
            this.CalTimeBowls.Tag = null;
            // 
            // reportHeader
            // 
            this.reportHeader.Height = 0F;
            this.reportHeader.Name = "reportHeader";
            // 
            // reportFooter
            // 
            this.reportFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label11,
            this.label12,
            this.label13,
            this.label14,
            this.txtTeams2,
            this.txtBowlers2,
            this.textBoxSeniorCount,
            this.textBoxLeagueCount});
            this.reportFooter.Height = 1F;
            this.reportFooter.KeepTogether = true;
            this.reportFooter.Name = "reportFooter";
            this.reportFooter.Format += new System.EventHandler(this.reportFooter_Format);
            // 
            // label11
            // 
            this.label11.Height = 0.2F;
            this.label11.HyperLink = null;
            this.label11.Left = 0.006F;
            this.label11.Name = "label11";
            this.label11.Style = "font-family: Times New Roman; font-weight: bold; text-align: right";
            this.label11.Text = "Total leagues listed :";
            this.label11.Top = 0.07300001F;
            this.label11.Width = 1.637F;
            // 
            // textBoxLeagueCount
            // 
            this.textBoxLeagueCount.DataField = "SessionName";
            this.textBoxLeagueCount.Height = 0.2F;
            this.textBoxLeagueCount.Left = 1.74F;
            this.textBoxLeagueCount.Name = "textBoxLeagueCount";
            this.textBoxLeagueCount.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
            this.textBoxLeagueCount.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBoxLeagueCount.Text = "LeagueCount";
            this.textBoxLeagueCount.Top = 0.07300001F;
            this.textBoxLeagueCount.Width = 0.6039999F;
            // 
            // textBoxSeniorCount
            // 
            this.textBoxSeniorCount.Height = 0.2F;
            this.textBoxSeniorCount.Left = 1.74F;
            this.textBoxSeniorCount.Name = "textBoxSeniorCount";
            this.textBoxSeniorCount.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
            this.textBoxSeniorCount.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBoxSeniorCount.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBoxSeniorCount.Text = "SeniorCount";
            this.textBoxSeniorCount.Top = 0.761F;
            this.textBoxSeniorCount.Width = 0.604F;
            // 
            // txtBowlers2
            // 
            this.txtBowlers2.DataField = "Bowlers";
            this.txtBowlers2.Height = 0.2F;
            this.txtBowlers2.Left = 1.74F;
            this.txtBowlers2.Name = "txtBowlers2";
            this.txtBowlers2.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtBowlers2.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtBowlers2.Text = "BowlerCount";
            this.txtBowlers2.Top = 0.523F;
            this.txtBowlers2.Width = 0.6039999F;
            // 
            // txtTeams2
            // 
            this.txtTeams2.DataField = "Teams";
            this.txtTeams2.Height = 0.2F;
            this.txtTeams2.Left = 1.74F;
            this.txtTeams2.Name = "txtTeams2";
            this.txtTeams2.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtTeams2.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtTeams2.Text = "TeamCount";
            this.txtTeams2.Top = 0.293F;
            this.txtTeams2.Width = 0.6039999F;
            // 
            // label14
            // 
            this.label14.Height = 0.2F;
            this.label14.HyperLink = null;
            this.label14.Left = 0.005999958F;
            this.label14.Name = "label14";
            this.label14.Style = "font-family: Times New Roman; font-weight: bold; text-align: right";
            this.label14.Text = "Total senior leagues listed :";
            this.label14.Top = 0.761F;
            this.label14.Width = 1.637F;
            // 
            // label13
            // 
            this.label13.Height = 0.2F;
            this.label13.HyperLink = null;
            this.label13.Left = 0.005999916F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: Times New Roman; font-weight: bold; text-align: right";
            this.label13.Text = "Total bowlers listed :";
            this.label13.Top = 0.523F;
            this.label13.Width = 1.637F;
            // 
            // label12
            // 
            this.label12.Height = 0.2F;
            this.label12.HyperLink = null;
            this.label12.Left = 0.005999958F;
            this.label12.Name = "label12";
            this.label12.Style = "font-family: Times New Roman; font-weight: bold; text-align: right";
            this.label12.Text = "Total teams listed :";
            this.label12.Top = 0.293F;
            this.label12.Width = 1.637F;
            // 
            // LeagueListingReport
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.CalLabelNameAbbrev);
            this.CalculatedFields.Add(this.CalCenterNameAbbrev);
            this.CalculatedFields.Add(this.CalSeason);
            this.CalculatedFields.Add(this.CalTimeBowls);
            this.PageSettings.Margins.Bottom = 0.25F;
            this.PageSettings.Margins.Left = 0.25F;
            this.PageSettings.Margins.Right = 0.25F;
            this.PageSettings.Margins.Top = 0.25F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.504F;
            this.Sections.Add(this.reportHeader);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLabelNameAbbrev1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSanctionNo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterNameAbbrev1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalSeason1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScheduleBegins1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScheduleEnds1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeams1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlers1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueMixTypeName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalTimeBowls1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSeniors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLeagueCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSeniorCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlers2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeams2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLabelNameAbbrev1;
        private GrapeCity.ActiveReports.Data.Field CalLabelNameAbbrev;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSanctionNo1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCenterNameAbbrev1;
        private GrapeCity.ActiveReports.Data.Field CalCenterNameAbbrev;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCalSeason1;
        private GrapeCity.ActiveReports.Data.Field CalSeason;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtScheduleBegins1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtScheduleEnds1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTeams1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBowlers1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLeagueMixTypeName1;
        private GrapeCity.ActiveReports.Data.Field CalTimeBowls;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCalTimeBowls1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelName;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Line line12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxLeagueCount;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSeniors;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTeams2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBowlers2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSeniorCount;
    }
}
