/*
 * Lays out the report's sections and controls and wires DetailFormat to each detail row and
 * LeagueBowlerByCenterReport_ReportStart to ReportStart. Sections are added as report header, page
 * header, then a group header keyed on CenterID that repeats on each page and holds the center
 * name, column captions and underlines. After it come the detail row, group footer, a page footer
 * with a 10.5-inch rule, and the report footer. Each detail text box shows the query column whose
 * alias matches its DataField.
 */
namespace FENROVAN.WinLABS.Reports.Center {
    using System.Resources;
    using GrapeCity.ActiveReports;
    
    
    /// <summary>
    /// Designer support for the LeagueBowlerByCenterReport report.
    /// </summary>
    [System.ComponentModel.ToolboxItemAttribute(false)]
    partial class LeagueBowlerByCenterReport {
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }
        
        #region ActiveReport Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LeagueBowlerByCenterReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtBowlerFullName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBowlerNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBowlerAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBowlerCityState = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtZip = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEveningPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonGender = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersoneID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtHand = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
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
            this.txtCenterName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblCurrentYearAverage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerFullName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerCityState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEveningPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersoneID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurrentYearAverage)).BeginInit();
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
            this.txtAge,
            this.txtPersonGender,
            this.txtAverage,
            this.txtPersoneID,
            this.txtHand});
            this.detail.Height = 0.221F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // txtBowlerFullName
            // 
            this.txtBowlerFullName.DataField = "BowlerFullName";
            this.txtBowlerFullName.Height = 0.2F;
            this.txtBowlerFullName.Left = 0F;
            this.txtBowlerFullName.Name = "txtBowlerFullName";
            this.txtBowlerFullName.Text = "txtBowlerFullName";
            this.txtBowlerFullName.Top = 0F;
            this.txtBowlerFullName.Width = 1.444F;
            // 
            // txtBowlerNumber
            // 
            this.txtBowlerNumber.DataField = "BowlerNumber";
            this.txtBowlerNumber.Height = 0.2F;
            this.txtBowlerNumber.Left = 1.554F;
            this.txtBowlerNumber.Name = "txtBowlerNumber";
            this.txtBowlerNumber.Text = "txtBowlerNumber";
            this.txtBowlerNumber.Top = 0F;
            this.txtBowlerNumber.Width = 0.9389999F;
            // 
            // txtBowlerAddress
            // 
            this.txtBowlerAddress.DataField = "BowlerAddress";
            this.txtBowlerAddress.Height = 0.2F;
            this.txtBowlerAddress.Left = 2.605F;
            this.txtBowlerAddress.Name = "txtBowlerAddress";
            this.txtBowlerAddress.Text = "txtBowlerAddress";
            this.txtBowlerAddress.Top = 0F;
            this.txtBowlerAddress.Width = 1.875F;
            // 
            // txtBowlerCityState
            // 
            this.txtBowlerCityState.DataField = "BowlerCityState";
            this.txtBowlerCityState.Height = 0.2F;
            this.txtBowlerCityState.Left = 4.621F;
            this.txtBowlerCityState.Name = "txtBowlerCityState";
            this.txtBowlerCityState.Text = "txtBowlerCityState";
            this.txtBowlerCityState.Top = 0F;
            this.txtBowlerCityState.Width = 1.227F;
            // 
            // txtZip
            // 
            this.txtZip.DataField = "Zip";
            this.txtZip.Height = 0.2F;
            this.txtZip.Left = 5.995001F;
            this.txtZip.Name = "txtZip";
            this.txtZip.Text = "txtZip";
            this.txtZip.Top = 1.192093E-07F;
            this.txtZip.Width = 0.7549996F;
            // 
            // txtEveningPhone
            // 
            this.txtEveningPhone.DataField = "EveningPhone";
            this.txtEveningPhone.Height = 0.2F;
            this.txtEveningPhone.Left = 6.877F;
            this.txtEveningPhone.Name = "txtEveningPhone";
            this.txtEveningPhone.Text = "txtEveningPhone";
            this.txtEveningPhone.Top = 0F;
            this.txtEveningPhone.Width = 0.9440002F;
            // 
            // txtAge
            // 
            this.txtAge.DataField = "Age";
            this.txtAge.Height = 0.2F;
            this.txtAge.Left = 7.911F;
            this.txtAge.Name = "txtAge";
            this.txtAge.Style = "text-align: center";
            this.txtAge.Text = "txtAge";
            this.txtAge.Top = 0F;
            this.txtAge.Width = 0.4399996F;
            // 
            // txtPersonGender
            // 
            this.txtPersonGender.DataField = "BowlerGender";
            this.txtPersonGender.Height = 0.2F;
            this.txtPersonGender.Left = 8.471001F;
            this.txtPersonGender.Name = "txtPersonGender";
            this.txtPersonGender.Text = "txtPersonGender";
            this.txtPersonGender.Top = 2.980232E-08F;
            this.txtPersonGender.Width = 0.6099977F;
            // 
            // txtAverage
            // 
            this.txtAverage.DataField = "Average";
            this.txtAverage.Height = 0.2F;
            this.txtAverage.Left = 9.208001F;
            this.txtAverage.Name = "txtAverage";
            this.txtAverage.Style = "text-align: right";
            this.txtAverage.Text = "txtAverage";
            this.txtAverage.Top = 2.980232E-08F;
            this.txtAverage.Width = 0.5269995F;
            // 
            // txtPersoneID
            // 
            this.txtPersoneID.DataField = "PersonID";
            this.txtPersoneID.Height = 0.2F;
            this.txtPersoneID.Left = 10.034F;
            this.txtPersoneID.Name = "txtPersoneID";
            this.txtPersoneID.Text = "txtPersoneID";
            this.txtPersoneID.Top = 0F;
            this.txtPersoneID.Visible = false;
            this.txtPersoneID.Width = 0.02999973F;
            // 
            // txtHand
            // 
            this.txtHand.DataField = "Hand";
            this.txtHand.Height = 0.15F;
            this.txtHand.Left = 9.769001F;
            this.txtHand.Name = "txtHand";
            this.txtHand.Style = "font-size: 6.75pt; text-align: left";
            this.txtHand.Text = "txtHand";
            this.txtHand.Top = 0.04000003F;
            this.txtHand.Width = 0.1840003F;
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
            this.txtCenterName1,
            this.line10,
            this.line11,
            this.lblCurrentYearAverage});
            this.groupHeader1.DataField = "CenterID";
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.groupHeader1.Height = 0.5370001F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // labelName
            // 
            this.labelName.Height = 0.2F;
            this.labelName.HyperLink = null;
            this.labelName.Left = 0F;
            this.labelName.Name = "labelName";
            this.labelName.Style = "font-family: Times New Roman; font-weight: bold";
            this.labelName.Text = "Bowler Name";
            this.labelName.Top = 0.323F;
            this.labelName.Width = 1.444F;
            // 
            // line2
            // 
            this.line2.Height = 5.960464E-08F;
            this.line2.Left = 1.554F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.5050001F;
            this.line2.Width = 0.8749989F;
            this.line2.X1 = 1.554F;
            this.line2.X2 = 2.428999F;
            this.line2.Y1 = 0.5050001F;
            this.line2.Y2 = 0.5050002F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.505F;
            this.line3.Width = 1.444F;
            this.line3.X1 = 0F;
            this.line3.X2 = 1.444F;
            this.line3.Y1 = 0.505F;
            this.line3.Y2 = 0.505F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 2.61F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.505F;
            this.line5.Width = 1.869996F;
            this.line5.X1 = 2.61F;
            this.line5.X2 = 4.479996F;
            this.line5.Y1 = 0.505F;
            this.line5.Y2 = 0.505F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 4.637F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.505F;
            this.line9.Width = 1.211001F;
            this.line9.X1 = 4.637F;
            this.line9.X2 = 5.848001F;
            this.line9.Y1 = 0.505F;
            this.line9.Y2 = 0.505F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 7.911F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.5049999F;
            this.line4.Width = 0.4400001F;
            this.line4.X1 = 7.911F;
            this.line4.X2 = 8.351F;
            this.line4.Y1 = 0.5049999F;
            this.line4.Y2 = 0.5049999F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 6.879F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.505F;
            this.line7.Width = 0.9420028F;
            this.line7.X1 = 6.879F;
            this.line7.X2 = 7.821003F;
            this.line7.Y1 = 0.505F;
            this.line7.Y2 = 0.505F;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 1.554F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Times New Roman; font-weight: bold";
            this.label1.Text = "Number";
            this.label1.Top = 0.3370001F;
            this.label1.Width = 0.9390001F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 2.603F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Times New Roman; font-weight: bold";
            this.label2.Text = "Address";
            this.label2.Top = 0.337F;
            this.label2.Width = 1.877F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 4.621F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Times New Roman; font-weight: bold";
            this.label3.Text = "City, State";
            this.label3.Top = 0.3369999F;
            this.label3.Width = 1.227F;
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 6.877F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Times New Roman; font-weight: bold";
            this.label4.Text = "Evening Phone";
            this.label4.Top = 0.3329998F;
            this.label4.Width = 0.944F;
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 7.911F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Times New Roman; font-weight: bold; text-align: center";
            this.label5.Text = "Age";
            this.label5.Top = 0.3269999F;
            this.label5.Width = 0.4400007F;
            // 
            // label6
            // 
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 6.001F;
            this.label6.Name = "label6";
            this.label6.Style = "font-family: Times New Roman; font-weight: bold";
            this.label6.Text = "Zip";
            this.label6.Top = 0.337F;
            this.label6.Width = 0.7489998F;
            // 
            // label7
            // 
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 8.471001F;
            this.label7.Name = "label7";
            this.label7.Style = "font-family: Times New Roman; font-weight: bold";
            this.label7.Text = "Gender";
            this.label7.Top = 0.327F;
            this.label7.Width = 0.6099992F;
            // 
            // line8
            // 
            this.line8.Height = 1.192093E-07F;
            this.line8.Left = 6.002F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.505F;
            this.line8.Width = 0.7480001F;
            this.line8.X1 = 6.002F;
            this.line8.X2 = 6.75F;
            this.line8.Y1 = 0.505F;
            this.line8.Y2 = 0.5050001F;
            // 
            // label8
            // 
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 0.011F;
            this.label8.Name = "label8";
            this.label8.Style = "background-color: White; font-family: Times New Roman; font-weight: bold";
            this.label8.Text = "Center : ";
            this.label8.Top = 0.03F;
            this.label8.Width = 0.599F;
            // 
            // txtCenterName1
            // 
            this.txtCenterName1.DataField = "CenterName";
            this.txtCenterName1.Height = 0.2F;
            this.txtCenterName1.Left = 0.549F;
            this.txtCenterName1.Name = "txtCenterName1";
            this.txtCenterName1.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold";
            this.txtCenterName1.Text = "txtCenterName1";
            this.txtCenterName1.Top = 0.03F;
            this.txtCenterName1.Width = 3.406F;
            // 
            // line10
            // 
            this.line10.Height = 0F;
            this.line10.Left = 8.454F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0.505F;
            this.line10.Width = 0.6270018F;
            this.line10.X1 = 8.454F;
            this.line10.X2 = 9.081002F;
            this.line10.Y1 = 0.505F;
            this.line10.Y2 = 0.505F;
            // 
            // line11
            // 
            this.line11.Height = 0F;
            this.line11.Left = 9.208F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.505F;
            this.line11.Width = 0.7040014F;
            this.line11.X1 = 9.208F;
            this.line11.X2 = 9.912002F;
            this.line11.Y1 = 0.505F;
            this.line11.Y2 = 0.505F;
            // 
            // lblCurrentYearAverage
            // 
            this.lblCurrentYearAverage.Height = 0.468F;
            this.lblCurrentYearAverage.HyperLink = null;
            this.lblCurrentYearAverage.Left = 9.228001F;
            this.lblCurrentYearAverage.Name = "lblCurrentYearAverage";
            this.lblCurrentYearAverage.Style = "font-family: Times New Roman; font-weight: bold; text-align: center; vertical-al" +
    "ign: bottom";
            this.lblCurrentYearAverage.Text = "Book\r\nAverage";
            this.lblCurrentYearAverage.Top = 0.03300003F;
            this.lblCurrentYearAverage.Width = 0.6339989F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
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
            // LeagueBowlerByCenterReport
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.25F;
            this.PageSettings.Margins.Left = 0.25F;
            this.PageSettings.Margins.Right = 0.25F;
            this.PageSettings.Margins.Top = 0.25F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; c" +
                        "olor: Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: " +
                        "italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.LeagueBowlerByCenterReport_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerFullName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerCityState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEveningPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersoneID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurrentYearAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        
        #endregion

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        /// <summary>
        /// Passed to LoadFooter at report start with a height of 0.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        /// <summary>
        /// Breaks on each change of CenterID and is kept together with its first detail row, so a
        /// center caption is never left alone at a page bottom.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        /// <summary>
        /// Has zero height; its NewPage setting is chosen at report start to optionally put each
        /// center on its own page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelName;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        /// <summary>
        /// Passed to LoadHeader at report start.
        /// </summary>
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
        /// <summary>
        /// Bound to the CenterName column and shown beside the "Center : " caption.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCenterName1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBowlerFullName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBowlerNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBowlerAddress;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBowlerCityState;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZip;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEveningPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAge;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonGender;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAverage;
        /// <summary>
        /// Bound to PersonID but hidden and only 0.03 inches wide.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersoneID;
        /// <summary>
        /// Designer text reads "Book" and "Average"; at report start it gains the average year
        /// range as a first line.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label lblCurrentYearAverage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHand;
    }
}
