namespace FENROVAN.WinLABS.Reports.Tournament.Determine_Winners
{
    partial class StandingsByCityReport
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(StandingsByCityReport));
            GrapeCity.ActiveReports.Data.SqlDBDataSource sqlDBDataSource1 = new GrapeCity.ActiveReports.Data.SqlDBDataSource();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtAddressFrom = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAddressFrom1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtHandicap = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxEntryNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTeamName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEntryNum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBowlerTotalScore = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtStar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBoxRank = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportLine6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.reportLine4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.reportLine3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.reportLine2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.reportLine1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtEventName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.txtLowScoreTocase = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressFrom1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandicap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntryNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerTotalScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxRank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLowScoreTocase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtAddressFrom,
            this.txtAddressFrom1,
            this.txtHandicap,
            this.textBoxEntryNumber,
            this.txtTeamName,
            this.txtEntryNum,
            this.txtBowlerTotalScore,
            this.txtStar,
            this.txtBoxRank});
            this.detail.Height = 0.25F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtAddressFrom
            // 
            this.txtAddressFrom.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtAddressFrom.Height = 0.2F;
            this.txtAddressFrom.Left = 4.828F;
            this.txtAddressFrom.Name = "txtAddressFrom";
            this.txtAddressFrom.Style = "text-align: left; text-justify: auto; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtAddressFrom.Text = "txtAddressFrom";
            this.txtAddressFrom.Top = 0.015F;
            this.txtAddressFrom.Width = 1.529001F;
            // 
            // txtAddressFrom1
            // 
            this.txtAddressFrom1.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtAddressFrom1.Height = 0.19F;
            this.txtAddressFrom1.Left = 5.241001F;
            this.txtAddressFrom1.Name = "txtAddressFrom1";
            this.txtAddressFrom1.Style = "text-align: left; text-justify: auto; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtAddressFrom1.Text = "txtAddressFrom1";
            this.txtAddressFrom1.Top = 0.02F;
            this.txtAddressFrom1.Width = 1.118F;
            // 
            // txtHandicap
            // 
            this.txtHandicap.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtHandicap.DataField = "Handicap";
            this.txtHandicap.Height = 0.19F;
            this.txtHandicap.Left = 4.811F;
            this.txtHandicap.Name = "txtHandicap";
            this.txtHandicap.Style = "text-align: left; text-justify: auto";
            this.txtHandicap.Text = "txtHandicap";
            this.txtHandicap.Top = 0.02F;
            this.txtHandicap.Width = 0.3480002F;
            // 
            // textBoxEntryNumber
            // 
            this.textBoxEntryNumber.DataField = "Place";
            this.textBoxEntryNumber.Height = 0.2F;
            this.textBoxEntryNumber.Left = 0.09799953F;
            this.textBoxEntryNumber.Name = "textBoxEntryNumber";
            this.textBoxEntryNumber.Style = "text-align: right";
            this.textBoxEntryNumber.Text = "EntryNumber";
            this.textBoxEntryNumber.Top = 0.015F;
            this.textBoxEntryNumber.Width = 0.372F;
            // 
            // txtTeamName
            // 
            this.txtTeamName.Height = 0.2F;
            this.txtTeamName.Left = 1.026F;
            this.txtTeamName.Name = "txtTeamName";
            this.txtTeamName.Style = "text-align: left";
            this.txtTeamName.Text = "txtTeamName";
            this.txtTeamName.Top = 0.015F;
            this.txtTeamName.Width = 2.69F;
            // 
            // txtEntryNum
            // 
            this.txtEntryNum.DataField = "EntryNumber";
            this.txtEntryNum.Height = 0.2F;
            this.txtEntryNum.Left = 3.75F;
            this.txtEntryNum.Name = "txtEntryNum";
            this.txtEntryNum.Text = "textEveningPhone";
            this.txtEntryNum.Top = 0.015F;
            this.txtEntryNum.Width = 0.4200001F;
            // 
            // txtBowlerTotalScore
            // 
            this.txtBowlerTotalScore.DataField = "TotalScore";
            this.txtBowlerTotalScore.Height = 0.2F;
            this.txtBowlerTotalScore.Left = 4.217F;
            this.txtBowlerTotalScore.Name = "txtBowlerTotalScore";
            this.txtBowlerTotalScore.OutputFormat = resources.GetString("txtBowlerTotalScore.OutputFormat");
            this.txtBowlerTotalScore.Text = "Daytime Phone";
            this.txtBowlerTotalScore.Top = 0.015F;
            this.txtBowlerTotalScore.Width = 0.4410007F;
            // 
            // txtStar
            // 
            this.txtStar.Height = 0.2F;
            this.txtStar.Left = 4.68F;
            this.txtStar.Name = "txtStar";
            this.txtStar.Text = null;
            this.txtStar.Top = 0.015F;
            this.txtStar.Width = 0.1109998F;
            // 
            // txtBoxRank
            // 
            this.txtBoxRank.DataField = "Rank";
            this.txtBoxRank.Height = 0.2F;
            this.txtBoxRank.Left = 0.5949996F;
            this.txtBoxRank.Name = "txtBoxRank";
            this.txtBoxRank.Style = "text-align: right";
            this.txtBoxRank.Text = "txtBoxRank";
            this.txtBoxRank.Top = 0.015F;
            this.txtBoxRank.Width = 0.372F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.ColumnGroupKeepTogether = true;
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.label6,
            this.label3,
            this.label4,
            this.label1,
            this.label2,
            this.reportLine6,
            this.reportLine4,
            this.reportLine3,
            this.reportLine2,
            this.reportLine1,
            this.txtEventName,
            this.label5,
            this.label8,
            this.line1,
            this.line2,
            this.label7,
            this.line3,
            this.label9});
            this.groupHeader1.DataField = "TrnDivisionID";
            this.groupHeader1.Height = 0.765F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.All;
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.shape1.Height = 0.21875F;
            this.shape1.Left = 0.06F;
            this.shape1.LineColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.shape1.Top = 0.01F;
            this.shape1.Width = 7.859F;
            // 
            // label6
            // 
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 4.818F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label6.Text = "From";
            this.label6.Top = 0.5F;
            this.label6.Width = 1.548F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 3.75F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label3.Text = "Entry";
            this.label3.Top = 0.5F;
            this.label3.Width = 0.4289998F;
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 4.217F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label4.Text = "Score";
            this.label4.Top = 0.5F;
            this.label4.Width = 0.4380002F;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.098F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label1.Text = "Place";
            this.label1.Top = 0.5F;
            this.label1.Width = 0.3910002F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 1.026F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label2.Text = "Team Name ";
            this.label2.Top = 0.5F;
            this.label2.Width = 2.69F;
            // 
            // reportLine6
            // 
            this.reportLine6.Height = 2.384186E-07F;
            this.reportLine6.Left = 4.766087F;
            this.reportLine6.LineWeight = 1F;
            this.reportLine6.Name = "reportLine6";
            this.reportLine6.Top = 0.7299998F;
            this.reportLine6.Width = 1.592913F;
            this.reportLine6.X1 = 6.359F;
            this.reportLine6.X2 = 4.766087F;
            this.reportLine6.Y1 = 0.73F;
            this.reportLine6.Y2 = 0.7299998F;
            // 
            // reportLine4
            // 
            this.reportLine4.Height = 5.960464E-08F;
            this.reportLine4.Left = 4.227F;
            this.reportLine4.LineWeight = 1F;
            this.reportLine4.Name = "reportLine4";
            this.reportLine4.Top = 0.7329999F;
            this.reportLine4.Width = 0.4419999F;
            this.reportLine4.X1 = 4.669F;
            this.reportLine4.X2 = 4.227F;
            this.reportLine4.Y1 = 0.733F;
            this.reportLine4.Y2 = 0.7329999F;
            // 
            // reportLine3
            // 
            this.reportLine3.Height = 5.960464E-08F;
            this.reportLine3.Left = 3.75F;
            this.reportLine3.LineWeight = 1F;
            this.reportLine3.Name = "reportLine3";
            this.reportLine3.Top = 0.7329999F;
            this.reportLine3.Width = 0.4419999F;
            this.reportLine3.X1 = 4.192F;
            this.reportLine3.X2 = 3.75F;
            this.reportLine3.Y1 = 0.733F;
            this.reportLine3.Y2 = 0.7329999F;
            // 
            // reportLine2
            // 
            this.reportLine2.Height = 5.960464E-08F;
            this.reportLine2.Left = 1.021084F;
            this.reportLine2.LineWeight = 1F;
            this.reportLine2.Name = "reportLine2";
            this.reportLine2.Top = 0.7289999F;
            this.reportLine2.Width = 2.692916F;
            this.reportLine2.X1 = 3.714F;
            this.reportLine2.X2 = 1.021084F;
            this.reportLine2.Y1 = 0.729F;
            this.reportLine2.Y2 = 0.7289999F;
            // 
            // reportLine1
            // 
            this.reportLine1.Height = 2.980232E-07F;
            this.reportLine1.Left = 0.09208377F;
            this.reportLine1.LineWeight = 1F;
            this.reportLine1.Name = "reportLine1";
            this.reportLine1.Top = 0.7319998F;
            this.reportLine1.Width = 0.4029161F;
            this.reportLine1.X1 = 0.4949999F;
            this.reportLine1.X2 = 0.09208377F;
            this.reportLine1.Y1 = 0.7320001F;
            this.reportLine1.Y2 = 0.7319998F;
            // 
            // txtEventName
            // 
            this.txtEventName.Height = 0.2F;
            this.txtEventName.Left = 0.128F;
            this.txtEventName.Name = "txtEventName";
            this.txtEventName.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.txtEventName.Text = "txtEventName";
            this.txtEventName.Top = 0.029F;
            this.txtEventName.Width = 4.405F;
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 4.791F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label5.Text = "Hcap";
            this.label5.Top = 0.514F;
            this.label5.Width = 0.3780001F;
            // 
            // label8
            // 
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 5.236001F;
            this.label8.Name = "label8";
            this.label8.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label8.Text = "From";
            this.label8.Top = 0.514F;
            this.label8.Width = 1.138F;
            // 
            // line1
            // 
            this.line1.Height = 2.384186E-07F;
            this.line1.Left = 4.783087F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.7339998F;
            this.line1.Width = 0.3929133F;
            this.line1.X1 = 5.176F;
            this.line1.X2 = 4.783087F;
            this.line1.Y1 = 0.734F;
            this.line1.Y2 = 0.7339998F;
            // 
            // line2
            // 
            this.line2.Height = 1.788139E-07F;
            this.line2.Left = 5.239088F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.7329998F;
            this.line2.Width = 1.132912F;
            this.line2.X1 = 6.372F;
            this.line2.X2 = 5.239088F;
            this.line2.Y1 = 0.733F;
            this.line2.Y2 = 0.7329998F;
            // 
            // label7
            // 
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 0.514F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label7.Text = "Overall";
            this.label7.Top = 0.312F;
            this.label7.Width = 0.501F;
            // 
            // line3
            // 
            this.line3.Height = 2.980232E-07F;
            this.line3.Left = 0.5480837F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.7339998F;
            this.line3.Width = 0.4029119F;
            this.line3.X1 = 0.9509956F;
            this.line3.X2 = 0.5480837F;
            this.line3.Y1 = 0.7340001F;
            this.line3.Y2 = 0.7339998F;
            // 
            // label9
            // 
            this.label9.Height = 0.2F;
            this.label9.HyperLink = null;
            this.label9.Left = 0.554F;
            this.label9.Name = "label9";
            this.label9.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label9.Text = "Rank";
            this.label9.Top = 0.508F;
            this.label9.Width = 0.3910002F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtLowScoreTocase});
            this.groupFooter1.Height = 0.2708333F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.GroupFooter1Format);
            // 
            // txtLowScoreTocase
            // 
            this.txtLowScoreTocase.Height = 0.2F;
            this.txtLowScoreTocase.Left = 0.128F;
            this.txtLowScoreTocase.Name = "txtLowScoreTocase";
            this.txtLowScoreTocase.Text = null;
            this.txtLowScoreTocase.Top = 0.036F;
            this.txtLowScoreTocase.Width = 4.756F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Height = 0.02083333F;
            this.reportHeader1.Name = "reportHeader1";
            this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // groupHeader2
            // 
            this.groupHeader2.DataField = "PeronEntryContactAddress";
            this.groupHeader2.Height = 0F;
            this.groupHeader2.Name = "groupHeader2";
            this.groupHeader2.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.All;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            this.groupFooter2.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // StandingsByCityReport
            // 
            this.MasterReport = false;
            sqlDBDataSource1.ConnectionString = "data source=.\\SQLEXPRESS2012;initial catalog=SampleLeague;integrated security=SSPI;persist security info=False";
            sqlDBDataSource1.SQL = null;
            this.DataSource = sqlDBDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.StandingsByCityReport_FetchData);
            this.ReportStart += new System.EventHandler(this.StandingsByCityReport_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressFrom1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandicap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntryNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerTotalScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxRank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLowScoreTocase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxEntryNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAddressFrom;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTeamName;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEntryNum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBowlerTotalScore;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEventName;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Line reportLine6;
        private GrapeCity.ActiveReports.SectionReportModel.Line reportLine4;
        private GrapeCity.ActiveReports.SectionReportModel.Line reportLine3;
        private GrapeCity.ActiveReports.SectionReportModel.Line reportLine2;
        private GrapeCity.ActiveReports.SectionReportModel.Line reportLine1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHandicap;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAddressFrom1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLowScoreTocase;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtStar;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBoxRank;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
    }
}
