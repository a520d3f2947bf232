namespace FENROVAN.WinLABS.Reports.Association.Membership
{
    /// <summary>
    /// Summary description for BowlersByMembershipReport.
    /// </summary>
    partial class BowlersByMembershipReport
    {
        #region ActiveReport Designer and generated code

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BowlersByMembershipReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtBowlerFullName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBowlerNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBowlerAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBowlerCityState = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtZip = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEveningPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBowlerAge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBowlerGender = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.labelName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtMembershipProductName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.txtProductNameAndTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.CalTimeBowls = new GrapeCity.ActiveReports.Data.Field();
            this.CalSenior = new GrapeCity.ActiveReports.Data.Field();
            this.AddRecordsCount = new GrapeCity.ActiveReports.Data.Field();
            this.CalLeagueName = new GrapeCity.ActiveReports.Data.Field();
            this.CalSeason = new GrapeCity.ActiveReports.Data.Field();
            this.txtPersonID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerFullName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerCityState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEveningPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMembershipProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNameAndTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonID)).BeginInit();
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
            this.txtBowlerFullName,
            this.txtBowlerNumber,
            this.txtBowlerAddress,
            this.txtBowlerCityState,
            this.txtZip,
            this.txtEveningPhone,
            this.txtBowlerAge,
            this.txtBowlerGender});
            this.detail.Height = 0.221F;
            this.detail.Name = "detail";
            // 
            // txtBowlerFullName
            // 
            this.txtBowlerFullName.DataField = "BowlerFullName";
            this.txtBowlerFullName.Height = 0.2F;
            this.txtBowlerFullName.Left = 0F;
            this.txtBowlerFullName.Name = "txtBowlerFullName";
            this.txtBowlerFullName.Text = "txtBowlerFullName";
            this.txtBowlerFullName.Top = 0F;
            this.txtBowlerFullName.Width = 1.6F;
            // 
            // txtBowlerNumber
            // 
            this.txtBowlerNumber.DataField = "BowlerNumber";
            this.txtBowlerNumber.Height = 0.2F;
            this.txtBowlerNumber.Left = 1.706F;
            this.txtBowlerNumber.Name = "txtBowlerNumber";
            this.txtBowlerNumber.Text = "txtBowlerNumber";
            this.txtBowlerNumber.Top = 0F;
            this.txtBowlerNumber.Width = 0.942F;
            // 
            // txtBowlerAddress
            // 
            this.txtBowlerAddress.DataField = "BowlerAddress";
            this.txtBowlerAddress.Height = 0.2F;
            this.txtBowlerAddress.Left = 2.745F;
            this.txtBowlerAddress.Name = "txtBowlerAddress";
            this.txtBowlerAddress.Text = "txtBowlerAddress";
            this.txtBowlerAddress.Top = 0F;
            this.txtBowlerAddress.Width = 2.252001F;
            // 
            // txtBowlerCityState
            // 
            this.txtBowlerCityState.DataField = "BowlerCityState";
            this.txtBowlerCityState.Height = 0.2F;
            this.txtBowlerCityState.Left = 5.096F;
            this.txtBowlerCityState.Name = "txtBowlerCityState";
            this.txtBowlerCityState.Text = "txtBowlerCityState";
            this.txtBowlerCityState.Top = 8.940697E-08F;
            this.txtBowlerCityState.Width = 1.893F;
            // 
            // txtZip
            // 
            this.txtZip.DataField = "Zip";
            this.txtZip.Height = 0.2F;
            this.txtZip.Left = 7.127002F;
            this.txtZip.Name = "txtZip";
            this.txtZip.Text = "txtZip";
            this.txtZip.Top = 1.192093E-07F;
            this.txtZip.Width = 0.6719994F;
            // 
            // txtEveningPhone
            // 
            this.txtEveningPhone.DataField = "EveningPhone";
            this.txtEveningPhone.Height = 0.2F;
            this.txtEveningPhone.Left = 7.877001F;
            this.txtEveningPhone.Name = "txtEveningPhone";
            this.txtEveningPhone.Text = "txtEveningPhone";
            this.txtEveningPhone.Top = 2.086163E-07F;
            this.txtEveningPhone.Width = 0.9439989F;
            // 
            // txtBowlerAge
            // 
            this.txtBowlerAge.DataField = "Age";
            this.txtBowlerAge.Height = 0.2F;
            this.txtBowlerAge.Left = 8.931001F;
            this.txtBowlerAge.Name = "txtBowlerAge";
            this.txtBowlerAge.Style = "text-align: right";
            this.txtBowlerAge.Text = "txtBowlerAge";
            this.txtBowlerAge.Top = 1.192093E-07F;
            this.txtBowlerAge.Width = 0.3499985F;
            // 
            // txtBowlerGender
            // 
            this.txtBowlerGender.DataField = "BowlerGender";
            this.txtBowlerGender.Height = 0.2F;
            this.txtBowlerGender.Left = 9.378F;
            this.txtBowlerGender.Name = "txtBowlerGender";
            this.txtBowlerGender.Text = "txtBowlerGender";
            this.txtBowlerGender.Top = 2.980232E-08F;
            this.txtBowlerGender.Width = 0.6099977F;
            // 
            // pageFooter
            // 
            this.pageFooter.CanShrink = true;
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // label10
            // 
            this.label10.Height = 0.2F;
            this.label10.HyperLink = null;
            this.label10.Left = 0.011F;
            this.label10.Name = "label10";
            this.label10.Style = "background-color: White; font-family: Times New Roman; font-weight: bold";
            this.label10.Text = "Total bowlers who purchased  all membership products : ";
            this.label10.Top = 0F;
            this.label10.Width = 3.156F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "PersonID";
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 3.167F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold";
            this.textBox2.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
            this.textBox2.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox2.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox2.Text = "txtPersonID";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 0.6719993F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelName,
            this.line2,
            this.line3,
            this.line5,
            this.line9,
            this.line4,
            this.line7,
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.label6,
            this.label7,
            this.line8,
            this.label8,
            this.txtMembershipProductName,
            this.line10});
            this.groupHeader1.DataField = "MembershipProductName";
            this.groupHeader1.Height = 0.5024167F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            this.groupHeader1.Format += new System.EventHandler(this.GroupHeader1Format);
            // 
            // labelName
            // 
            this.labelName.Height = 0.2F;
            this.labelName.HyperLink = null;
            this.labelName.Left = 0F;
            this.labelName.Name = "labelName";
            this.labelName.Style = "font-family: Times New Roman; font-weight: bold";
            this.labelName.Text = "Bowler Name";
            this.labelName.Top = 0.303F;
            this.labelName.Width = 1.6F;
            // 
            // line2
            // 
            this.line2.Height = 8.940697E-08F;
            this.line2.Left = 1.703F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.485F;
            this.line2.Width = 0.9449991F;
            this.line2.X1 = 1.703F;
            this.line2.X2 = 2.647999F;
            this.line2.Y1 = 0.485F;
            this.line2.Y2 = 0.4850001F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.033F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.485F;
            this.line3.Width = 1.58F;
            this.line3.X1 = 0.033F;
            this.line3.X2 = 1.613F;
            this.line3.Y1 = 0.485F;
            this.line3.Y2 = 0.485F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 2.737F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.485F;
            this.line5.Width = 2.259986F;
            this.line5.X1 = 2.737F;
            this.line5.X2 = 4.996986F;
            this.line5.Y1 = 0.485F;
            this.line5.Y2 = 0.485F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 5.088F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.485F;
            this.line9.Width = 1.901002F;
            this.line9.X1 = 5.088F;
            this.line9.X2 = 6.989002F;
            this.line9.Y1 = 0.485F;
            this.line9.Y2 = 0.485F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 8.921F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.485F;
            this.line4.Width = 0.3600006F;
            this.line4.X1 = 8.921F;
            this.line4.X2 = 9.281F;
            this.line4.Y1 = 0.485F;
            this.line4.Y2 = 0.485F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 7.879F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.485F;
            this.line7.Width = 0.9420066F;
            this.line7.X1 = 7.879F;
            this.line7.X2 = 8.821007F;
            this.line7.Y1 = 0.485F;
            this.line7.Y2 = 0.485F;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 1.706F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Times New Roman; font-weight: bold";
            this.label1.Text = "Number";
            this.label1.Top = 0.3170001F;
            this.label1.Width = 0.942F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 2.742999F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Times New Roman; font-weight: bold";
            this.label2.Text = "Address";
            this.label2.Top = 0.317F;
            this.label2.Width = 2.254001F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 5.096F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Times New Roman; font-weight: bold";
            this.label3.Text = "City, State";
            this.label3.Top = 0.317F;
            this.label3.Width = 1.893F;
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 7.877001F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Times New Roman; font-weight: bold";
            this.label4.Text = "Evening Phone";
            this.label4.Top = 0.313F;
            this.label4.Width = 0.9439989F;
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 8.931001F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Times New Roman; font-weight: bold; text-align: center";
            this.label5.Text = "Age";
            this.label5.Top = 0.307F;
            this.label5.Width = 0.3500004F;
            // 
            // label6
            // 
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 7.133F;
            this.label6.Name = "label6";
            this.label6.Style = "font-family: Times New Roman; font-weight: bold";
            this.label6.Text = "Zip";
            this.label6.Top = 0.317F;
            this.label6.Width = 0.6660005F;
            // 
            // label7
            // 
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 9.378F;
            this.label7.Name = "label7";
            this.label7.Style = "font-family: Times New Roman; font-weight: bold";
            this.label7.Text = "Gender";
            this.label7.Top = 0.307F;
            this.label7.Width = 0.6099992F;
            // 
            // line8
            // 
            this.line8.Height = 8.940697E-08F;
            this.line8.Left = 7.111F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.485F;
            this.line8.Width = 0.6880021F;
            this.line8.X1 = 7.111F;
            this.line8.X2 = 7.799002F;
            this.line8.Y1 = 0.485F;
            this.line8.Y2 = 0.4850001F;
            // 
            // label8
            // 
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 0.011F;
            this.label8.Name = "label8";
            this.label8.Style = "background-color: WhiteSmoke; font-family: Times New Roman; font-weight: bold";
            this.label8.Text = "Membership Product: ";
            this.label8.Top = 0.02F;
            this.label8.Width = 10.276F;
            // 
            // txtMembershipProductName
            // 
            this.txtMembershipProductName.DataField = "MembershipProductName";
            this.txtMembershipProductName.Height = 0.2F;
            this.txtMembershipProductName.Left = 1.297F;
            this.txtMembershipProductName.Name = "txtMembershipProductName";
            this.txtMembershipProductName.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold";
            this.txtMembershipProductName.Text = "txtMembershipProductName";
            this.txtMembershipProductName.Top = 0.02F;
            this.txtMembershipProductName.Width = 2.833F;
            // 
            // line10
            // 
            this.line10.Height = 0F;
            this.line10.Left = 9.361F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0.485F;
            this.line10.Width = 0.6270018F;
            this.line10.X1 = 9.361F;
            this.line10.X2 = 9.988002F;
            this.line10.Y1 = 0.485F;
            this.line10.Y2 = 0.485F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtProductNameAndTotal,
            this.txtPersonID});
            this.groupFooter1.Height = 0.2105F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.GroupFooter1Format);
            // 
            // txtProductNameAndTotal
            // 
            this.txtProductNameAndTotal.Height = 0.2F;
            this.txtProductNameAndTotal.Left = 0.043F;
            this.txtProductNameAndTotal.Name = "txtProductNameAndTotal";
            this.txtProductNameAndTotal.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold";
            this.txtProductNameAndTotal.Text = "txtProductNameAndTotal";
            this.txtProductNameAndTotal.Top = 0F;
            this.txtProductNameAndTotal.Width = 6.454F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Height = 0F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label10,
            this.textBox2});
            this.reportFooter1.Height = 0.2604167F;
            this.reportFooter1.KeepTogether = true;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // CalTimeBowls
            // 
            this.CalTimeBowls.DefaultValue = null;
            this.CalTimeBowls.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.CalTimeBowls.Formula = "FENROVAN.Data.GetWeekDayAbbreviation(DOWBowls)+\" \"+TimeBowls";
            this.CalTimeBowls.Name = "CalTimeBowls";
            this.CalTimeBowls.Tag = null;
            // 
            // CalSenior
            // 
            this.CalSenior.DefaultValue = null;
            this.CalSenior.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.CalSenior.Formula = "FENROVAN.Data.IFF(Seniors=true,\"Test\",\"Teets2\")";
            this.CalSenior.Name = "CalSenior";
            this.CalSenior.Tag = null;
            // 
            // AddRecordsCount
            // 
            this.AddRecordsCount.DefaultValue = null;
            this.AddRecordsCount.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Int32;
            this.AddRecordsCount.Formula = "Count(CenterName)";
            this.AddRecordsCount.Name = "AddRecordsCount";
            this.AddRecordsCount.Tag = null;
            // 
            // CalLeagueName
            // 
            this.CalLeagueName.DefaultValue = null;
            this.CalLeagueName.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.CalLeagueName.Formula = "LeagueName+ \" (\" + SessionYearbookAbbrev +\")\"";
            this.CalLeagueName.Name = "CalLeagueName";
            this.CalLeagueName.Tag = null;
            // 
            // CalSeason
            // 
            this.CalSeason.DefaultValue = null;
            this.CalSeason.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.CalSeason.Formula = "FENROVAN.Data.GetSeason(Season)";
            this.CalSeason.Name = "CalSeason";
            this.CalSeason.Tag = null;
            // 
            // txtPersonID
            // 
            this.txtPersonID.DataField = "PersonID";
            this.txtPersonID.Height = 0.2105F;
            this.txtPersonID.Left = 9.281F;
            this.txtPersonID.Name = "txtPersonID";
            this.txtPersonID.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold";
            this.txtPersonID.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
            this.txtPersonID.SummaryGroup = "groupHeader1";
            this.txtPersonID.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtPersonID.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageTotal;
            this.txtPersonID.Text = "txtPersonID";
            this.txtPersonID.Top = 0F;
            this.txtPersonID.Visible = false;
            this.txtPersonID.Width = 0.4430008F;
            // 
            // BowlersByMembershipReport
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.CalSeason);
            this.CalculatedFields.Add(this.CalLeagueName);
            this.CalculatedFields.Add(this.AddRecordsCount);
            this.CalculatedFields.Add(this.CalSenior);
            this.CalculatedFields.Add(this.CalTimeBowls);
            this.PageSettings.Margins.Bottom = 0.25F;
            this.PageSettings.Margins.Left = 0.25F;
            this.PageSettings.Margins.Right = 0.25F;
            this.PageSettings.Margins.Top = 0.25F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.5F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; colo" +
                        "r: Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.BowlersByMembershipReportFetchData);
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerFullName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerCityState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEveningPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMembershipProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNameAndTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelName;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMembershipProductName;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBowlerFullName;
        private GrapeCity.ActiveReports.Data.Field CalTimeBowls;
        private GrapeCity.ActiveReports.Data.Field CalSenior;
        private GrapeCity.ActiveReports.Data.Field AddRecordsCount;
        private GrapeCity.ActiveReports.Data.Field CalLeagueName;
        private GrapeCity.ActiveReports.Data.Field CalSeason;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBowlerNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBowlerAddress;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBowlerCityState;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZip;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEveningPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBowlerAge;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBowlerGender;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProductNameAndTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonID;
    }
}
