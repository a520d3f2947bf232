namespace FENROVAN.WinLABS.Reports.Center
{
    public partial class UnpaidLgeBowlersByCenterReport
    {
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNationalID;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBowlerName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEveningPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtContactName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLeagueName;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelName;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCenterName1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UnpaidLgeBowlersByCenterReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtNationalID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBowlerName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEveningPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtContactName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLeagueName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.labelName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCenterName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEveningPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterName1)).BeginInit();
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
            this.txtNationalID,
            this.txtBowlerName,
            this.txtEveningPhone,
            this.txtContactName,
            this.txtLeagueName});
            this.detail.Height = 0.2F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // txtNationalID
            // 
            this.txtNationalID.DataField = "NationalID";
            this.txtNationalID.Height = 0.2F;
            this.txtNationalID.Left = 6.876F;
            this.txtNationalID.Name = "txtNationalID";
            this.txtNationalID.Text = "txtNationalID";
            this.txtNationalID.Top = 0F;
            this.txtNationalID.Width = 0.9659989F;
            // 
            // txtBowlerName
            // 
            this.txtBowlerName.DataField = "BowlerName";
            this.txtBowlerName.Height = 0.2F;
            this.txtBowlerName.Left = 5.381999F;
            this.txtBowlerName.Name = "txtBowlerName";
            this.txtBowlerName.Text = "txtBowlerName";
            this.txtBowlerName.Top = 0F;
            this.txtBowlerName.Width = 1.428999F;
            // 
            // txtEveningPhone
            // 
            this.txtEveningPhone.DataField = "EveningPhone";
            this.txtEveningPhone.Height = 0.2F;
            this.txtEveningPhone.Left = 4.332001F;
            this.txtEveningPhone.Name = "txtEveningPhone";
            this.txtEveningPhone.Text = "txtEveningPhone";
            this.txtEveningPhone.Top = 2.980232E-08F;
            this.txtEveningPhone.Width = 1F;
            // 
            // txtContactName
            // 
            this.txtContactName.DataField = "ContactName";
            this.txtContactName.Height = 0.2F;
            this.txtContactName.Left = 2.564F;
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Text = "txtContactName";
            this.txtContactName.Top = 2.980232E-08F;
            this.txtContactName.Width = 1.716F;
            // 
            // txtLeagueName
            // 
            this.txtLeagueName.DataField = "LeagueName";
            this.txtLeagueName.Height = 0.2F;
            this.txtLeagueName.Left = 0.02800012F;
            this.txtLeagueName.Name = "txtLeagueName";
            this.txtLeagueName.Style = "font-size: 9pt";
            this.txtLeagueName.Text = "txtLeagueName";
            this.txtLeagueName.Top = 0F;
            this.txtLeagueName.Width = 2.454F;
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
            this.labelName,
            this.line2,
            this.line3,
            this.line5,
            this.line6,
            this.line7,
            this.label1,
            this.label2,
            this.label4,
            this.label7,
            this.label8,
            this.txtCenterName1});
            this.groupHeader1.DataField = "centerID";
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader1.Height = 0.5705F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // labelName
            // 
            this.labelName.Height = 0.18F;
            this.labelName.HyperLink = null;
            this.labelName.Left = 0.028F;
            this.labelName.Name = "labelName";
            this.labelName.Style = "font-family: Times New Roman; font-weight: bold";
            this.labelName.Text = "League Name (Sanction Number)";
            this.labelName.Top = 0.373F;
            this.labelName.Width = 2.445F;
            // 
            // line2
            // 
            this.line2.Height = 1.192093E-07F;
            this.line2.Left = 2.596F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.525F;
            this.line2.Width = 1.675006F;
            this.line2.X1 = 2.596F;
            this.line2.X2 = 4.271006F;
            this.line2.Y1 = 0.525F;
            this.line2.Y2 = 0.5250001F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.038F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.535F;
            this.line3.Width = 2.455F;
            this.line3.X1 = 0.038F;
            this.line3.X2 = 2.493F;
            this.line3.Y1 = 0.535F;
            this.line3.Y2 = 0.535F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 4.32F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.535F;
            this.line5.Width = 0.9970317F;
            this.line5.X1 = 4.32F;
            this.line5.X2 = 5.317032F;
            this.line5.Y1 = 0.535F;
            this.line5.Y2 = 0.535F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 6.886F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.535F;
            this.line6.Width = 0.895997F;
            this.line6.X1 = 6.886F;
            this.line6.X2 = 7.781997F;
            this.line6.Y1 = 0.535F;
            this.line6.Y2 = 0.535F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 5.406999F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.535F;
            this.line7.Width = 1.412011F;
            this.line7.X1 = 5.406999F;
            this.line7.X2 = 6.81901F;
            this.line7.Y1 = 0.535F;
            this.line7.Y2 = 0.535F;
            // 
            // label1
            // 
            this.label1.Height = 0.15F;
            this.label1.HyperLink = null;
            this.label1.Left = 2.582F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Times New Roman; font-weight: bold";
            this.label1.Text = "Contact";
            this.label1.Top = 0.367F;
            this.label1.Width = 1.703F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 4.332001F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Times New Roman; font-weight: bold";
            this.label2.Text = "Evening Phone";
            this.label2.Top = 0.367F;
            this.label2.Width = 0.9910007F;
            // 
            // label4
            // 
            this.label4.Height = 0.221F;
            this.label4.HyperLink = null;
            this.label4.Left = 5.381999F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Times New Roman; font-weight: bold";
            this.label4.Text = "Bowler Name";
            this.label4.Top = 0.367F;
            this.label4.Width = 1.428988F;
            // 
            // label7
            // 
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 6.876F;
            this.label7.Name = "label7";
            this.label7.Style = "font-family: Times New Roman; font-weight: bold";
            this.label7.Text = "National ID";
            this.label7.Top = 0.325F;
            this.label7.Width = 0.8949999F;
            // 
            // label8
            // 
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 0.03900009F;
            this.label8.Name = "label8";
            this.label8.Style = "background-color: WhiteSmoke; font-family: Times New Roman; font-weight: bold";
            this.label8.Text = "Center : ";
            this.label8.Top = 0.08000001F;
            this.label8.Width = 7.933F;
            // 
            // txtCenterName1
            // 
            this.txtCenterName1.DataField = "CenterName";
            this.txtCenterName1.Height = 0.2F;
            this.txtCenterName1.Left = 0.5330001F;
            this.txtCenterName1.Name = "txtCenterName1";
            this.txtCenterName1.Text = "txtCenterName1";
            this.txtCenterName1.Top = 0.08000001F;
            this.txtCenterName1.Width = 2.112F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.01041669F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // UnpaidLgeBowlersByCenterReport
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.25F;
            this.PageSettings.Margins.Left = 0.25F;
            this.PageSettings.Margins.Right = 0.25F;
            this.PageSettings.Margins.Top = 0.25F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.UnpaidLgeBowlersByCenterReportReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEveningPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
