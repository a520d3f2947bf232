namespace FENROVAN.WinLABS.Reports
{
    public partial class FinalPrizeListingReport
    {
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelPlace;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamName;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelEntry;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelScore;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelPrize;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelFrom;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textPlace;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textTeamName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textEntry;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textScore;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textPrize;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textFrom;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeaderEvent;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooterEvent;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeaderDivision;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooterDivision;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelDivisionSub;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeaderTournament;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooterTournament;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.Data.Field divisionHeader;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxCustomGroupHeader;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHeading;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHcap;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHcap;

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            GrapeCity.ActiveReports.Data.SqlDBDataSource sqlDBDataSource1 = new GrapeCity.ActiveReports.Data.SqlDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinalPrizeListingReport));
            this.pageHeader1 = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.labelPlace = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTeamName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelEntry = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelScore = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelPrize = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelFrom = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textPlace = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textEntry = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textScore = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textPrize = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textFrom = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textTeamName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtHcap = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter1 = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeaderEvent = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooterEvent = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupHeaderDivision = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.textBoxCustomGroupHeader = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtHeading = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblHcap = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooterDivision = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelDivisionSub = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupHeaderTournament = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooterTournament = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.divisionHeader = new GrapeCity.ActiveReports.Data.Field();
            ((System.ComponentModel.ISupportInitialize)(this.labelPlace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPrize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPlace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPrize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTeamName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHcap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCustomGroupHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHcap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDivisionSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader1
            // 
            this.pageHeader1.Height = 0.2818337F;
            this.pageHeader1.Name = "pageHeader1";
            // 
            // labelPlace
            // 
            this.labelPlace.Height = 0.2F;
            this.labelPlace.HyperLink = null;
            this.labelPlace.Left = 0.17F;
            this.labelPlace.Name = "labelPlace";
            this.labelPlace.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.labelPlace.Text = "Place";
            this.labelPlace.Top = 0.49F;
            this.labelPlace.Width = 0.395F;
            // 
            // labelTeamName
            // 
            this.labelTeamName.Height = 0.2F;
            this.labelTeamName.HyperLink = null;
            this.labelTeamName.Left = 0.8219988F;
            this.labelTeamName.Name = "labelTeamName";
            this.labelTeamName.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.labelTeamName.Text = "Team name";
            this.labelTeamName.Top = 0.49F;
            this.labelTeamName.Width = 1.469001F;
            // 
            // labelEntry
            // 
            this.labelEntry.Height = 0.2F;
            this.labelEntry.HyperLink = null;
            this.labelEntry.Left = 3.875011F;
            this.labelEntry.Name = "labelEntry";
            this.labelEntry.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.labelEntry.Text = "Entry";
            this.labelEntry.Top = 0.49F;
            this.labelEntry.Width = 0.3775036F;
            // 
            // labelScore
            // 
            this.labelScore.Height = 0.2F;
            this.labelScore.HyperLink = null;
            this.labelScore.Left = 4.715001F;
            this.labelScore.Name = "labelScore";
            this.labelScore.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.labelScore.Text = "Score";
            this.labelScore.Top = 0.49F;
            this.labelScore.Width = 0.4049999F;
            // 
            // labelPrize
            // 
            this.labelPrize.Height = 0.2F;
            this.labelPrize.HyperLink = null;
            this.labelPrize.Left = 6.029F;
            this.labelPrize.Name = "labelPrize";
            this.labelPrize.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.labelPrize.Text = "Prize";
            this.labelPrize.Top = 0.49F;
            this.labelPrize.Width = 0.3800003F;
            // 
            // labelFrom
            // 
            this.labelFrom.Height = 0.2F;
            this.labelFrom.HyperLink = null;
            this.labelFrom.Left = 6.516002F;
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.labelFrom.Text = "From";
            this.labelFrom.Top = 0.4900001F;
            this.labelFrom.Width = 1.426998F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textPlace,
            this.textEntry,
            this.textScore,
            this.textPrize,
            this.textFrom,
            this.textTeamName,
            this.txtHcap});
            this.detail.Height = 0.21875F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // textPlace
            // 
            this.textPlace.DistinctField = "";
            this.textPlace.Height = 0.2F;
            this.textPlace.Left = 0.112F;
            this.textPlace.Name = "textPlace";
            this.textPlace.Style = "color: Black; text-align: right";
            this.textPlace.SummaryGroup = "";
            this.textPlace.Text = null;
            this.textPlace.Top = 0F;
            this.textPlace.Width = 0.4530013F;
            // 
            // textEntry
            // 
            this.textEntry.DataField = "EntryNO";
            this.textEntry.DistinctField = "";
            this.textEntry.Height = 0.2F;
            this.textEntry.Left = 3.815011F;
            this.textEntry.Name = "textEntry";
            this.textEntry.Style = "color: Black; text-align: right";
            this.textEntry.SummaryGroup = "";
            this.textEntry.Text = null;
            this.textEntry.Top = 0F;
            this.textEntry.Width = 0.427F;
            // 
            // textScore
            // 
            this.textScore.DataField = "TotalScore";
            this.textScore.DistinctField = "";
            this.textScore.Height = 0.2F;
            this.textScore.Left = 4.359001F;
            this.textScore.Name = "textScore";
            this.textScore.OutputFormat = resources.GetString("textScore.OutputFormat");
            this.textScore.Style = "color: Black; text-align: right";
            this.textScore.SummaryGroup = "";
            this.textScore.Text = null;
            this.textScore.Top = 0F;
            this.textScore.Width = 0.7605042F;
            // 
            // textPrize
            // 
            this.textPrize.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.textPrize.DataField = "Prize";
            this.textPrize.DistinctField = "";
            this.textPrize.Height = 0.2F;
            this.textPrize.Left = 5.733F;
            this.textPrize.Name = "textPrize";
            this.textPrize.OutputFormat = resources.GetString("textPrize.OutputFormat");
            this.textPrize.Style = "color: Black; text-align: right";
            this.textPrize.SummaryGroup = "";
            this.textPrize.Text = null;
            this.textPrize.Top = 0F;
            this.textPrize.Width = 0.6664958F;
            // 
            // textFrom
            // 
            this.textFrom.DataField = "Origin";
            this.textFrom.DistinctField = "";
            this.textFrom.Height = 0.2F;
            this.textFrom.Left = 6.516498F;
            this.textFrom.Name = "textFrom";
            this.textFrom.Style = "color: Black";
            this.textFrom.SummaryGroup = "";
            this.textFrom.Text = null;
            this.textFrom.Top = 0F;
            this.textFrom.Width = 1.426502F;
            // 
            // textTeamName
            // 
            this.textTeamName.DataField = "TeamName";
            this.textTeamName.DistinctField = "";
            this.textTeamName.Height = 0.2F;
            this.textTeamName.Left = 0.822F;
            this.textTeamName.Name = "textTeamName";
            this.textTeamName.Style = "color: Black";
            this.textTeamName.SummaryGroup = "";
            this.textTeamName.Text = null;
            this.textTeamName.Top = 0F;
            this.textTeamName.Width = 2.917F;
            // 
            // txtHcap
            // 
            this.txtHcap.DataField = "Handicap";
            this.txtHcap.Height = 0.2F;
            this.txtHcap.Left = 5.274002F;
            this.txtHcap.Name = "txtHcap";
            this.txtHcap.Text = null;
            this.txtHcap.Top = 0F;
            this.txtHcap.Width = 0.4049997F;
            // 
            // pageFooter1
            // 
            this.pageFooter1.Height = 0.3020833F;
            this.pageFooter1.Name = "pageFooter1";
            // 
            // groupHeaderEvent
            // 
            this.groupHeaderEvent.DataField = "EventID";
            this.groupHeaderEvent.Height = 0.2F;
            this.groupHeaderEvent.Name = "groupHeaderEvent";
            // 
            // groupFooterEvent
            // 
            this.groupFooterEvent.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox2,
            this.label2});
            this.groupFooterEvent.Height = 0.396F;
            this.groupFooterEvent.Name = "groupFooterEvent";
            // 
            // textBox2
            // 
            this.textBox2.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.textBox2.DataField = "Prize";
            this.textBox2.DistinctField = "Prize";
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 2.562F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "color: Black; text-align: right";
            this.textBox2.SummaryGroup = "groupHeaderEvent";
            this.textBox2.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox2.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox2.Text = null;
            this.textBox2.Top = 0.136F;
            this.textBox2.Width = 1.224F;
            // 
            // label2
            // 
            this.label2.DataField = "";
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.224F;
            this.label2.Name = "label2";
            this.label2.Style = "color: Black";
            this.label2.Text = "Total prizes awarded in this event:";
            this.label2.Top = 0.136F;
            this.label2.Width = 2.273F;
            // 
            // groupHeaderDivision
            // 
            this.groupHeaderDivision.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelPlace,
            this.labelTeamName,
            this.labelEntry,
            this.labelScore,
            this.labelPrize,
            this.labelFrom,
            this.textBoxCustomGroupHeader,
            this.txtHeading,
            this.lblHcap});
            this.groupHeaderDivision.DataField = "DivisionID";
            this.groupHeaderDivision.Height = 0.6900001F;
            this.groupHeaderDivision.Name = "groupHeaderDivision";
            this.groupHeaderDivision.Format += new System.EventHandler(this.GroupHeaderDivisionFormat);
            // 
            // textBoxCustomGroupHeader
            // 
            this.textBoxCustomGroupHeader.Height = 0.2F;
            this.textBoxCustomGroupHeader.Left = 0F;
            this.textBoxCustomGroupHeader.Name = "textBoxCustomGroupHeader";
            this.textBoxCustomGroupHeader.Style = "background-color: WhiteSmoke";
            this.textBoxCustomGroupHeader.Text = null;
            this.textBoxCustomGroupHeader.Top = 0.104F;
            this.textBoxCustomGroupHeader.Width = 7.943F;
            // 
            // txtHeading
            // 
            this.txtHeading.DataField = "groupHeading";
            this.txtHeading.Height = 0.2F;
            this.txtHeading.Left = 0F;
            this.txtHeading.Name = "txtHeading";
            this.txtHeading.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.txtHeading.Text = "txtHeading";
            this.txtHeading.Top = 0.104F;
            this.txtHeading.Width = 5.031F;
            // 
            // lblHcap
            // 
            this.lblHcap.Height = 0.2F;
            this.lblHcap.HyperLink = null;
            this.lblHcap.Left = 5.274001F;
            this.lblHcap.Name = "lblHcap";
            this.lblHcap.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.lblHcap.Text = "Hcap";
            this.lblHcap.Top = 0.49F;
            this.lblHcap.Width = 0.4049999F;
            // 
            // groupFooterDivision
            // 
            this.groupFooterDivision.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox1,
            this.labelDivisionSub});
            this.groupFooterDivision.Height = 0.3958333F;
            this.groupFooterDivision.Name = "groupFooterDivision";
            // 
            // textBox1
            // 
            this.textBox1.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.textBox1.DataField = "Prize";
            this.textBox1.DistinctField = "Prize";
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 2.562F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "color: Black; text-align: right";
            this.textBox1.SummaryGroup = "groupHeaderDivision";
            this.textBox1.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox1.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox1.Text = null;
            this.textBox1.Top = 0.09900001F;
            this.textBox1.Width = 1.224F;
            // 
            // labelDivisionSub
            // 
            this.labelDivisionSub.DataField = "";
            this.labelDivisionSub.Height = 0.2F;
            this.labelDivisionSub.HyperLink = null;
            this.labelDivisionSub.Left = 0.224F;
            this.labelDivisionSub.Name = "labelDivisionSub";
            this.labelDivisionSub.Style = "color: Black";
            this.labelDivisionSub.Text = "Total prizes awarded in this division:";
            this.labelDivisionSub.Top = 0.09900001F;
            this.labelDivisionSub.Width = 2.273F;
            // 
            // groupHeaderTournament
            // 
            this.groupHeaderTournament.Name = "groupHeaderTournament";
            // 
            // groupFooterTournament
            // 
            this.groupFooterTournament.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox5,
            this.label1});
            this.groupFooterTournament.Height = 0.396F;
            this.groupFooterTournament.Name = "groupFooterTournament";
            // 
            // textBox5
            // 
            this.textBox5.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.textBox5.DataField = "Prize";
            this.textBox5.DistinctField = "Prize";
            this.textBox5.Height = 0.2F;
            this.textBox5.Left = 2.776F;
            this.textBox5.Name = "textBox5";
            this.textBox5.OutputFormat = resources.GetString("textBox5.OutputFormat");
            this.textBox5.Style = "color: Black; text-align: right";
            this.textBox5.SummaryGroup = "groupHeaderTournament";
            this.textBox5.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox5.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox5.Text = null;
            this.textBox5.Top = 0.135F;
            this.textBox5.Width = 1F;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Style = "color: Black";
            this.label1.Text = "Total prizes awarded in this tournament:";
            this.label1.Top = 0.135F;
            this.label1.Width = 2.497F;
            // 
            // divisionHeader
            // 
            this.divisionHeader.DefaultValue = null;
            this.divisionHeader.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.String;
            this.divisionHeader.Formula = "this.textBoxEvent.Text.ToString().TrimEnd()+ \", \"+this.textBoxDivisionName.Text.ToString().TrimEnd() +\",  Handicapped\"";
            this.divisionHeader.Name = "divisionHeader";
            this.divisionHeader.Tag = null;
            // 
            // FinalPrizeListingReport
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.divisionHeader);
            sqlDBDataSource1.ConnectionString = "data source=.\\SQLEXPRESS2012;initial catalog=SampleAssociation;integrated security=SSPI;persist security info=False";
            sqlDBDataSource1.SQL = resources.GetString("sqlDBDataSource1.SQL");
            this.DataSource = sqlDBDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.961416F;
            this.Sections.Add(this.pageHeader1);
            this.Sections.Add(this.groupHeaderTournament);
            this.Sections.Add(this.groupHeaderEvent);
            this.Sections.Add(this.groupHeaderDivision);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooterDivision);
            this.Sections.Add(this.groupFooterEvent);
            this.Sections.Add(this.groupFooterTournament);
            this.Sections.Add(this.pageFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.labelPlace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPrize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPlace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPrize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTeamName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHcap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCustomGroupHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHcap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDivisionSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
