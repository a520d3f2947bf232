namespace FENROVAN.WinLABS.Reports.Samples
{
    public partial class MultiFooterReport
    {
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAffiliation;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelRole;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelOfficialName;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAddress;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelPhone;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelEmail;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAddress;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxEmail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxRole;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter threeLineFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader3;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter twoLineFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader4;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter oneLineFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxEmail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxRole = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.textBoxAffiliation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelRole = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelOfficialName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelAddress = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelPhone = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelEmail = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.threeLineFooter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupHeader3 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.twoLineFooter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupHeader4 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.oneLineFooter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAffiliation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelOfficialName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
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
            this.textBoxName,
            this.textBoxNumber,
            this.textBoxAddress,
            this.textBoxEmail,
            this.textBoxPhone,
            this.textBoxRole});
            this.detail.Height = 0.2291666F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // textBoxName
            // 
            this.textBoxName.DataField = "BowlerFirstNameFirst";
            this.textBoxName.Height = 0.2F;
            this.textBoxName.Left = 1.71F;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Text = "textBoxName";
            this.textBoxName.Top = 2.980232E-08F;
            this.textBoxName.Width = 1.594F;
            // 
            // textBoxNumber
            // 
            this.textBoxNumber.DataField = "=NationalIDPrefix + \"-\" + NationalIDSuffix";
            this.textBoxNumber.Height = 0.2F;
            this.textBoxNumber.Left = 3.356F;
            this.textBoxNumber.Name = "textBoxNumber";
            this.textBoxNumber.Text = "textBoxNumber";
            this.textBoxNumber.Top = 2.980232E-08F;
            this.textBoxNumber.Width = 0.875F;
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.DataField = "FullAddress";
            this.textBoxAddress.Height = 0.2F;
            this.textBoxAddress.Left = 4.271F;
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Text = "textBoxAddress";
            this.textBoxAddress.Top = 2.980232E-08F;
            this.textBoxAddress.Width = 3.146F;
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.DataField = "=EmailAddress";
            this.textBoxEmail.Height = 0.2F;
            this.textBoxEmail.Left = 8.389F;
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Text = "textBoxEmail";
            this.textBoxEmail.Top = 2.980232E-08F;
            this.textBoxEmail.Width = 2.068F;
            // 
            // textBoxPhone
            // 
            this.textBoxPhone.Height = 0.2F;
            this.textBoxPhone.Left = 7.463F;
            this.textBoxPhone.Name = "textBoxPhone";
            this.textBoxPhone.Text = "textBoxPhone";
            this.textBoxPhone.Top = 2.980232E-08F;
            this.textBoxPhone.Width = 0.8760008F;
            // 
            // textBoxRole
            // 
            this.textBoxRole.Height = 0.2F;
            this.textBoxRole.Left = 0.03599977F;
            this.textBoxRole.Name = "textBoxRole";
            this.textBoxRole.Text = "textBoxRole";
            this.textBoxRole.Top = 2.980232E-08F;
            this.textBoxRole.Width = 1.616F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxAffiliation,
            this.labelRole,
            this.labelOfficialName,
            this.labelNumber,
            this.labelAddress,
            this.labelPhone,
            this.labelEmail,
            this.line2,
            this.line3,
            this.line4,
            this.line5,
            this.line6,
            this.line7});
            this.groupHeader1.DataField = "AffiliationName";
            this.groupHeader1.Height = 0.5190278F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // textBoxAffiliation
            // 
            this.textBoxAffiliation.DataField = "=AffiliationName + \" Association Officials\"";
            this.textBoxAffiliation.Height = 0.2F;
            this.textBoxAffiliation.Left = 0F;
            this.textBoxAffiliation.Name = "textBoxAffiliation";
            this.textBoxAffiliation.Style = "font-weight: bold";
            this.textBoxAffiliation.Text = "textBoxAffiliation";
            this.textBoxAffiliation.Top = 0F;
            this.textBoxAffiliation.Width = 7.01F;
            // 
            // labelRole
            // 
            this.labelRole.Height = 0.2F;
            this.labelRole.HyperLink = null;
            this.labelRole.Left = 0F;
            this.labelRole.Name = "labelRole";
            this.labelRole.Style = "font-weight: bold";
            this.labelRole.Text = "Role";
            this.labelRole.Top = 0.26F;
            this.labelRole.Width = 1.666F;
            // 
            // labelOfficialName
            // 
            this.labelOfficialName.Height = 0.2F;
            this.labelOfficialName.HyperLink = null;
            this.labelOfficialName.Left = 1.71F;
            this.labelOfficialName.Name = "labelOfficialName";
            this.labelOfficialName.Style = "font-weight: bold";
            this.labelOfficialName.Text = "Official Name";
            this.labelOfficialName.Top = 0.26F;
            this.labelOfficialName.Width = 1.594F;
            // 
            // labelNumber
            // 
            this.labelNumber.Height = 0.2F;
            this.labelNumber.HyperLink = null;
            this.labelNumber.Left = 3.356F;
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Style = "font-weight: bold";
            this.labelNumber.Text = "Number";
            this.labelNumber.Top = 0.26F;
            this.labelNumber.Width = 0.875F;
            // 
            // labelAddress
            // 
            this.labelAddress.Height = 0.2F;
            this.labelAddress.HyperLink = null;
            this.labelAddress.Left = 4.271001F;
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Style = "font-weight: bold";
            this.labelAddress.Text = "Address";
            this.labelAddress.Top = 0.26F;
            this.labelAddress.Width = 3.146F;
            // 
            // labelPhone
            // 
            this.labelPhone.Height = 0.2F;
            this.labelPhone.HyperLink = null;
            this.labelPhone.Left = 7.463F;
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Style = "font-weight: bold";
            this.labelPhone.Text = "Phone";
            this.labelPhone.Top = 0.26F;
            this.labelPhone.Width = 0.8760015F;
            // 
            // labelEmail
            // 
            this.labelEmail.Height = 0.2F;
            this.labelEmail.HyperLink = null;
            this.labelEmail.Left = 8.389F;
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Style = "font-weight: bold";
            this.labelEmail.Text = "Email";
            this.labelEmail.Top = 0.26F;
            this.labelEmail.Width = 2.068001F;
            // 
            // line2
            // 
            this.line2.Height = 1.192093E-07F;
            this.line2.Left = 0F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.4599999F;
            this.line2.Width = 1.666F;
            this.line2.X1 = 0F;
            this.line2.X2 = 1.666F;
            this.line2.Y1 = 0.4599999F;
            this.line2.Y2 = 0.46F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 1.7F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.46F;
            this.line3.Width = 1.594F;
            this.line3.X1 = 1.7F;
            this.line3.X2 = 3.294F;
            this.line3.Y1 = 0.46F;
            this.line3.Y2 = 0.46F;
            // 
            // line4
            // 
            this.line4.Height = 1.192093E-07F;
            this.line4.Left = 3.376F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.4599999F;
            this.line4.Width = 0.842F;
            this.line4.X1 = 3.376F;
            this.line4.X2 = 4.218F;
            this.line4.Y1 = 0.46F;
            this.line4.Y2 = 0.4599999F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 4.271001F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.4599999F;
            this.line5.Width = 3.146006F;
            this.line5.X1 = 4.271001F;
            this.line5.X2 = 7.417007F;
            this.line5.Y1 = 0.4599999F;
            this.line5.Y2 = 0.4599999F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 7.463F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.46F;
            this.line6.Width = 0.8660007F;
            this.line6.X1 = 7.463F;
            this.line6.X2 = 8.329F;
            this.line6.Y1 = 0.46F;
            this.line6.Y2 = 0.46F;
            // 
            // line7
            // 
            this.line7.Height = 8.940697E-08F;
            this.line7.Left = 8.379001F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.46F;
            this.line7.Width = 2.070999F;
            this.line7.X1 = 8.379001F;
            this.line7.X2 = 10.45F;
            this.line7.Y1 = 0.46F;
            this.line7.Y2 = 0.4600001F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // groupHeader2
            // 
            this.groupHeader2.DataField = "BowlerFirstNameFirst";
            this.groupHeader2.Height = 0F;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // threeLineFooter
            // 
            this.threeLineFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.label2,
            this.label3});
            this.threeLineFooter.Height = 0.71875F;
            this.threeLineFooter.Name = "threeLineFooter";
            // 
            // label1
            // 
            this.label1.Height = 0.208F;
            this.label1.HyperLink = null;
            this.label1.Left = 1.26F;
            this.label1.Name = "label1";
            this.label1.Style = "";
            this.label1.Text = "Hello World 3";
            this.label1.Top = 0F;
            this.label1.Width = 1.052F;
            // 
            // label2
            // 
            this.label2.Height = 0.208F;
            this.label2.HyperLink = null;
            this.label2.Left = 1.391F;
            this.label2.Name = "label2";
            this.label2.Style = "";
            this.label2.Text = "Hello World 3";
            this.label2.Top = 0.208F;
            this.label2.Width = 1.052F;
            // 
            // label3
            // 
            this.label3.Height = 0.208F;
            this.label3.HyperLink = null;
            this.label3.Left = 1.516F;
            this.label3.Name = "label3";
            this.label3.Style = "";
            this.label3.Text = "Hello World 3";
            this.label3.Top = 0.416F;
            this.label3.Width = 1.052F;
            // 
            // groupHeader3
            // 
            this.groupHeader3.Height = 0F;
            this.groupHeader3.Name = "groupHeader3";
            // 
            // twoLineFooter
            // 
            this.twoLineFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label4,
            this.label5});
            this.twoLineFooter.Height = 0.416F;
            this.twoLineFooter.Name = "twoLineFooter";
            // 
            // label4
            // 
            this.label4.Height = 0.208F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.6F;
            this.label4.Name = "label4";
            this.label4.Style = "";
            this.label4.Text = "Hello World 2";
            this.label4.Top = 0F;
            this.label4.Width = 1.052F;
            // 
            // label5
            // 
            this.label5.Height = 0.208F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.7310005F;
            this.label5.Name = "label5";
            this.label5.Style = "";
            this.label5.Text = "Hello World 2";
            this.label5.Top = 0.208F;
            this.label5.Width = 1.052F;
            // 
            // groupHeader4
            // 
            this.groupHeader4.Height = 0F;
            this.groupHeader4.Name = "groupHeader4";
            // 
            // oneLineFooter
            // 
            this.oneLineFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label6});
            this.oneLineFooter.Name = "oneLineFooter";
            // 
            // label6
            // 
            this.label6.Height = 0.208F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.2080002F;
            this.label6.Name = "label6";
            this.label6.Style = "";
            this.label6.Text = "Hello World 1";
            this.label6.Top = 0F;
            this.label6.Width = 1.052F;
            // 
            // MultiFooterReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader3);
            this.Sections.Add(this.groupHeader4);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.oneLineFooter);
            this.Sections.Add(this.twoLineFooter);
            this.Sections.Add(this.threeLineFooter);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.AssociationOfficialsReportFetchData);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAffiliation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelOfficialName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
