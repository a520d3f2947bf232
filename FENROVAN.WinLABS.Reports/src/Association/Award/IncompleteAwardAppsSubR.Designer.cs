namespace FENROVAN.WinLABS.Reports.Association.Award
{
    public partial class IncompleteAwardAppsSubR
    {
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDateReceived;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxBowlerName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDateBowled;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAchievementName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAwardName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxReasonsIncomplete;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxNotes;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(IncompleteAwardAppsSubR));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxDateReceived = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxBowlerName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDateBowled = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAchievementName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAwardName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxReasonsIncomplete = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxNotes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDateReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDateBowled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAchievementName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAwardName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxReasonsIncomplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxDateReceived,
            this.textBoxBowlerName,
            this.textBoxDateBowled,
            this.textBoxAchievementName,
            this.textBoxAwardName,
            this.textBoxReasonsIncomplete,
            this.textBoxNotes});
            this.detail.Height = 0.2395834F;
            this.detail.Name = "detail";
            // 
            // textBoxDateReceived
            // 
            this.textBoxDateReceived.DataField = "DateReceivedAtLocal";
            this.textBoxDateReceived.Height = 0.2F;
            this.textBoxDateReceived.Left = 0F;
            this.textBoxDateReceived.Name = "textBoxDateReceived";
            this.textBoxDateReceived.OutputFormat = resources.GetString("textBoxDateReceived.OutputFormat");
            this.textBoxDateReceived.Style = "font-size: 9pt";
            this.textBoxDateReceived.Text = "DateReceived";
            this.textBoxDateReceived.Top = 0F;
            this.textBoxDateReceived.Width = 0.896F;
            // 
            // textBoxBowlerName
            // 
            this.textBoxBowlerName.DataField = "BowlerName";
            this.textBoxBowlerName.Height = 0.2F;
            this.textBoxBowlerName.Left = 0.9789999F;
            this.textBoxBowlerName.Name = "textBoxBowlerName";
            this.textBoxBowlerName.Style = "font-size: 9pt";
            this.textBoxBowlerName.Text = "BowlerName";
            this.textBoxBowlerName.Top = 0F;
            this.textBoxBowlerName.Width = 1.5F;
            // 
            // textBoxDateBowled
            // 
            this.textBoxDateBowled.DataField = "DateBowled";
            this.textBoxDateBowled.Height = 0.2F;
            this.textBoxDateBowled.Left = 2.564F;
            this.textBoxDateBowled.Name = "textBoxDateBowled";
            this.textBoxDateBowled.OutputFormat = resources.GetString("textBoxDateBowled.OutputFormat");
            this.textBoxDateBowled.Style = "font-size: 9pt";
            this.textBoxDateBowled.Text = "DateBowled";
            this.textBoxDateBowled.Top = 0F;
            this.textBoxDateBowled.Width = 0.8959999F;
            // 
            // textBoxAchievementName
            // 
            this.textBoxAchievementName.DataField = "AchievementName";
            this.textBoxAchievementName.Height = 0.2F;
            this.textBoxAchievementName.Left = 3.531F;
            this.textBoxAchievementName.Name = "textBoxAchievementName";
            this.textBoxAchievementName.Style = "font-size: 9pt";
            this.textBoxAchievementName.Text = "AchievementName";
            this.textBoxAchievementName.Top = 0F;
            this.textBoxAchievementName.Width = 1.719F;
            // 
            // textBoxAwardName
            // 
            this.textBoxAwardName.DataField = "AwardName";
            this.textBoxAwardName.Height = 0.2F;
            this.textBoxAwardName.Left = 5.322001F;
            this.textBoxAwardName.Name = "textBoxAwardName";
            this.textBoxAwardName.Style = "font-size: 9pt";
            this.textBoxAwardName.Text = "AwardName";
            this.textBoxAwardName.Top = 0F;
            this.textBoxAwardName.Width = 1.334F;
            // 
            // textBoxReasonsIncomplete
            // 
            this.textBoxReasonsIncomplete.DataField = "ReasonsIncomplete";
            this.textBoxReasonsIncomplete.Height = 0.2F;
            this.textBoxReasonsIncomplete.Left = 6.734F;
            this.textBoxReasonsIncomplete.Name = "textBoxReasonsIncomplete";
            this.textBoxReasonsIncomplete.Style = "font-size: 9pt";
            this.textBoxReasonsIncomplete.Text = "ReasonsIncomplete";
            this.textBoxReasonsIncomplete.Top = 0F;
            this.textBoxReasonsIncomplete.Width = 1.917F;
            // 
            // textBoxNotes
            // 
            this.textBoxNotes.DataField = "FollowUpNotes";
            this.textBoxNotes.Height = 0.2F;
            this.textBoxNotes.Left = 8.719001F;
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.Style = "font-size: 9pt";
            this.textBoxNotes.Text = "FollowUpNotes";
            this.textBoxNotes.Top = 0F;
            this.textBoxNotes.Width = 1.749999F;
            // 
            // pageFooter
            // 
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.label6,
            this.label7,
            this.line1,
            this.line2,
            this.line3,
            this.line4,
            this.line5,
            this.line6,
            this.line10});
            this.groupHeader1.Height = 0.4190834F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 2.842171E-14F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9pt; font-weight: bold; text-align: left";
            this.label1.Text = "Date Received";
            this.label1.Top = 0.167F;
            this.label1.Width = 0.896F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.979F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9pt; font-weight: bold; text-align: left";
            this.label2.Text = "Bowler Name";
            this.label2.Top = 0.167F;
            this.label2.Width = 1.5F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 2.564F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9pt; font-weight: bold; text-align: left";
            this.label3.Text = "Date Bowled";
            this.label3.Top = 0.167F;
            this.label3.Width = 0.8959999F;
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 3.531F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9pt; font-weight: bold";
            this.label4.Text = "Achievement Name";
            this.label4.Top = 0.167F;
            this.label4.Width = 1.719F;
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 5.322001F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 9pt; font-weight: bold";
            this.label5.Text = "Award Name";
            this.label5.Top = 0.167F;
            this.label5.Width = 1.334001F;
            // 
            // label6
            // 
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 8.719001F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 9pt; font-weight: bold";
            this.label6.Text = "Follow up Notes";
            this.label6.Top = 0.167F;
            this.label6.Width = 1.781001F;
            // 
            // label7
            // 
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 6.734F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 9pt; font-weight: bold";
            this.label7.Text = "Reason(s) Incomplete";
            this.label7.Top = 0.167F;
            this.label7.Width = 1.917001F;
            // 
            // line1
            // 
            this.line1.Height = 2.980232E-08F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.367F;
            this.line1.Width = 0.896F;
            this.line1.X1 = 0F;
            this.line1.X2 = 0.896F;
            this.line1.Y1 = 0.367F;
            this.line1.Y2 = 0.367F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0.979F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.367F;
            this.line2.Width = 1.5F;
            this.line2.X1 = 0.979F;
            this.line2.X2 = 2.479F;
            this.line2.Y1 = 0.367F;
            this.line2.Y2 = 0.367F;
            // 
            // line3
            // 
            this.line3.Height = 2.980232E-08F;
            this.line3.Left = 2.564F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.367F;
            this.line3.Width = 0.8959999F;
            this.line3.X1 = 2.564F;
            this.line3.X2 = 3.46F;
            this.line3.Y1 = 0.367F;
            this.line3.Y2 = 0.367F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 3.531F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.367F;
            this.line4.Width = 1.719F;
            this.line4.X1 = 3.531F;
            this.line4.X2 = 5.25F;
            this.line4.Y1 = 0.367F;
            this.line4.Y2 = 0.367F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 5.322001F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.367F;
            this.line5.Width = 1.333999F;
            this.line5.X1 = 5.322001F;
            this.line5.X2 = 6.655999F;
            this.line5.Y1 = 0.367F;
            this.line5.Y2 = 0.367F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 6.734F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.367F;
            this.line6.Width = 1.917001F;
            this.line6.X1 = 6.734F;
            this.line6.X2 = 8.651001F;
            this.line6.Y1 = 0.367F;
            this.line6.Y2 = 0.367F;
            // 
            // line10
            // 
            this.line10.Height = 2.980232E-08F;
            this.line10.Left = 8.719001F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0.367F;
            this.line10.Width = 1.780999F;
            this.line10.X1 = 8.719001F;
            this.line10.X2 = 10.5F;
            this.line10.Y1 = 0.367F;
            this.line10.Y2 = 0.367F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Name = "groupFooter1";
            // 
            // IncompleteAwardAppsSubR
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDateReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDateBowled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAchievementName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAwardName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxReasonsIncomplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
