namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad
{
    public partial class BowlerLaneAssignmentsWorksheetSubR
    {
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghData;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfData;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxLanes;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxEntryNum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxHcapDiv;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxScratchDiv;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxLaneAssignmentRequest;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line24;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghLine;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfLine;
        private GrapeCity.ActiveReports.SectionReportModel.Line line13;
        private GrapeCity.ActiveReports.SectionReportModel.Line line12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxEntryContactL1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxEntryContactL2;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine1;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine11;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine12;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine13;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine14;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextEventSquad;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine5;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine6;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine2;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine4;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine7;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subReportLineups;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine3;

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BowlerLaneAssignmentsWorksheetSubR));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxLanes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxEntryNum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxHcapDiv = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxScratchDiv = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxLaneAssignmentRequest = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxEntryContactL1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxEntryContactL2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.subReportLineups = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.ghData = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine11 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine12 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine13 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine14 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.richTextEventSquad = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.crossSectionLine3 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine5 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine6 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine4 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine7 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.gfData = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.line24 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.ghLine = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.gfLine = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLanes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntryNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHcapDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxScratchDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLaneAssignmentRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntryContactL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntryContactL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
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
            this.textBoxLanes,
            this.textBoxEntryNum,
            this.textBoxHcapDiv,
            this.textBoxScratchDiv,
            this.textBoxLaneAssignmentRequest,
            this.textBoxEntryContactL1,
            this.textBoxEntryContactL2,
            this.subReportLineups});
            this.detail.Height = 0.4032499F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format_1);
            // 
            // textBoxLanes
            // 
            this.textBoxLanes.DataField = "Lane";
            this.textBoxLanes.Height = 0.391F;
            this.textBoxLanes.Left = 0F;
            this.textBoxLanes.Name = "textBoxLanes";
            this.textBoxLanes.Style = "font-size: 9pt; text-align: center";
            this.textBoxLanes.Text = "Lanes";
            this.textBoxLanes.Top = 0F;
            this.textBoxLanes.Width = 0.434F;
            // 
            // textBoxEntryNum
            // 
            this.textBoxEntryNum.DataField = "EntryNumber";
            this.textBoxEntryNum.Height = 0.391F;
            this.textBoxEntryNum.Left = 0.434F;
            this.textBoxEntryNum.Name = "textBoxEntryNum";
            this.textBoxEntryNum.Style = "font-size: 9pt; text-align: center";
            this.textBoxEntryNum.Text = "EntryNumber";
            this.textBoxEntryNum.Top = 0F;
            this.textBoxEntryNum.Width = 0.4069999F;
            // 
            // textBoxHcapDiv
            // 
            this.textBoxHcapDiv.DataField = "HandicappedChoiceNumber";
            this.textBoxHcapDiv.Height = 0.391F;
            this.textBoxHcapDiv.Left = 5.086F;
            this.textBoxHcapDiv.Name = "textBoxHcapDiv";
            this.textBoxHcapDiv.Style = "font-size: 9pt; text-align: center";
            this.textBoxHcapDiv.Text = "HcapDiv";
            this.textBoxHcapDiv.Top = 0F;
            this.textBoxHcapDiv.Width = 0.4189996F;
            // 
            // textBoxScratchDiv
            // 
            this.textBoxScratchDiv.DataField = "ScratchChoiceNumber";
            this.textBoxScratchDiv.Height = 0.391F;
            this.textBoxScratchDiv.Left = 5.505F;
            this.textBoxScratchDiv.Name = "textBoxScratchDiv";
            this.textBoxScratchDiv.Style = "font-size: 9pt; text-align: center";
            this.textBoxScratchDiv.Text = "ScratchDiv";
            this.textBoxScratchDiv.Top = 0F;
            this.textBoxScratchDiv.Width = 0.5729999F;
            // 
            // textBoxLaneAssignmentRequest
            // 
            this.textBoxLaneAssignmentRequest.DataField = "LaneAssignmentRequest";
            this.textBoxLaneAssignmentRequest.Height = 0.391F;
            this.textBoxLaneAssignmentRequest.Left = 6.128F;
            this.textBoxLaneAssignmentRequest.Name = "textBoxLaneAssignmentRequest";
            this.textBoxLaneAssignmentRequest.Style = "font-size: 9pt";
            this.textBoxLaneAssignmentRequest.Text = "LaneAssignmentRequest";
            this.textBoxLaneAssignmentRequest.Top = 0F;
            this.textBoxLaneAssignmentRequest.Width = 1.352001F;
            // 
            // textBoxEntryContactL1
            // 
            this.textBoxEntryContactL1.DataField = "EntryContactTextL1";
            this.textBoxEntryContactL1.Height = 0.19F;
            this.textBoxEntryContactL1.Left = 0.8560001F;
            this.textBoxEntryContactL1.Name = "textBoxEntryContactL1";
            this.textBoxEntryContactL1.Style = "font-size: 9pt; white-space: nowrap; ddo-char-set: 0; ddo-wrap-mode: nowrap";
            this.textBoxEntryContactL1.Text = "textBoxEntryContactL1";
            this.textBoxEntryContactL1.Top = 0.012F;
            this.textBoxEntryContactL1.Width = 1.44F;
            // 
            // textBoxEntryContactL2
            // 
            this.textBoxEntryContactL2.DataField = "EntryContactTextL2";
            this.textBoxEntryContactL2.Height = 0.19F;
            this.textBoxEntryContactL2.Left = 0.8580002F;
            this.textBoxEntryContactL2.Name = "textBoxEntryContactL2";
            this.textBoxEntryContactL2.Style = "font-size: 9pt; white-space: inherit; ddo-char-set: 0; ddo-wrap-mode: char-wrap";
            this.textBoxEntryContactL2.Text = "textBoxEntryContactL2";
            this.textBoxEntryContactL2.Top = 0.186F;
            this.textBoxEntryContactL2.Width = 1.44F;
            // 
            // subReportLineups
            // 
            this.subReportLineups.CloseBorder = false;
            this.subReportLineups.Height = 0.348F;
            this.subReportLineups.Left = 2.341F;
            this.subReportLineups.Name = "subReportLineups";
            this.subReportLineups.Report = null;
            this.subReportLineups.ReportName = "subReportLineups";
            this.subReportLineups.Top = 0.029F;
            this.subReportLineups.Width = 2.74F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // ghData
            // 
            this.ghData.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.label6,
            this.label7,
            this.label8,
            this.label9,
            this.label10,
            this.line1,
            this.line2,
            this.line3,
            this.line4,
            this.line5,
            this.line6,
            this.line7,
            this.line8,
            this.line9,
            this.line13,
            this.crossSectionLine1,
            this.crossSectionLine11,
            this.crossSectionLine12,
            this.crossSectionLine13,
            this.crossSectionLine14,
            this.richTextEventSquad,
            this.crossSectionLine3,
            this.crossSectionLine5,
            this.crossSectionLine6,
            this.crossSectionLine2,
            this.crossSectionLine4,
            this.crossSectionLine7});
            this.ghData.Height = 0.7430556F;
            this.ghData.Name = "ghData";
            this.ghData.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            this.ghData.Format += new System.EventHandler(this.ghData_Format);
            // 
            // shape1
            // 
            this.shape1.Height = 0.3990001F;
            this.shape1.Left = 0F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.shape1.Top = 0.33F;
            this.shape1.Width = 7.48F;
            // 
            // label1
            // 
            this.label1.Height = 0.19F;
            this.label1.HyperLink = null;
            this.label1.Left = 2.842171E-14F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9pt; font-weight: bold; text-align: center";
            this.label1.Text = "Lanes";
            this.label1.Top = 0.455F;
            this.label1.Width = 0.434F;
            // 
            // label2
            // 
            this.label2.Height = 0.305F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.434F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9pt; font-weight: bold; text-align: center";
            this.label2.Text = "Entry \r\nNum";
            this.label2.Top = 0.34F;
            this.label2.Width = 0.4069999F;
            // 
            // label3
            // 
            this.label3.Height = 0.305F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.899F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9pt; font-weight: bold; text-align: left; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.label3.Text = "Entry Contact\r\n[Team Name]";
            this.label3.Top = 0.34F;
            this.label3.Width = 1.401F;
            // 
            // label4
            // 
            this.label4.Height = 0.19F;
            this.label4.HyperLink = null;
            this.label4.Left = 2.354F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9pt; font-weight: bold";
            this.label4.Text = "Lineup";
            this.label4.Top = 0.455F;
            this.label4.Width = 1.523F;
            // 
            // label5
            // 
            this.label5.Height = 0.19F;
            this.label5.HyperLink = null;
            this.label5.Left = 3.877F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 9pt; font-weight: bold; text-align: center";
            this.label5.Text = "Age";
            this.label5.Top = 0.455F;
            this.label5.Width = 0.371F;
            // 
            // label6
            // 
            this.label6.Height = 0.305F;
            this.label6.HyperLink = null;
            this.label6.Left = 6.108F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 9pt; font-weight: bold; text-align: center; vertical-align: bottom; ddo-font-vertical: none";
            this.label6.Text = "Lane Assignment Request";
            this.label6.Top = 0.343F;
            this.label6.Width = 1.352F;
            // 
            // label7
            // 
            this.label7.Height = 0.19F;
            this.label7.HyperLink = null;
            this.label7.Left = 4.248F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 9pt; font-weight: bold; text-align: center";
            this.label7.Text = "Gndr";
            this.label7.Top = 0.455F;
            this.label7.Width = 0.34F;
            // 
            // label8
            // 
            this.label8.Height = 0.19F;
            this.label8.HyperLink = null;
            this.label8.Left = 4.588F;
            this.label8.Name = "label8";
            this.label8.Style = "font-size: 9pt; font-weight: bold; text-align: center";
            this.label8.Text = "Avg";
            this.label8.Top = 0.458F;
            this.label8.Width = 0.4980001F;
            // 
            // label9
            // 
            this.label9.Height = 0.305F;
            this.label9.HyperLink = null;
            this.label9.Left = 5.086F;
            this.label9.Name = "label9";
            this.label9.Style = "font-size: 9pt; font-weight: bold; text-align: center";
            this.label9.Text = "Hcap\r\nDiv";
            this.label9.Top = 0.35F;
            this.label9.Width = 0.4189997F;
            // 
            // label10
            // 
            this.label10.Height = 0.305F;
            this.label10.HyperLink = null;
            this.label10.Left = 5.505F;
            this.label10.Name = "label10";
            this.label10.Style = "font-size: 9pt; font-weight: bold; text-align: center";
            this.label10.Text = "Scratch\r\nDiv";
            this.label10.Top = 0.35F;
            this.label10.Width = 0.5729985F;
            // 
            // line1
            // 
            this.line1.Height = 0.3919998F;
            this.line1.Left = 0.434F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.33F;
            this.line1.Width = 2.086163E-07F;
            this.line1.X1 = 0.4340002F;
            this.line1.X2 = 0.434F;
            this.line1.Y1 = 0.33F;
            this.line1.Y2 = 0.7219998F;
            // 
            // line2
            // 
            this.line2.Height = 0.3919998F;
            this.line2.Left = 0.841F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.33F;
            this.line2.Width = 2.980232E-07F;
            this.line2.X1 = 0.8410003F;
            this.line2.X2 = 0.841F;
            this.line2.Y1 = 0.33F;
            this.line2.Y2 = 0.7219998F;
            // 
            // line3
            // 
            this.line3.Height = 0.3919998F;
            this.line3.Left = 2.3F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.33F;
            this.line3.Width = 0F;
            this.line3.X1 = 2.3F;
            this.line3.X2 = 2.3F;
            this.line3.Y1 = 0.33F;
            this.line3.Y2 = 0.7219998F;
            // 
            // line4
            // 
            this.line4.Height = 0.3919998F;
            this.line4.Left = 3.877F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.33F;
            this.line4.Width = 0F;
            this.line4.X1 = 3.877F;
            this.line4.X2 = 3.877F;
            this.line4.Y1 = 0.33F;
            this.line4.Y2 = 0.7219998F;
            // 
            // line5
            // 
            this.line5.Height = 0.3919998F;
            this.line5.Left = 4.248F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.33F;
            this.line5.Width = 0F;
            this.line5.X1 = 4.248F;
            this.line5.X2 = 4.248F;
            this.line5.Y1 = 0.33F;
            this.line5.Y2 = 0.7219998F;
            // 
            // line6
            // 
            this.line6.Height = 0.3919998F;
            this.line6.Left = 4.588F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.33F;
            this.line6.Width = 0F;
            this.line6.X1 = 4.588F;
            this.line6.X2 = 4.588F;
            this.line6.Y1 = 0.33F;
            this.line6.Y2 = 0.7219998F;
            // 
            // line7
            // 
            this.line7.Height = 0.3919998F;
            this.line7.Left = 5.086F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.33F;
            this.line7.Width = 0F;
            this.line7.X1 = 5.086F;
            this.line7.X2 = 5.086F;
            this.line7.Y1 = 0.33F;
            this.line7.Y2 = 0.7219998F;
            // 
            // line8
            // 
            this.line8.Height = 0.3919998F;
            this.line8.Left = 5.505F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.33F;
            this.line8.Width = 0F;
            this.line8.X1 = 5.505F;
            this.line8.X2 = 5.505F;
            this.line8.Y1 = 0.33F;
            this.line8.Y2 = 0.7219998F;
            // 
            // line9
            // 
            this.line9.Height = 0.3919998F;
            this.line9.Left = 6.078F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.33F;
            this.line9.Width = 0F;
            this.line9.X1 = 6.078F;
            this.line9.X2 = 6.078F;
            this.line9.Y1 = 0.33F;
            this.line9.Y2 = 0.7219998F;
            // 
            // line13
            // 
            this.line13.Height = 0.3519998F;
            this.line13.Left = 7.48F;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 0.33F;
            this.line13.Width = 0F;
            this.line13.X1 = 7.48F;
            this.line13.X2 = 7.48F;
            this.line13.Y1 = 0.33F;
            this.line13.Y2 = 0.6819998F;
            // 
            // crossSectionLine1
            // 
            this.crossSectionLine1.Bottom = 9.965152E-08F;
            this.crossSectionLine1.Left = 0.844F;
            this.crossSectionLine1.LineWeight = 1F;
            this.crossSectionLine1.Name = "crossSectionLine1";
            this.crossSectionLine1.Top = 0.7395828F;
            // 
            // crossSectionLine11
            // 
            this.crossSectionLine11.Bottom = 0F;
            this.crossSectionLine11.Left = 2.304F;
            this.crossSectionLine11.LineWeight = 1F;
            this.crossSectionLine11.Name = "crossSectionLine11";
            this.crossSectionLine11.Top = 0.7395824F;
            // 
            // crossSectionLine12
            // 
            this.crossSectionLine12.Bottom = 1.024455E-08F;
            this.crossSectionLine12.Left = 3.874F;
            this.crossSectionLine12.LineWeight = 1.5F;
            this.crossSectionLine12.Name = "crossSectionLine12";
            this.crossSectionLine12.Top = 0.7395818F;
            // 
            // crossSectionLine13
            // 
            this.crossSectionLine13.Bottom = 0F;
            this.crossSectionLine13.Left = 4.254F;
            this.crossSectionLine13.LineWeight = 1.5F;
            this.crossSectionLine13.Name = "crossSectionLine13";
            this.crossSectionLine13.Top = 0.7395818F;
            // 
            // crossSectionLine14
            // 
            this.crossSectionLine14.Bottom = 5.960464E-08F;
            this.crossSectionLine14.Left = 4.584F;
            this.crossSectionLine14.LineWeight = 1.5F;
            this.crossSectionLine14.Name = "crossSectionLine14";
            this.crossSectionLine14.Top = 0.7395819F;
            // 
            // richTextEventSquad
            // 
            this.richTextEventSquad.AutoReplaceFields = true;
            this.richTextEventSquad.BackColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.richTextEventSquad.DataField = "SquadID";
            this.richTextEventSquad.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextEventSquad.Height = 0.262F;
            this.richTextEventSquad.Left = 0.021F;
            this.richTextEventSquad.Name = "richTextEventSquad";
            this.richTextEventSquad.RTF = resources.GetString("richTextEventSquad.RTF");
            this.richTextEventSquad.Top = 0.02F;
            this.richTextEventSquad.Width = 7.45F;
            // 
            // crossSectionLine3
            // 
            this.crossSectionLine3.Bottom = 1.192093E-07F;
            this.crossSectionLine3.Left = 7.474F;
            this.crossSectionLine3.LineWeight = 1F;
            this.crossSectionLine3.Name = "crossSectionLine3";
            this.crossSectionLine3.Top = 0.7395828F;
            // 
            // crossSectionLine5
            // 
            this.crossSectionLine5.Bottom = 2.384186E-07F;
            this.crossSectionLine5.Left = 6.084F;
            this.crossSectionLine5.LineWeight = 1F;
            this.crossSectionLine5.Name = "crossSectionLine5";
            this.crossSectionLine5.Top = 0.7395828F;
            // 
            // crossSectionLine6
            // 
            this.crossSectionLine6.Bottom = 2.384186E-07F;
            this.crossSectionLine6.Left = 5.514F;
            this.crossSectionLine6.LineWeight = 1F;
            this.crossSectionLine6.Name = "crossSectionLine6";
            this.crossSectionLine6.Top = 0.7395828F;
            // 
            // crossSectionLine2
            // 
            this.crossSectionLine2.Bottom = 2.384186E-07F;
            this.crossSectionLine2.Left = 0.434F;
            this.crossSectionLine2.LineWeight = 1F;
            this.crossSectionLine2.Name = "crossSectionLine2";
            this.crossSectionLine2.Top = 0.7395828F;
            // 
            // crossSectionLine4
            // 
            this.crossSectionLine4.Bottom = 3.576279E-07F;
            this.crossSectionLine4.Left = 0.004000001F;
            this.crossSectionLine4.LineWeight = 1F;
            this.crossSectionLine4.Name = "crossSectionLine4";
            this.crossSectionLine4.Top = 0.7395828F;
            // 
            // crossSectionLine7
            // 
            this.crossSectionLine7.Bottom = 3.576279E-07F;
            this.crossSectionLine7.Left = 5.094F;
            this.crossSectionLine7.LineWeight = 1F;
            this.crossSectionLine7.Name = "crossSectionLine7";
            this.crossSectionLine7.Top = 0.7395828F;
            // 
            // gfData
            // 
            this.gfData.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line24});
            this.gfData.Height = 0F;
            this.gfData.Name = "gfData";
            // 
            // line24
            // 
            this.line24.Height = 0.06600001F;
            this.line24.Left = 10.5F;
            this.line24.LineWeight = 1F;
            this.line24.Name = "line24";
            this.line24.Top = 0F;
            this.line24.Width = 0F;
            this.line24.X1 = 10.5F;
            this.line24.X2 = 10.5F;
            this.line24.Y1 = 0F;
            this.line24.Y2 = 0.06600001F;
            // 
            // ghLine
            // 
            this.ghLine.DataField = "RowNumber";
            this.ghLine.Height = 0F;
            this.ghLine.Name = "ghLine";
            // 
            // gfLine
            // 
            this.gfLine.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line12});
            this.gfLine.Height = 0F;
            this.gfLine.Name = "gfLine";
            // 
            // line12
            // 
            this.line12.Height = 0F;
            this.line12.Left = 0F;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 0F;
            this.line12.Width = 7.479997F;
            this.line12.X1 = 0F;
            this.line12.X2 = 7.479997F;
            this.line12.Y1 = 0F;
            this.line12.Y2 = 0F;
            // 
            // BowlerLaneAssignmentsWorksheetSubR
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.ghData);
            this.Sections.Add(this.ghLine);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfLine);
            this.Sections.Add(this.gfData);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLanes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntryNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHcapDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxScratchDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLaneAssignmentRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntryContactL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntryContactL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
