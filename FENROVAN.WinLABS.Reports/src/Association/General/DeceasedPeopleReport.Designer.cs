namespace FENROVAN.WinLABS.Reports.Association.General
{
    partial class DeceasedPeopleReport
    {
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtpersonName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAddress;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textDateDeceased;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelName;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAddress;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelDateDeceased;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxCityStateZip;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelCityStateZip;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAge;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAge;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxGender;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelGender;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DeceasedPeopleReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtpersonName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textDateDeceased = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxCityStateZip = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxGender = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.labelName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelAddress = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelDateDeceased = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.labelCityStateZip = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.labelAge = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.labelGender = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtpersonName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDateDeceased)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCityStateZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDateDeceased)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelCityStateZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGender)).BeginInit();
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
            this.txtpersonName,
            this.textBoxNumber,
            this.textBoxAddress,
            this.textDateDeceased,
            this.textBoxCityStateZip,
            this.textBoxAge,
            this.textBoxGender});
            this.detail.Height = 0.2000001F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtpersonName
            // 
            this.txtpersonName.DataField = "PersonName";
            this.txtpersonName.Height = 0.2F;
            this.txtpersonName.Left = 0F;
            this.txtpersonName.Name = "txtpersonName";
            this.txtpersonName.Style = "color: Black";
            this.txtpersonName.Text = "txtpersonName";
            this.txtpersonName.Top = 0F;
            this.txtpersonName.Width = 2F;
            // 
            // textBoxNumber
            // 
            this.textBoxNumber.DataField = "=NationalIDPrefix + \"-\" + NationalIDSuffix";
            this.textBoxNumber.Height = 0.2F;
            this.textBoxNumber.Left = 2.083F;
            this.textBoxNumber.Name = "textBoxNumber";
            this.textBoxNumber.Text = "textBoxNumber";
            this.textBoxNumber.Top = 0F;
            this.textBoxNumber.Width = 0.875F;
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.DataField = "=Address1";
            this.textBoxAddress.Height = 0.2F;
            this.textBoxAddress.Left = 3.135F;
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Text = "textBoxAddress";
            this.textBoxAddress.Top = 0F;
            this.textBoxAddress.Width = 2.343F;
            // 
            // textDateDeceased
            // 
            this.textDateDeceased.DataField = "=DeceasedDate";
            this.textDateDeceased.Height = 0.2F;
            this.textDateDeceased.Left = 9.354001F;
            this.textDateDeceased.Name = "textDateDeceased";
            this.textDateDeceased.OutputFormat = resources.GetString("textDateDeceased.OutputFormat");
            this.textDateDeceased.Style = "text-align: left";
            this.textDateDeceased.Text = "textDateDeceased";
            this.textDateDeceased.Top = 0F;
            this.textDateDeceased.Width = 1.146F;
            // 
            // textBoxCityStateZip
            // 
            this.textBoxCityStateZip.DataField = "=City + \", \" + State + \"  \" + Zip";
            this.textBoxCityStateZip.Height = 0.2F;
            this.textBoxCityStateZip.Left = 5.584F;
            this.textBoxCityStateZip.Name = "textBoxCityStateZip";
            this.textBoxCityStateZip.Text = "textBoxCityStateZip";
            this.textBoxCityStateZip.Top = 0F;
            this.textBoxCityStateZip.Width = 2.281F;
            // 
            // textBoxAge
            // 
            this.textBoxAge.DataField = "=Age";
            this.textBoxAge.Height = 0.2F;
            this.textBoxAge.Left = 7.974999F;
            this.textBoxAge.Name = "textBoxAge";
            this.textBoxAge.Style = "text-align: center";
            this.textBoxAge.Text = "textBoxAge";
            this.textBoxAge.Top = 1.043081E-07F;
            this.textBoxAge.Width = 0.5620012F;
            // 
            // textBoxGender
            // 
            this.textBoxGender.DataField = "GenderName";
            this.textBoxGender.Height = 0.2F;
            this.textBoxGender.Left = 8.646001F;
            this.textBoxGender.Name = "textBoxGender";
            this.textBoxGender.Text = "textBoxGender";
            this.textBoxGender.Top = 0F;
            this.textBoxGender.Width = 0.5619993F;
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
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelName,
            this.labelNumber,
            this.labelAddress,
            this.labelDateDeceased,
            this.line2,
            this.line3,
            this.line5,
            this.line6,
            this.labelCityStateZip,
            this.line9,
            this.labelAge,
            this.line4,
            this.labelGender,
            this.line7});
            this.groupHeader1.Height = 0.2836667F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // labelName
            // 
            this.labelName.Height = 0.2F;
            this.labelName.HyperLink = null;
            this.labelName.Left = 2.384186E-07F;
            this.labelName.Name = "labelName";
            this.labelName.Style = "font-weight: bold";
            this.labelName.Text = "Name";
            this.labelName.Top = 0F;
            this.labelName.Width = 2F;
            // 
            // labelNumber
            // 
            this.labelNumber.Height = 0.2F;
            this.labelNumber.HyperLink = null;
            this.labelNumber.Left = 2.136F;
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Style = "font-weight: bold";
            this.labelNumber.Text = "Number";
            this.labelNumber.Top = 0F;
            this.labelNumber.Width = 0.875F;
            // 
            // labelAddress
            // 
            this.labelAddress.Height = 0.2F;
            this.labelAddress.HyperLink = null;
            this.labelAddress.Left = 3.073F;
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Style = "font-weight: bold";
            this.labelAddress.Text = "Address";
            this.labelAddress.Top = 0F;
            this.labelAddress.Width = 2.458F;
            // 
            // labelDateDeceased
            // 
            this.labelDateDeceased.Height = 0.2F;
            this.labelDateDeceased.HyperLink = null;
            this.labelDateDeceased.Left = 9.354F;
            this.labelDateDeceased.Name = "labelDateDeceased";
            this.labelDateDeceased.Style = "font-weight: bold; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelDateDeceased.Text = "Date Deceased";
            this.labelDateDeceased.Top = 1.490116E-08F;
            this.labelDateDeceased.Width = 1.146F;
            // 
            // line2
            // 
            this.line2.Height = 1.043081E-07F;
            this.line2.Left = 2.136001F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.1999999F;
            this.line2.Width = 0.8749988F;
            this.line2.X1 = 2.136001F;
            this.line2.X2 = 3.011F;
            this.line2.Y1 = 0.1999999F;
            this.line2.Y2 = 0.2F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 2.384186E-07F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.2F;
            this.line3.Width = 2F;
            this.line3.X1 = 2.384186E-07F;
            this.line3.X2 = 2F;
            this.line3.Y1 = 0.2F;
            this.line3.Y2 = 0.2F;
            // 
            // line5
            // 
            this.line5.Height = 1.043081E-07F;
            this.line5.Left = 3.073F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.1999999F;
            this.line5.Width = 2.457999F;
            this.line5.X1 = 3.073F;
            this.line5.X2 = 5.530999F;
            this.line5.Y1 = 0.1999999F;
            this.line5.Y2 = 0.2F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 9.354F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.2F;
            this.line6.Width = 1.146F;
            this.line6.X1 = 9.354F;
            this.line6.X2 = 10.5F;
            this.line6.Y1 = 0.2F;
            this.line6.Y2 = 0.2F;
            // 
            // labelCityStateZip
            // 
            this.labelCityStateZip.Height = 0.2F;
            this.labelCityStateZip.HyperLink = null;
            this.labelCityStateZip.Left = 5.584001F;
            this.labelCityStateZip.Name = "labelCityStateZip";
            this.labelCityStateZip.Style = "font-weight: bold";
            this.labelCityStateZip.Text = "City, State, and Zip";
            this.labelCityStateZip.Top = 0F;
            this.labelCityStateZip.Width = 2.280999F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 5.584001F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.2F;
            this.line9.Width = 2.280999F;
            this.line9.X1 = 5.584001F;
            this.line9.X2 = 7.865F;
            this.line9.Y1 = 0.2F;
            this.line9.Y2 = 0.2F;
            // 
            // labelAge
            // 
            this.labelAge.Height = 0.2F;
            this.labelAge.HyperLink = null;
            this.labelAge.Left = 7.974999F;
            this.labelAge.Name = "labelAge";
            this.labelAge.Style = "font-weight: bold";
            this.labelAge.Text = "Age";
            this.labelAge.Top = 1.043081E-07F;
            this.labelAge.Width = 0.5620012F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 7.975F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.2F;
            this.line4.Width = 0.5620008F;
            this.line4.X1 = 7.975F;
            this.line4.X2 = 8.537001F;
            this.line4.Y1 = 0.2F;
            this.line4.Y2 = 0.2F;
            // 
            // labelGender
            // 
            this.labelGender.Height = 0.2F;
            this.labelGender.HyperLink = null;
            this.labelGender.Left = 8.646001F;
            this.labelGender.Name = "labelGender";
            this.labelGender.Style = "font-weight: bold";
            this.labelGender.Text = "Gender";
            this.labelGender.Top = 0F;
            this.labelGender.Width = 0.5620012F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 8.646001F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.1999999F;
            this.line7.Width = 0.5620003F;
            this.line7.X1 = 8.646001F;
            this.line7.X2 = 9.208001F;
            this.line7.Y1 = 0.1999999F;
            this.line7.Y2 = 0.1999999F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // DeceasedPeopleReport
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.25F;
            this.PageSettings.Margins.Left = 0.25F;
            this.PageSettings.Margins.Right = 0.25F;
            this.PageSettings.Margins.Top = 0.25F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; col" +
                        "or: Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtpersonName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDateDeceased)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCityStateZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDateDeceased)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelCityStateZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
