namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.RecapSheets.SixGameStock
{
    /// <summary>
    /// Summary description for SixGameLinkedEventSubReport.
    /// </summary>
    partial class SixGameLinkedEventSubReport
    {
        #region ActiveReport Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelEntry;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelLane;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelDate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxEntry;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxLane;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDate;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelRecapSheetNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAverage;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelHdcp;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelBNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelName;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelGameOne;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelGameThree;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelGameTwo;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTime;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSquad;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelDivision;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTotalScore;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTime;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSquad;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDivision;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTotalScore;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxHomeCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxRecapSheetNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTournamentName;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelGameFour;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelGameFive;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelGameSix;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamType;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeam;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxOne;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTwo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxThree;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxFour;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxFive;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxGameSix;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxBNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAverage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxHdcp;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesTotalHdcp;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesGrandTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSinglesTotalHdcp;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textSinglesBoxGrandTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesPlayer;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesPlayerSignature;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesScorer;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesScorerSignature;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SixGameLinkedEventSubReport));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxOne = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTwo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxThree = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxFour = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxFive = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxGameSix = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxBNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxHdcp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.textBoxHomeCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTeamName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            this.labelEntry = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelLane = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelDate = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxEntry = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxLane = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelRecapSheetNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelAverage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelHdcp = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelBNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelGameOne = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelGameThree = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelGameTwo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTime = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelSquad = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelDivision = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTotalScore = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxTime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxSquad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDivision = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTotalScore = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxRecapSheetNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTournamentName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelGameFour = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelGameFive = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelGameSix = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTeamType = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTeam = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.labelSinglesTotalHdcp = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelSinglesGrandTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxSinglesTotalHdcp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textSinglesBoxGrandTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelSinglesPlayer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelSinglesPlayerSignature = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelSinglesScorer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelSinglesScorerSignature = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGameSix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHdcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHomeCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelRecapSheetNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelHdcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSquad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSquad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRecapSheetNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTournamentName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameFour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameFive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameSix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesTotalHdcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesGrandTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSinglesTotalHdcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSinglesBoxGrandTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesPlayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesPlayerSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesScorer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesScorerSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxOne,
            this.textBoxTwo,
            this.textBoxThree,
            this.textBoxFour,
            this.textBoxFive,
            this.textBoxGameSix,
            this.textBoxTotal,
            this.textBoxName,
            this.textBoxBNumber,
            this.textBoxAverage,
            this.textBoxHdcp});
            this.detail.Height = 0.3020833F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // textBoxOne
            // 
            this.textBoxOne.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxOne.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxOne.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxOne.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxOne.Height = 0.312F;
            this.textBoxOne.Left = 3.562F;
            this.textBoxOne.Name = "textBoxOne";
            this.textBoxOne.Style = "text-align: center; vertical-align: bottom";
            this.textBoxOne.Text = null;
            this.textBoxOne.Top = 0F;
            this.textBoxOne.Width = 0.5620003F;
            // 
            // textBoxTwo
            // 
            this.textBoxTwo.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTwo.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTwo.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTwo.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTwo.Height = 0.312F;
            this.textBoxTwo.Left = 4.125F;
            this.textBoxTwo.Name = "textBoxTwo";
            this.textBoxTwo.Style = "text-align: center; vertical-align: bottom";
            this.textBoxTwo.Text = null;
            this.textBoxTwo.Top = 0F;
            this.textBoxTwo.Width = 0.5599995F;
            // 
            // textBoxThree
            // 
            this.textBoxThree.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxThree.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxThree.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxThree.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxThree.Height = 0.312F;
            this.textBoxThree.Left = 4.686F;
            this.textBoxThree.Name = "textBoxThree";
            this.textBoxThree.Style = "text-align: center; vertical-align: bottom";
            this.textBoxThree.Text = null;
            this.textBoxThree.Top = 0F;
            this.textBoxThree.Width = 0.5609999F;
            // 
            // textBoxFour
            // 
            this.textBoxFour.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxFour.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxFour.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxFour.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxFour.Height = 0.312F;
            this.textBoxFour.Left = 5.25F;
            this.textBoxFour.Name = "textBoxFour";
            this.textBoxFour.Style = "text-align: center; text-justify: auto; vertical-align: bottom";
            this.textBoxFour.Text = null;
            this.textBoxFour.Top = 0F;
            this.textBoxFour.Width = 0.5599998F;
            // 
            // textBoxFive
            // 
            this.textBoxFive.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxFive.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxFive.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxFive.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxFive.Height = 0.312F;
            this.textBoxFive.Left = 5.813001F;
            this.textBoxFive.Name = "textBoxFive";
            this.textBoxFive.Style = "text-align: center; vertical-align: bottom";
            this.textBoxFive.Text = null;
            this.textBoxFive.Top = 0F;
            this.textBoxFive.Width = 0.5579996F;
            // 
            // textBoxGameSix
            // 
            this.textBoxGameSix.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameSix.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameSix.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameSix.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameSix.Height = 0.312F;
            this.textBoxGameSix.Left = 6.375F;
            this.textBoxGameSix.Name = "textBoxGameSix";
            this.textBoxGameSix.Style = "text-align: center; vertical-align: bottom";
            this.textBoxGameSix.Text = null;
            this.textBoxGameSix.Top = 0F;
            this.textBoxGameSix.Width = 0.5579996F;
            // 
            // textBoxTotal
            // 
            this.textBoxTotal.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotal.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotal.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotal.Height = 0.312F;
            this.textBoxTotal.Left = 6.937002F;
            this.textBoxTotal.Name = "textBoxTotal";
            this.textBoxTotal.Style = "text-align: center; vertical-align: bottom";
            this.textBoxTotal.Text = null;
            this.textBoxTotal.Top = 0F;
            this.textBoxTotal.Width = 0.5629993F;
            // 
            // textBoxName
            // 
            this.textBoxName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxName.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxName.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxName.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxName.DataField = "PersonName";
            this.textBoxName.Height = 0.312F;
            this.textBoxName.Left = 1.499001F;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Style = "text-align: left; vertical-align: middle";
            this.textBoxName.Text = "textBoxName";
            this.textBoxName.Top = 0F;
            this.textBoxName.Width = 2.062F;
            // 
            // textBoxBNumber
            // 
            this.textBoxBNumber.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxBNumber.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxBNumber.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxBNumber.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxBNumber.DataField = "LineupOrder";
            this.textBoxBNumber.Height = 0.312F;
            this.textBoxBNumber.Left = 1.186001F;
            this.textBoxBNumber.Name = "textBoxBNumber";
            this.textBoxBNumber.Style = "text-align: center; vertical-align: middle";
            this.textBoxBNumber.Text = "textBoxBNumber";
            this.textBoxBNumber.Top = 0F;
            this.textBoxBNumber.Width = 0.3130001F;
            // 
            // textBoxAverage
            // 
            this.textBoxAverage.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxAverage.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxAverage.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxAverage.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxAverage.DataField = "EnteringAverage";
            this.textBoxAverage.Height = 0.312F;
            this.textBoxAverage.Left = 0.1240008F;
            this.textBoxAverage.Name = "textBoxAverage";
            this.textBoxAverage.Style = "text-align: center; vertical-align: middle";
            this.textBoxAverage.Text = "textBoxAverage";
            this.textBoxAverage.Top = 0F;
            this.textBoxAverage.Width = 0.6250001F;
            // 
            // textBoxHdcp
            // 
            this.textBoxHdcp.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxHdcp.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxHdcp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxHdcp.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxHdcp.DataField = "Handicap";
            this.textBoxHdcp.Height = 0.312F;
            this.textBoxHdcp.Left = 0.7490008F;
            this.textBoxHdcp.Name = "textBoxHdcp";
            this.textBoxHdcp.Style = "text-align: center; vertical-align: middle";
            this.textBoxHdcp.Text = "textBoxHdcp";
            this.textBoxHdcp.Top = 0F;
            this.textBoxHdcp.Width = 0.437F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxHomeCity,
            this.textBoxTeamName,
            this.crossSectionBox1,
            this.labelEntry,
            this.labelLane,
            this.labelDate,
            this.textBoxEntry,
            this.textBoxLane,
            this.textBoxDate,
            this.labelRecapSheetNumber,
            this.labelAverage,
            this.labelHdcp,
            this.labelBNumber,
            this.labelName,
            this.labelGameOne,
            this.labelGameThree,
            this.labelGameTwo,
            this.labelTotal,
            this.labelTime,
            this.labelSquad,
            this.labelDivision,
            this.labelTotalScore,
            this.textBoxTime,
            this.textBoxSquad,
            this.textBoxDivision,
            this.textBoxTotalScore,
            this.textBoxRecapSheetNumber,
            this.textBoxTournamentName,
            this.labelGameFour,
            this.labelGameFive,
            this.labelGameSix,
            this.labelTeamType,
            this.labelTeam});
            this.groupHeader1.DataField = "TeamID";
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.groupHeader1.Height = 1.125F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // textBoxHomeCity
            // 
            this.textBoxHomeCity.DataField = "EntryContactCityState";
            this.textBoxHomeCity.Height = 0.219F;
            this.textBoxHomeCity.Left = 3.875F;
            this.textBoxHomeCity.Name = "textBoxHomeCity";
            this.textBoxHomeCity.Style = "text-align: left; vertical-align: middle";
            this.textBoxHomeCity.Text = "textBoxEntry";
            this.textBoxHomeCity.Top = 0.7180001F;
            this.textBoxHomeCity.Width = 3.625F;
            // 
            // textBoxTeamName
            // 
            this.textBoxTeamName.DataField = "TeamName";
            this.textBoxTeamName.Height = 0.219F;
            this.textBoxTeamName.Left = 0.625F;
            this.textBoxTeamName.Name = "textBoxTeamName";
            this.textBoxTeamName.Style = "text-align: left; vertical-align: middle";
            this.textBoxTeamName.Text = "textBoxTeamName";
            this.textBoxTeamName.Top = 0.7180001F;
            this.textBoxTeamName.Visible = false;
            this.textBoxTeamName.Width = 3.25F;
            // 
            // crossSectionBox1
            // 
            this.crossSectionBox1.Bottom = 0F;
            this.crossSectionBox1.Left = 0.1245F;
            this.crossSectionBox1.LineWeight = 1F;
            this.crossSectionBox1.Name = "crossSectionBox1";
            this.crossSectionBox1.Radius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.crossSectionBox1.Right = 7.5F;
            this.crossSectionBox1.Top = 0F;
            // 
            // labelEntry
            // 
            this.labelEntry.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelEntry.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelEntry.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelEntry.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelEntry.Height = 0.218F;
            this.labelEntry.HyperLink = null;
            this.labelEntry.Left = 0.125F;
            this.labelEntry.Name = "labelEntry";
            this.labelEntry.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelEntry.Text = "Entry";
            this.labelEntry.Top = 0F;
            this.labelEntry.Width = 0.75F;
            // 
            // labelLane
            // 
            this.labelLane.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelLane.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelLane.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelLane.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelLane.Height = 0.218F;
            this.labelLane.HyperLink = null;
            this.labelLane.Left = 0.875F;
            this.labelLane.Name = "labelLane";
            this.labelLane.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelLane.Text = "Lane";
            this.labelLane.Top = 0F;
            this.labelLane.Width = 0.687F;
            // 
            // labelDate
            // 
            this.labelDate.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDate.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDate.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDate.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDate.Height = 0.218F;
            this.labelDate.HyperLink = null;
            this.labelDate.Left = 1.562F;
            this.labelDate.Name = "labelDate";
            this.labelDate.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelDate.Text = "Date";
            this.labelDate.Top = 0F;
            this.labelDate.Width = 0.937F;
            // 
            // textBoxEntry
            // 
            this.textBoxEntry.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxEntry.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxEntry.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxEntry.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxEntry.DataField = "EntryNumber";
            this.textBoxEntry.Height = 0.282F;
            this.textBoxEntry.Left = 0.125F;
            this.textBoxEntry.Name = "textBoxEntry";
            this.textBoxEntry.Style = "text-align: center; vertical-align: bottom; white-space: nowrap; ddo-wrap-mode: " +
    "nowrap";
            this.textBoxEntry.Text = "textBoxEntry";
            this.textBoxEntry.Top = 0.218F;
            this.textBoxEntry.Width = 0.75F;
            // 
            // textBoxLane
            // 
            this.textBoxLane.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxLane.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxLane.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxLane.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxLane.DataField = "Lane";
            this.textBoxLane.Height = 0.282F;
            this.textBoxLane.Left = 0.875F;
            this.textBoxLane.Name = "textBoxLane";
            this.textBoxLane.Style = "text-align: center; vertical-align: bottom; white-space: nowrap; ddo-wrap-mode: " +
    "nowrap";
            this.textBoxLane.Text = "textBoxLane";
            this.textBoxLane.Top = 0.218F;
            this.textBoxLane.Width = 0.687F;
            // 
            // textBoxDate
            // 
            this.textBoxDate.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDate.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDate.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDate.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDate.DataField = "SquadDateTime";
            this.textBoxDate.Height = 0.282F;
            this.textBoxDate.Left = 1.562F;
            this.textBoxDate.Name = "textBoxDate";
            this.textBoxDate.OutputFormat = resources.GetString("textBoxDate.OutputFormat");
            this.textBoxDate.Style = "text-align: center; vertical-align: bottom; white-space: nowrap; ddo-wrap-mode: " +
    "nowrap";
            this.textBoxDate.Text = "textBoxDate";
            this.textBoxDate.Top = 0.218F;
            this.textBoxDate.Width = 0.938F;
            // 
            // labelRecapSheetNumber
            // 
            this.labelRecapSheetNumber.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelRecapSheetNumber.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelRecapSheetNumber.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelRecapSheetNumber.Height = 0.2180001F;
            this.labelRecapSheetNumber.HyperLink = null;
            this.labelRecapSheetNumber.Left = 0.125F;
            this.labelRecapSheetNumber.Name = "labelRecapSheetNumber";
            this.labelRecapSheetNumber.Style = "font-weight: bold; vertical-align: bottom";
            this.labelRecapSheetNumber.Text = "Recap sheet number:";
            this.labelRecapSheetNumber.Top = 0.5F;
            this.labelRecapSheetNumber.Width = 1.499F;
            // 
            // labelAverage
            // 
            this.labelAverage.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelAverage.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelAverage.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelAverage.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelAverage.Height = 0.229F;
            this.labelAverage.HyperLink = null;
            this.labelAverage.Left = 0.125F;
            this.labelAverage.Name = "labelAverage";
            this.labelAverage.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelAverage.Text = "Average";
            this.labelAverage.Top = 0.937F;
            this.labelAverage.Width = 0.6250001F;
            // 
            // labelHdcp
            // 
            this.labelHdcp.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelHdcp.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelHdcp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelHdcp.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelHdcp.Height = 0.229F;
            this.labelHdcp.HyperLink = null;
            this.labelHdcp.Left = 0.75F;
            this.labelHdcp.Name = "labelHdcp";
            this.labelHdcp.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelHdcp.Text = "Hdcp";
            this.labelHdcp.Top = 0.937F;
            this.labelHdcp.Width = 0.4369999F;
            // 
            // labelBNumber
            // 
            this.labelBNumber.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelBNumber.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelBNumber.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelBNumber.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelBNumber.Height = 0.229F;
            this.labelBNumber.HyperLink = null;
            this.labelBNumber.Left = 1.187F;
            this.labelBNumber.Name = "labelBNumber";
            this.labelBNumber.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelBNumber.Text = "B #";
            this.labelBNumber.Top = 0.937F;
            this.labelBNumber.Width = 0.3130001F;
            // 
            // labelName
            // 
            this.labelName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelName.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelName.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelName.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelName.Height = 0.2289167F;
            this.labelName.HyperLink = null;
            this.labelName.Left = 1.5F;
            this.labelName.Name = "labelName";
            this.labelName.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelName.Text = "Name";
            this.labelName.Top = 0.937F;
            this.labelName.Width = 2.062F;
            // 
            // labelGameOne
            // 
            this.labelGameOne.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameOne.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameOne.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameOne.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameOne.Height = 0.229F;
            this.labelGameOne.HyperLink = null;
            this.labelGameOne.Left = 3.562F;
            this.labelGameOne.Name = "labelGameOne";
            this.labelGameOne.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelGameOne.Text = "Game 1";
            this.labelGameOne.Top = 0.937F;
            this.labelGameOne.Width = 0.5620003F;
            // 
            // labelGameThree
            // 
            this.labelGameThree.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameThree.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameThree.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameThree.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameThree.Height = 0.229F;
            this.labelGameThree.HyperLink = null;
            this.labelGameThree.Left = 4.689001F;
            this.labelGameThree.Name = "labelGameThree";
            this.labelGameThree.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelGameThree.Text = "Game 3";
            this.labelGameThree.Top = 0.937F;
            this.labelGameThree.Width = 0.5620003F;
            // 
            // labelGameTwo
            // 
            this.labelGameTwo.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameTwo.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameTwo.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameTwo.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameTwo.Height = 0.229F;
            this.labelGameTwo.HyperLink = null;
            this.labelGameTwo.Left = 4.124001F;
            this.labelGameTwo.Name = "labelGameTwo";
            this.labelGameTwo.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelGameTwo.Text = "Game 2";
            this.labelGameTwo.Top = 0.937F;
            this.labelGameTwo.Width = 0.5609999F;
            // 
            // labelTotal
            // 
            this.labelTotal.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotal.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotal.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotal.Height = 0.229F;
            this.labelTotal.HyperLink = null;
            this.labelTotal.Left = 6.938001F;
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelTotal.Text = "Total";
            this.labelTotal.Top = 0.937F;
            this.labelTotal.Width = 0.5620006F;
            // 
            // labelTime
            // 
            this.labelTime.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTime.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTime.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTime.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTime.Height = 0.218F;
            this.labelTime.HyperLink = null;
            this.labelTime.Left = 2.5F;
            this.labelTime.Name = "labelTime";
            this.labelTime.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelTime.Text = "Time";
            this.labelTime.Top = 0F;
            this.labelTime.Width = 0.937F;
            // 
            // labelSquad
            // 
            this.labelSquad.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSquad.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSquad.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSquad.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSquad.Height = 0.218F;
            this.labelSquad.HyperLink = null;
            this.labelSquad.Left = 3.437F;
            this.labelSquad.Name = "labelSquad";
            this.labelSquad.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelSquad.Text = "Squad";
            this.labelSquad.Top = 0F;
            this.labelSquad.Width = 0.872F;
            // 
            // labelDivision
            // 
            this.labelDivision.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDivision.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDivision.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDivision.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDivision.Height = 0.218F;
            this.labelDivision.HyperLink = null;
            this.labelDivision.Left = 4.312F;
            this.labelDivision.Name = "labelDivision";
            this.labelDivision.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelDivision.Text = "Division";
            this.labelDivision.Top = 0F;
            this.labelDivision.Width = 1.813F;
            // 
            // labelTotalScore
            // 
            this.labelTotalScore.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotalScore.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotalScore.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotalScore.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotalScore.Height = 0.218F;
            this.labelTotalScore.HyperLink = null;
            this.labelTotalScore.Left = 6.125F;
            this.labelTotalScore.Name = "labelTotalScore";
            this.labelTotalScore.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelTotalScore.Text = "Total Score";
            this.labelTotalScore.Top = 0F;
            this.labelTotalScore.Width = 1.375F;
            // 
            // textBoxTime
            // 
            this.textBoxTime.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTime.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTime.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTime.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTime.DataField = "SquadDateTime";
            this.textBoxTime.Height = 0.282F;
            this.textBoxTime.Left = 2.5F;
            this.textBoxTime.Name = "textBoxTime";
            this.textBoxTime.OutputFormat = resources.GetString("textBoxTime.OutputFormat");
            this.textBoxTime.Style = "text-align: center; vertical-align: bottom; white-space: nowrap; ddo-wrap-mode: " +
    "nowrap";
            this.textBoxTime.Text = "textBoxTime";
            this.textBoxTime.Top = 0.218F;
            this.textBoxTime.Width = 0.937F;
            // 
            // textBoxSquad
            // 
            this.textBoxSquad.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSquad.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSquad.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSquad.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSquad.DataField = "SquadNumber";
            this.textBoxSquad.Height = 0.282F;
            this.textBoxSquad.Left = 3.437F;
            this.textBoxSquad.Name = "textBoxSquad";
            this.textBoxSquad.Style = "text-align: center; vertical-align: bottom; white-space: nowrap; ddo-wrap-mode: " +
    "nowrap";
            this.textBoxSquad.Text = "textBoxSquad";
            this.textBoxSquad.Top = 0.218F;
            this.textBoxSquad.Width = 0.872F;
            // 
            // textBoxDivision
            // 
            this.textBoxDivision.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDivision.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDivision.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDivision.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDivision.DataField = "Division";
            this.textBoxDivision.Height = 0.282F;
            this.textBoxDivision.Left = 4.312F;
            this.textBoxDivision.Name = "textBoxDivision";
            this.textBoxDivision.Style = "text-align: left; vertical-align: bottom; white-space: nowrap; ddo-wrap-mode: n" +
    "owrap";
            this.textBoxDivision.Text = "textBoxDivision";
            this.textBoxDivision.Top = 0.218F;
            this.textBoxDivision.Width = 1.813F;
            // 
            // textBoxTotalScore
            // 
            this.textBoxTotalScore.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotalScore.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotalScore.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotalScore.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotalScore.Height = 0.282F;
            this.textBoxTotalScore.Left = 6.125F;
            this.textBoxTotalScore.Name = "textBoxTotalScore";
            this.textBoxTotalScore.Style = "text-align: center; vertical-align: bottom";
            this.textBoxTotalScore.Text = null;
            this.textBoxTotalScore.Top = 0.218F;
            this.textBoxTotalScore.Width = 1.375F;
            // 
            // textBoxRecapSheetNumber
            // 
            this.textBoxRecapSheetNumber.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxRecapSheetNumber.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxRecapSheetNumber.DataField = "RecapSheetNumber";
            this.textBoxRecapSheetNumber.Height = 0.218F;
            this.textBoxRecapSheetNumber.Left = 1.624F;
            this.textBoxRecapSheetNumber.Name = "textBoxRecapSheetNumber";
            this.textBoxRecapSheetNumber.Style = "text-align: left; vertical-align: middle";
            this.textBoxRecapSheetNumber.Text = "textBoxRecapSheetNumber";
            this.textBoxRecapSheetNumber.Top = 0.5F;
            this.textBoxRecapSheetNumber.Width = 0.6259999F;
            // 
            // textBoxTournamentName
            // 
            this.textBoxTournamentName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTournamentName.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTournamentName.DataField = "TournamentName";
            this.textBoxTournamentName.Height = 0.218F;
            this.textBoxTournamentName.Left = 2.25F;
            this.textBoxTournamentName.Name = "textBoxTournamentName";
            this.textBoxTournamentName.Style = "text-align: left; vertical-align: middle";
            this.textBoxTournamentName.Text = "textBoxTournamentName";
            this.textBoxTournamentName.Top = 0.5F;
            this.textBoxTournamentName.Width = 3.875F;
            // 
            // labelGameFour
            // 
            this.labelGameFour.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameFour.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameFour.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameFour.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameFour.Height = 0.229F;
            this.labelGameFour.HyperLink = null;
            this.labelGameFour.Left = 5.252F;
            this.labelGameFour.Name = "labelGameFour";
            this.labelGameFour.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelGameFour.Text = "Game 4";
            this.labelGameFour.Top = 0.937F;
            this.labelGameFour.Width = 0.5620003F;
            // 
            // labelGameFive
            // 
            this.labelGameFive.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameFive.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameFive.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameFive.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameFive.Height = 0.229F;
            this.labelGameFive.HyperLink = null;
            this.labelGameFive.Left = 5.814001F;
            this.labelGameFive.Name = "labelGameFive";
            this.labelGameFive.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelGameFive.Text = "Game 5";
            this.labelGameFive.Top = 0.937F;
            this.labelGameFive.Width = 0.5610003F;
            // 
            // labelGameSix
            // 
            this.labelGameSix.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameSix.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameSix.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameSix.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameSix.Height = 0.229F;
            this.labelGameSix.HyperLink = null;
            this.labelGameSix.Left = 6.376F;
            this.labelGameSix.Name = "labelGameSix";
            this.labelGameSix.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelGameSix.Text = "Game 6";
            this.labelGameSix.Top = 0.937F;
            this.labelGameSix.Width = 0.5619998F;
            // 
            // labelTeamType
            // 
            this.labelTeamType.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeamType.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeamType.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeamType.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeamType.DataField = "EventName";
            this.labelTeamType.Height = 0.218F;
            this.labelTeamType.HyperLink = null;
            this.labelTeamType.Left = 6.125F;
            this.labelTeamType.Name = "labelTeamType";
            this.labelTeamType.Style = "font-weight: bold; text-align: center; vertical-align: middle; white-space: nowr" +
    "ap; ddo-wrap-mode: nowrap";
            this.labelTeamType.Text = "labelTeamType";
            this.labelTeamType.Top = 0.5F;
            this.labelTeamType.Width = 1.375F;
            // 
            // labelTeam
            // 
            this.labelTeam.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeam.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeam.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeam.Height = 0.2189999F;
            this.labelTeam.HyperLink = null;
            this.labelTeam.Left = 0.125F;
            this.labelTeam.Name = "labelTeam";
            this.labelTeam.Style = "font-weight: bold; vertical-align: bottom";
            this.labelTeam.Text = "Team:";
            this.labelTeam.Top = 0.7180002F;
            this.labelTeam.Visible = false;
            this.labelTeam.Width = 0.5F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelSinglesTotalHdcp,
            this.labelSinglesGrandTotal,
            this.textBoxSinglesTotalHdcp,
            this.textSinglesBoxGrandTotal,
            this.labelSinglesPlayer,
            this.labelSinglesPlayerSignature,
            this.labelSinglesScorer,
            this.labelSinglesScorerSignature,
            this.line3});
            this.groupFooter1.Height = 0.9895834F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // labelSinglesTotalHdcp
            // 
            this.labelSinglesTotalHdcp.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSinglesTotalHdcp.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSinglesTotalHdcp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSinglesTotalHdcp.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSinglesTotalHdcp.Height = 0.3750001F;
            this.labelSinglesTotalHdcp.HyperLink = null;
            this.labelSinglesTotalHdcp.Left = 6.376F;
            this.labelSinglesTotalHdcp.Name = "labelSinglesTotalHdcp";
            this.labelSinglesTotalHdcp.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-al" +
    "ign: middle";
            this.labelSinglesTotalHdcp.Text = "Total   Hdcp";
            this.labelSinglesTotalHdcp.Top = 0F;
            this.labelSinglesTotalHdcp.Width = 0.561F;
            // 
            // labelSinglesGrandTotal
            // 
            this.labelSinglesGrandTotal.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSinglesGrandTotal.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSinglesGrandTotal.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSinglesGrandTotal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSinglesGrandTotal.Height = 0.376F;
            this.labelSinglesGrandTotal.HyperLink = null;
            this.labelSinglesGrandTotal.Left = 6.376F;
            this.labelSinglesGrandTotal.Name = "labelSinglesGrandTotal";
            this.labelSinglesGrandTotal.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-al" +
    "ign: middle";
            this.labelSinglesGrandTotal.Text = "Grand Total";
            this.labelSinglesGrandTotal.Top = 0.375F;
            this.labelSinglesGrandTotal.Width = 0.561F;
            // 
            // textBoxSinglesTotalHdcp
            // 
            this.textBoxSinglesTotalHdcp.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSinglesTotalHdcp.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSinglesTotalHdcp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSinglesTotalHdcp.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSinglesTotalHdcp.DataField = "Handicap";
            this.textBoxSinglesTotalHdcp.SummaryGroup = "groupHeader1";
            this.textBoxSinglesTotalHdcp.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBoxSinglesTotalHdcp.Height = 0.3740001F;
            this.textBoxSinglesTotalHdcp.Left = 6.937F;
            this.textBoxSinglesTotalHdcp.Name = "textBoxSinglesTotalHdcp";
            this.textBoxSinglesTotalHdcp.Style = "text-align: center; vertical-align: middle";
            this.textBoxSinglesTotalHdcp.Text = "textBoxSinglesTotalHdcp";
            this.textBoxSinglesTotalHdcp.Top = 0.001F;
            this.textBoxSinglesTotalHdcp.Width = 0.5629997F;
            // 
            // textSinglesBoxGrandTotal
            // 
            this.textSinglesBoxGrandTotal.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textSinglesBoxGrandTotal.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textSinglesBoxGrandTotal.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textSinglesBoxGrandTotal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textSinglesBoxGrandTotal.Height = 0.3750001F;
            this.textSinglesBoxGrandTotal.Left = 6.937F;
            this.textSinglesBoxGrandTotal.Name = "textSinglesBoxGrandTotal";
            this.textSinglesBoxGrandTotal.Style = "text-align: right";
            this.textSinglesBoxGrandTotal.Text = null;
            this.textSinglesBoxGrandTotal.Top = 0.375F;
            this.textSinglesBoxGrandTotal.Width = 0.5610003F;
            // 
            // labelSinglesPlayer
            // 
            this.labelSinglesPlayer.Height = 0.187F;
            this.labelSinglesPlayer.HyperLink = null;
            this.labelSinglesPlayer.Left = 0.1890023F;
            this.labelSinglesPlayer.Name = "labelSinglesPlayer";
            this.labelSinglesPlayer.Style = "font-weight: bold";
            this.labelSinglesPlayer.Text = "Player:";
            this.labelSinglesPlayer.Top = 0.3750002F;
            this.labelSinglesPlayer.Width = 0.562F;
            // 
            // labelSinglesPlayerSignature
            // 
            this.labelSinglesPlayerSignature.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSinglesPlayerSignature.Height = 0.1870001F;
            this.labelSinglesPlayerSignature.HyperLink = null;
            this.labelSinglesPlayerSignature.Left = 0.8760016F;
            this.labelSinglesPlayerSignature.Name = "labelSinglesPlayerSignature";
            this.labelSinglesPlayerSignature.Style = "font-weight: bold";
            this.labelSinglesPlayerSignature.Text = "";
            this.labelSinglesPlayerSignature.Top = 0.375F;
            this.labelSinglesPlayerSignature.Width = 4.375F;
            // 
            // labelSinglesScorer
            // 
            this.labelSinglesScorer.Height = 0.188F;
            this.labelSinglesScorer.HyperLink = null;
            this.labelSinglesScorer.Left = 0.1890023F;
            this.labelSinglesScorer.Name = "labelSinglesScorer";
            this.labelSinglesScorer.Style = "font-weight: bold";
            this.labelSinglesScorer.Text = "Scorer:";
            this.labelSinglesScorer.Top = 0.06199998F;
            this.labelSinglesScorer.Width = 0.562F;
            // 
            // labelSinglesScorerSignature
            // 
            this.labelSinglesScorerSignature.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSinglesScorerSignature.Height = 0.1870001F;
            this.labelSinglesScorerSignature.HyperLink = null;
            this.labelSinglesScorerSignature.Left = 0.8760016F;
            this.labelSinglesScorerSignature.Name = "labelSinglesScorerSignature";
            this.labelSinglesScorerSignature.Style = "font-weight: bold";
            this.labelSinglesScorerSignature.Text = "";
            this.labelSinglesScorerSignature.Top = 0.06299996F;
            this.labelSinglesScorerSignature.Width = 4.375F;
            // 
            // line3
            // 
            this.line3.Height = 0.7499999F;
            this.line3.Left = 7.498999F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.0009999871F;
            this.line3.Width = 0F;
            this.line3.X1 = 7.498999F;
            this.line3.X2 = 7.498999F;
            this.line3.Y1 = 0.0009999871F;
            this.line3.Y2 = 0.7509999F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.DataField = "LineupOrder";
            this.groupHeader2.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.groupHeader2.Height = 0F;
            this.groupHeader2.KeepTogether = true;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.KeepTogether = true;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // SixGameLinkedEventSubReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.5F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size" +
            ": 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
            "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.textBoxOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGameSix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHdcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHomeCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelRecapSheetNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelHdcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSquad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSquad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRecapSheetNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTournamentName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameFour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameFive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameSix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesTotalHdcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesGrandTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSinglesTotalHdcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSinglesBoxGrandTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesPlayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesPlayerSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesScorer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesScorerSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
