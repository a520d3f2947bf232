namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.RecapSheets.SixGameStock
{
	/// <summary>
	/// Summary description for SixGameSubReport.
	/// </summary>
	partial class SixGameSubReport
	{
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SixGameSubReport));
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
			this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.groupHeader3 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter3 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.groupHeader4 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter4 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.groupHeader5 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter5 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.groupHeader6 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter6 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.groupHeader7 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter7 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.groupHeader8 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter8 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.linkedEventSubReport = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.groupHeader9 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter9 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.textBoxTeamAverageSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBoxTeamHdcpSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBoxTeamGameOneSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBoxTeamGameTwoSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBoxTeamGameThreeSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBoxTeamTotalSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.labelTeamTotalHdcp = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelTeamGrandTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBoxTeamTotalHdcp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBoxTeamGrandTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.labelTeamCaptain = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelTeamAddress = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelTeamCaptainSignature = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelTeamScorer = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelTeamScorerSignature = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.groupHeader10 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter10 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.textBoxDoublesAverageSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBoxDoublesHdcpSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBoxDoublesGameOneSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBoxDoublesGameTwoSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBoxDoublesGameThreeSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBoxDoublesTotalSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.labelDoublesTotalHdcp = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelDoublesGrandTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBoxDoublesTotalHdcp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBoxDoublesGrandTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.labelDoublesPlayerOne = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelDoublesPlayerTwo = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelDoublesPlayerOneSignature = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelDoublesScorer = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelDoublesPlayerTwoSignature = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelDoublesScorerSignature = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.groupHeader11 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.textBoxTeamName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBoxHomeCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
			this.groupFooter11 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.labelSinglesTotalHdcp = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelSinglesGrandTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBoxSinglesTotalHdcp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textSinglesBoxGrandTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.labelSinglesPlayer = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelSinglesPlayerSignature = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelSinglesScorer = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelSinglesScorerSignature = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.groupHeader12 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter12 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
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
			((System.ComponentModel.ISupportInitialize)(this.textBoxTeamAverageSum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxTeamHdcpSum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxTeamGameOneSum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxTeamGameTwoSum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxTeamGameThreeSum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxTeamTotalSum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelTeamTotalHdcp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelTeamGrandTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxTeamTotalHdcp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxTeamGrandTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelTeamCaptain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelTeamAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelTeamCaptainSignature)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelTeamScorer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelTeamScorerSignature)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesAverageSum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesHdcpSum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesGameOneSum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesGameTwoSum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesGameThreeSum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesTotalSum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelDoublesTotalHdcp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelDoublesGrandTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesTotalHdcp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesGrandTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelDoublesPlayerOne)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelDoublesPlayerTwo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelDoublesPlayerOneSignature)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelDoublesScorer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelDoublesPlayerTwoSignature)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelDoublesScorerSignature)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxTeamName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxHomeCity)).BeginInit();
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
			this.detail.Height = 0.3020837F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.DetailFormat);
			// 
			// textBoxOne
			// 
			this.textBoxOne.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxOne.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxOne.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxOne.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxOne.Height = 0.312F;
			this.textBoxOne.Left = 3.563F;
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
			this.textBoxTwo.Left = 4.126F;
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
			this.textBoxThree.Left = 4.687F;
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
			this.textBoxFour.Left = 5.251F;
			this.textBoxFour.Name = "textBoxFour";
			this.textBoxFour.Style = "text-align: center; text-justify: auto; vertical-align: bottom";
			this.textBoxFour.Text = null;
			this.textBoxFour.Top = 0F;
			this.textBoxFour.Width = 0.5599999F;
			// 
			// textBoxFive
			// 
			this.textBoxFive.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxFive.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxFive.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxFive.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxFive.Height = 0.312F;
			this.textBoxFive.Left = 5.814F;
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
			this.textBoxGameSix.Left = 6.376F;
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
			this.textBoxTotal.Left = 6.938002F;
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
			this.textBoxName.Left = 1.500001F;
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
			this.textBoxBNumber.Left = 1.187001F;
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
			this.textBoxAverage.Left = 0.1250012F;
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
			this.textBoxHdcp.DataField = "IndividualHandicap";
			this.textBoxHdcp.Height = 0.312F;
			this.textBoxHdcp.Left = 0.7500013F;
			this.textBoxHdcp.Name = "textBoxHdcp";
			this.textBoxHdcp.Style = "text-align: center; vertical-align: middle";
			this.textBoxHdcp.Text = "textBoxHdcp";
			this.textBoxHdcp.Top = 0F;
			this.textBoxHdcp.Width = 0.437F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.DataField = "PlayersPerTeam";
			this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
			this.groupHeader1.Height = 0F;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// groupHeader2
			// 
			this.groupHeader2.DataField = "EventType";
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
			// groupHeader3
			// 
			this.groupHeader3.DataField = "EventID";
			this.groupHeader3.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
			this.groupHeader3.Height = 0F;
			this.groupHeader3.KeepTogether = true;
			this.groupHeader3.Name = "groupHeader3";
			// 
			// groupFooter3
			// 
			this.groupFooter3.Height = 0F;
			this.groupFooter3.KeepTogether = true;
			this.groupFooter3.Name = "groupFooter3";
			// 
			// groupHeader4
			// 
			this.groupHeader4.DataField = "SquadNumber";
			this.groupHeader4.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
			this.groupHeader4.Height = 0F;
			this.groupHeader4.KeepTogether = true;
			this.groupHeader4.Name = "groupHeader4";
			// 
			// groupFooter4
			// 
			this.groupFooter4.Height = 0F;
			this.groupFooter4.KeepTogether = true;
			this.groupFooter4.Name = "groupFooter4";
			// 
			// groupHeader5
			// 
			this.groupHeader5.DataField = "SquadID";
			this.groupHeader5.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
			this.groupHeader5.Height = 0F;
			this.groupHeader5.KeepTogether = true;
			this.groupHeader5.Name = "groupHeader5";
			// 
			// groupFooter5
			// 
			this.groupFooter5.Height = 0F;
			this.groupFooter5.KeepTogether = true;
			this.groupFooter5.Name = "groupFooter5";
			// 
			// groupHeader6
			// 
			this.groupHeader6.DataField = "LanePair";
			this.groupHeader6.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
			this.groupHeader6.Height = 0F;
			this.groupHeader6.KeepTogether = true;
			this.groupHeader6.Name = "groupHeader6";
			// 
			// groupFooter6
			// 
			this.groupFooter6.Height = 0F;
			this.groupFooter6.KeepTogether = true;
			this.groupFooter6.Name = "groupFooter6";
			this.groupFooter6.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.Before;
			// 
			// groupHeader7
			// 
			this.groupHeader7.DataField = "SortOrder";
			this.groupHeader7.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
			this.groupHeader7.Height = 0F;
			this.groupHeader7.KeepTogether = true;
			this.groupHeader7.Name = "groupHeader7";
			// 
			// groupFooter7
			// 
			this.groupFooter7.Height = 0F;
			this.groupFooter7.KeepTogether = true;
			this.groupFooter7.Name = "groupFooter7";
			// 
			// groupHeader8
			// 
			this.groupHeader8.DataField = "TeamID";
			this.groupHeader8.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
			this.groupHeader8.Height = 0F;
			this.groupHeader8.KeepTogether = true;
			this.groupHeader8.Name = "groupHeader8";
			// 
			// groupFooter8
			// 
			this.groupFooter8.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.linkedEventSubReport});
			this.groupFooter8.Height = 1.312F;
			this.groupFooter8.KeepTogether = true;
			this.groupFooter8.Name = "groupFooter8";
			this.groupFooter8.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
			// 
			// linkedEventSubReport
			// 
			this.linkedEventSubReport.CloseBorder = false;
			this.linkedEventSubReport.Height = 1.5F;
			this.linkedEventSubReport.Left = 0F;
			this.linkedEventSubReport.Name = "linkedEventSubReport";
			this.linkedEventSubReport.Report = null;
			this.linkedEventSubReport.ReportName = "linkedEventSubReport";
			this.linkedEventSubReport.Top = 0F;
			this.linkedEventSubReport.Width = 8.5F;
			// 
			// groupHeader9
			// 
			this.groupHeader9.DataField = "TeamID";
			this.groupHeader9.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
			this.groupHeader9.Height = 0F;
			this.groupHeader9.KeepTogether = true;
			this.groupHeader9.Name = "groupHeader9";
			// 
			// groupFooter9
			// 
			this.groupFooter9.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxTeamAverageSum,
            this.textBoxTeamHdcpSum,
            this.textBoxTeamGameOneSum,
            this.textBoxTeamGameTwoSum,
            this.textBoxTeamGameThreeSum,
            this.textBoxTeamTotalSum,
            this.labelTeamTotalHdcp,
            this.labelTeamGrandTotal,
            this.textBoxTeamTotalHdcp,
            this.textBoxTeamGrandTotal,
            this.labelTeamCaptain,
            this.labelTeamAddress,
            this.labelTeamCaptainSignature,
            this.labelTeamScorer,
            this.label1,
            this.labelTeamScorerSignature,
            this.label2,
            this.line5,
            this.textBox4,
            this.textBox5,
            this.textBox6});
			this.groupFooter9.Height = 1.688F;
			this.groupFooter9.KeepTogether = true;
			this.groupFooter9.Name = "groupFooter9";
			// 
			// textBoxTeamAverageSum
			// 
			this.textBoxTeamAverageSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamAverageSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamAverageSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamAverageSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamAverageSum.DataField = "EnteringAverageSum";
			this.textBoxTeamAverageSum.Height = 0.312F;
			this.textBoxTeamAverageSum.Left = 0.125F;
			this.textBoxTeamAverageSum.Name = "textBoxTeamAverageSum";
			this.textBoxTeamAverageSum.Style = "font-weight: bold; text-align: center; vertical-align: middle";
			this.textBoxTeamAverageSum.Text = "textBoxTeamAverageSum";
			this.textBoxTeamAverageSum.Top = 0F;
			this.textBoxTeamAverageSum.Width = 0.6230001F;
			// 
			// textBoxTeamHdcpSum
			// 
			this.textBoxTeamHdcpSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamHdcpSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamHdcpSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamHdcpSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamHdcpSum.DataField = "TeamHandicap";
			this.textBoxTeamHdcpSum.Height = 0.312F;
			this.textBoxTeamHdcpSum.Left = 0.7470003F;
			this.textBoxTeamHdcpSum.Name = "textBoxTeamHdcpSum";
			this.textBoxTeamHdcpSum.Style = "text-align: center; vertical-align: middle";
			this.textBoxTeamHdcpSum.Text = "textBoxTeamHdcpSum";
			this.textBoxTeamHdcpSum.Top = 0F;
			this.textBoxTeamHdcpSum.Width = 0.4370002F;
			// 
			// textBoxTeamGameOneSum
			// 
			this.textBoxTeamGameOneSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamGameOneSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamGameOneSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamGameOneSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamGameOneSum.Height = 0.312F;
			this.textBoxTeamGameOneSum.Left = 5.253F;
			this.textBoxTeamGameOneSum.Name = "textBoxTeamGameOneSum";
			this.textBoxTeamGameOneSum.Style = "text-align: center";
			this.textBoxTeamGameOneSum.Text = null;
			this.textBoxTeamGameOneSum.Top = 0F;
			this.textBoxTeamGameOneSum.Width = 0.561F;
			// 
			// textBoxTeamGameTwoSum
			// 
			this.textBoxTeamGameTwoSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamGameTwoSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamGameTwoSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamGameTwoSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamGameTwoSum.Height = 0.313F;
			this.textBoxTeamGameTwoSum.Left = 5.815F;
			this.textBoxTeamGameTwoSum.Name = "textBoxTeamGameTwoSum";
			this.textBoxTeamGameTwoSum.Style = "text-align: center";
			this.textBoxTeamGameTwoSum.Text = null;
			this.textBoxTeamGameTwoSum.Top = 0F;
			this.textBoxTeamGameTwoSum.Width = 0.5609999F;
			// 
			// textBoxTeamGameThreeSum
			// 
			this.textBoxTeamGameThreeSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamGameThreeSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamGameThreeSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamGameThreeSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamGameThreeSum.Height = 0.312F;
			this.textBoxTeamGameThreeSum.Left = 6.377F;
			this.textBoxTeamGameThreeSum.Name = "textBoxTeamGameThreeSum";
			this.textBoxTeamGameThreeSum.Style = "text-align: center";
			this.textBoxTeamGameThreeSum.Text = null;
			this.textBoxTeamGameThreeSum.Top = 0F;
			this.textBoxTeamGameThreeSum.Width = 0.5600023F;
			// 
			// textBoxTeamTotalSum
			// 
			this.textBoxTeamTotalSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamTotalSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamTotalSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamTotalSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamTotalSum.Height = 0.312F;
			this.textBoxTeamTotalSum.Left = 6.933001F;
			this.textBoxTeamTotalSum.Name = "textBoxTeamTotalSum";
			this.textBoxTeamTotalSum.Style = "text-align: center";
			this.textBoxTeamTotalSum.Text = null;
			this.textBoxTeamTotalSum.Top = 0F;
			this.textBoxTeamTotalSum.Width = 0.5679998F;
			// 
			// labelTeamTotalHdcp
			// 
			this.labelTeamTotalHdcp.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelTeamTotalHdcp.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelTeamTotalHdcp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelTeamTotalHdcp.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelTeamTotalHdcp.Height = 0.3750001F;
			this.labelTeamTotalHdcp.HyperLink = null;
			this.labelTeamTotalHdcp.Left = 6.377F;
			this.labelTeamTotalHdcp.Name = "labelTeamTotalHdcp";
			this.labelTeamTotalHdcp.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: middle";
			this.labelTeamTotalHdcp.Text = "Total   Hdcp";
			this.labelTeamTotalHdcp.Top = 0.312F;
			this.labelTeamTotalHdcp.Width = 0.5610043F;
			// 
			// labelTeamGrandTotal
			// 
			this.labelTeamGrandTotal.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelTeamGrandTotal.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelTeamGrandTotal.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelTeamGrandTotal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelTeamGrandTotal.Height = 0.376F;
			this.labelTeamGrandTotal.HyperLink = null;
			this.labelTeamGrandTotal.Left = 6.377F;
			this.labelTeamGrandTotal.Name = "labelTeamGrandTotal";
			this.labelTeamGrandTotal.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: middle";
			this.labelTeamGrandTotal.Text = "Grand Total";
			this.labelTeamGrandTotal.Top = 0.687F;
			this.labelTeamGrandTotal.Width = 0.5599999F;
			// 
			// textBoxTeamTotalHdcp
			// 
			this.textBoxTeamTotalHdcp.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamTotalHdcp.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamTotalHdcp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamTotalHdcp.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamTotalHdcp.DataField = "TeamHandicap";
			this.textBoxTeamTotalHdcp.Height = 0.3740001F;
			this.textBoxTeamTotalHdcp.Left = 6.933001F;
			this.textBoxTeamTotalHdcp.Name = "textBoxTeamTotalHdcp";
			this.textBoxTeamTotalHdcp.Style = "text-align: center; vertical-align: middle";
			this.textBoxTeamTotalHdcp.Text = "textBoxTeamTotalHdcp";
			this.textBoxTeamTotalHdcp.Top = 0.313F;
			this.textBoxTeamTotalHdcp.Width = 0.5660014F;
			// 
			// textBoxTeamGrandTotal
			// 
			this.textBoxTeamGrandTotal.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamGrandTotal.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamGrandTotal.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamGrandTotal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxTeamGrandTotal.Height = 0.3750001F;
			this.textBoxTeamGrandTotal.Left = 6.938F;
			this.textBoxTeamGrandTotal.Name = "textBoxTeamGrandTotal";
			this.textBoxTeamGrandTotal.Style = "text-align: right";
			this.textBoxTeamGrandTotal.Text = null;
			this.textBoxTeamGrandTotal.Top = 0.687F;
			this.textBoxTeamGrandTotal.Width = 0.5610003F;
			// 
			// labelTeamCaptain
			// 
			this.labelTeamCaptain.Height = 0.187F;
			this.labelTeamCaptain.HyperLink = null;
			this.labelTeamCaptain.Left = 0.2510002F;
			this.labelTeamCaptain.Name = "labelTeamCaptain";
			this.labelTeamCaptain.Style = "font-weight: bold";
			this.labelTeamCaptain.Text = "Captain:";
			this.labelTeamCaptain.Top = 0.3740001F;
			this.labelTeamCaptain.Width = 0.75F;
			// 
			// labelTeamAddress
			// 
			this.labelTeamAddress.Height = 0.1870001F;
			this.labelTeamAddress.HyperLink = null;
			this.labelTeamAddress.Left = 0.1880001F;
			this.labelTeamAddress.Name = "labelTeamAddress";
			this.labelTeamAddress.Style = "font-weight: bold";
			this.labelTeamAddress.Text = "Address:";
			this.labelTeamAddress.Top = 0.625F;
			this.labelTeamAddress.Width = 0.688F;
			// 
			// labelTeamCaptainSignature
			// 
			this.labelTeamCaptainSignature.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelTeamCaptainSignature.Height = 0.1870001F;
			this.labelTeamCaptainSignature.HyperLink = null;
			this.labelTeamCaptainSignature.Left = 0.8759999F;
			this.labelTeamCaptainSignature.Name = "labelTeamCaptainSignature";
			this.labelTeamCaptainSignature.Style = "font-weight: bold";
			this.labelTeamCaptainSignature.Text = "";
			this.labelTeamCaptainSignature.Top = 0.3740001F;
			this.labelTeamCaptainSignature.Width = 4.249F;
			// 
			// labelTeamScorer
			// 
			this.labelTeamScorer.Height = 0.188F;
			this.labelTeamScorer.HyperLink = null;
			this.labelTeamScorer.Left = 1.312999F;
			this.labelTeamScorer.Name = "labelTeamScorer";
			this.labelTeamScorer.Style = "font-weight: bold";
			this.labelTeamScorer.Text = "Scorer:";
			this.labelTeamScorer.Top = 0.062F;
			this.labelTeamScorer.Width = 0.562F;
			// 
			// label1
			// 
			this.label1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label1.Height = 0.1870001F;
			this.label1.HyperLink = null;
			this.label1.Left = 0.8759999F;
			this.label1.Name = "label1";
			this.label1.Style = "font-weight: bold";
			this.label1.Text = "";
			this.label1.Top = 0.625F;
			this.label1.Width = 4.249F;
			// 
			// labelTeamScorerSignature
			// 
			this.labelTeamScorerSignature.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelTeamScorerSignature.Height = 0.1870001F;
			this.labelTeamScorerSignature.HyperLink = null;
			this.labelTeamScorerSignature.Left = 2.000002F;
			this.labelTeamScorerSignature.Name = "labelTeamScorerSignature";
			this.labelTeamScorerSignature.Style = "font-weight: bold";
			this.labelTeamScorerSignature.Text = "";
			this.labelTeamScorerSignature.Top = 0.06300005F;
			this.labelTeamScorerSignature.Width = 1.499998F;
			// 
			// label2
			// 
			this.label2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label2.Height = 0.1870001F;
			this.label2.HyperLink = null;
			this.label2.Left = 0.8759999F;
			this.label2.Name = "label2";
			this.label2.Style = "font-weight: bold";
			this.label2.Text = "";
			this.label2.Top = 0.875F;
			this.label2.Width = 4.249F;
			// 
			// line5
			// 
			this.line5.Height = 1.062F;
			this.line5.Left = 7.498008F;
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.Top = 0.001000017F;
			this.line5.Width = 0F;
			this.line5.X1 = 7.498008F;
			this.line5.X2 = 7.498008F;
			this.line5.Y1 = 0.001000017F;
			this.line5.Y2 = 1.063F;
			// 
			// textBox4
			// 
			this.textBox4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox4.Height = 0.312F;
			this.textBox4.Left = 3.562F;
			this.textBox4.Name = "textBox4";
			this.textBox4.Style = "text-align: center";
			this.textBox4.Text = null;
			this.textBox4.Top = 0F;
			this.textBox4.Width = 0.561F;
			// 
			// textBox5
			// 
			this.textBox5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox5.Height = 0.312F;
			this.textBox5.Left = 4.125F;
			this.textBox5.Name = "textBox5";
			this.textBox5.Style = "text-align: center";
			this.textBox5.Text = null;
			this.textBox5.Top = 0F;
			this.textBox5.Width = 0.561F;
			// 
			// textBox6
			// 
			this.textBox6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox6.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox6.Height = 0.312F;
			this.textBox6.Left = 4.69F;
			this.textBox6.Name = "textBox6";
			this.textBox6.Style = "text-align: center";
			this.textBox6.Text = null;
			this.textBox6.Top = 0F;
			this.textBox6.Width = 0.561F;
			// 
			// groupHeader10
			// 
			this.groupHeader10.DataField = "TeamID";
			this.groupHeader10.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
			this.groupHeader10.Height = 0F;
			this.groupHeader10.KeepTogether = true;
			this.groupHeader10.Name = "groupHeader10";
			// 
			// groupFooter10
			// 
			this.groupFooter10.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxDoublesAverageSum,
            this.textBoxDoublesHdcpSum,
            this.textBoxDoublesGameOneSum,
            this.textBoxDoublesGameTwoSum,
            this.textBoxDoublesGameThreeSum,
            this.textBoxDoublesTotalSum,
            this.labelDoublesTotalHdcp,
            this.labelDoublesGrandTotal,
            this.textBoxDoublesTotalHdcp,
            this.textBoxDoublesGrandTotal,
            this.labelDoublesPlayerOne,
            this.labelDoublesPlayerTwo,
            this.labelDoublesPlayerOneSignature,
            this.labelDoublesScorer,
            this.labelDoublesPlayerTwoSignature,
            this.labelDoublesScorerSignature,
            this.line4,
            this.textBox1,
            this.textBox2,
            this.textBox3});
			this.groupFooter10.Height = 1.34375F;
			this.groupFooter10.KeepTogether = true;
			this.groupFooter10.Name = "groupFooter10";
			// 
			// textBoxDoublesAverageSum
			// 
			this.textBoxDoublesAverageSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesAverageSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesAverageSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesAverageSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesAverageSum.DataField = "EnteringAverageSum";
			this.textBoxDoublesAverageSum.Height = 0.312F;
			this.textBoxDoublesAverageSum.Left = 0.124F;
			this.textBoxDoublesAverageSum.Name = "textBoxDoublesAverageSum";
			this.textBoxDoublesAverageSum.Style = "font-weight: bold; text-align: center; vertical-align: middle";
			this.textBoxDoublesAverageSum.Text = "textBoxDoublesAverageSum";
			this.textBoxDoublesAverageSum.Top = 0F;
			this.textBoxDoublesAverageSum.Width = 0.627F;
			// 
			// textBoxDoublesHdcpSum
			// 
			this.textBoxDoublesHdcpSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesHdcpSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesHdcpSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesHdcpSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesHdcpSum.DataField = "TeamHandicap";
			this.textBoxDoublesHdcpSum.Height = 0.312F;
			this.textBoxDoublesHdcpSum.Left = 0.7500001F;
			this.textBoxDoublesHdcpSum.Name = "textBoxDoublesHdcpSum";
			this.textBoxDoublesHdcpSum.Style = "text-align: center; vertical-align: middle";
			this.textBoxDoublesHdcpSum.Text = "textBoxDoublesHdcpSum";
			this.textBoxDoublesHdcpSum.Top = 0F;
			this.textBoxDoublesHdcpSum.Width = 0.4360003F;
			// 
			// textBoxDoublesGameOneSum
			// 
			this.textBoxDoublesGameOneSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesGameOneSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesGameOneSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesGameOneSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesGameOneSum.Height = 0.312F;
			this.textBoxDoublesGameOneSum.Left = 5.253F;
			this.textBoxDoublesGameOneSum.Name = "textBoxDoublesGameOneSum";
			this.textBoxDoublesGameOneSum.Style = "text-align: center";
			this.textBoxDoublesGameOneSum.Text = null;
			this.textBoxDoublesGameOneSum.Top = 0F;
			this.textBoxDoublesGameOneSum.Width = 0.561F;
			// 
			// textBoxDoublesGameTwoSum
			// 
			this.textBoxDoublesGameTwoSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesGameTwoSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesGameTwoSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesGameTwoSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesGameTwoSum.Height = 0.312F;
			this.textBoxDoublesGameTwoSum.Left = 5.814F;
			this.textBoxDoublesGameTwoSum.Name = "textBoxDoublesGameTwoSum";
			this.textBoxDoublesGameTwoSum.Style = "text-align: center";
			this.textBoxDoublesGameTwoSum.Text = null;
			this.textBoxDoublesGameTwoSum.Top = 0F;
			this.textBoxDoublesGameTwoSum.Width = 0.561F;
			// 
			// textBoxDoublesGameThreeSum
			// 
			this.textBoxDoublesGameThreeSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesGameThreeSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesGameThreeSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesGameThreeSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesGameThreeSum.Height = 0.312F;
			this.textBoxDoublesGameThreeSum.Left = 6.377F;
			this.textBoxDoublesGameThreeSum.Name = "textBoxDoublesGameThreeSum";
			this.textBoxDoublesGameThreeSum.Style = "text-align: center";
			this.textBoxDoublesGameThreeSum.Text = null;
			this.textBoxDoublesGameThreeSum.Top = 0F;
			this.textBoxDoublesGameThreeSum.Width = 0.5600001F;
			// 
			// textBoxDoublesTotalSum
			// 
			this.textBoxDoublesTotalSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesTotalSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesTotalSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesTotalSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesTotalSum.Height = 0.312F;
			this.textBoxDoublesTotalSum.Left = 6.938F;
			this.textBoxDoublesTotalSum.Name = "textBoxDoublesTotalSum";
			this.textBoxDoublesTotalSum.Style = "text-align: center";
			this.textBoxDoublesTotalSum.Text = null;
			this.textBoxDoublesTotalSum.Top = 0F;
			this.textBoxDoublesTotalSum.Width = 0.5610004F;
			// 
			// labelDoublesTotalHdcp
			// 
			this.labelDoublesTotalHdcp.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelDoublesTotalHdcp.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelDoublesTotalHdcp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelDoublesTotalHdcp.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelDoublesTotalHdcp.Height = 0.3750001F;
			this.labelDoublesTotalHdcp.HyperLink = null;
			this.labelDoublesTotalHdcp.Left = 6.377F;
			this.labelDoublesTotalHdcp.Name = "labelDoublesTotalHdcp";
			this.labelDoublesTotalHdcp.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: middle";
			this.labelDoublesTotalHdcp.Text = "Total   Hdcp";
			this.labelDoublesTotalHdcp.Top = 0.312F;
			this.labelDoublesTotalHdcp.Width = 0.5599998F;
			// 
			// labelDoublesGrandTotal
			// 
			this.labelDoublesGrandTotal.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelDoublesGrandTotal.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelDoublesGrandTotal.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelDoublesGrandTotal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelDoublesGrandTotal.Height = 0.376F;
			this.labelDoublesGrandTotal.HyperLink = null;
			this.labelDoublesGrandTotal.Left = 6.377F;
			this.labelDoublesGrandTotal.Name = "labelDoublesGrandTotal";
			this.labelDoublesGrandTotal.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: middle";
			this.labelDoublesGrandTotal.Text = "Grand Total";
			this.labelDoublesGrandTotal.Top = 0.687F;
			this.labelDoublesGrandTotal.Width = 0.5599998F;
			// 
			// textBoxDoublesTotalHdcp
			// 
			this.textBoxDoublesTotalHdcp.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesTotalHdcp.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesTotalHdcp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesTotalHdcp.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesTotalHdcp.DataField = "TeamHandicap";
			this.textBoxDoublesTotalHdcp.Height = 0.3740001F;
			this.textBoxDoublesTotalHdcp.Left = 6.938F;
			this.textBoxDoublesTotalHdcp.Name = "textBoxDoublesTotalHdcp";
			this.textBoxDoublesTotalHdcp.Style = "text-align: center; vertical-align: middle";
			this.textBoxDoublesTotalHdcp.Text = "textBoxDoublesTotalHdcp";
			this.textBoxDoublesTotalHdcp.Top = 0.313F;
			this.textBoxDoublesTotalHdcp.Width = 0.5610003F;
			// 
			// textBoxDoublesGrandTotal
			// 
			this.textBoxDoublesGrandTotal.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesGrandTotal.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesGrandTotal.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesGrandTotal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxDoublesGrandTotal.Height = 0.3750001F;
			this.textBoxDoublesGrandTotal.Left = 6.937F;
			this.textBoxDoublesGrandTotal.Name = "textBoxDoublesGrandTotal";
			this.textBoxDoublesGrandTotal.Style = "text-align: right";
			this.textBoxDoublesGrandTotal.Text = null;
			this.textBoxDoublesGrandTotal.Top = 0.687F;
			this.textBoxDoublesGrandTotal.Width = 0.5630002F;
			// 
			// labelDoublesPlayerOne
			// 
			this.labelDoublesPlayerOne.Height = 0.187F;
			this.labelDoublesPlayerOne.HyperLink = null;
			this.labelDoublesPlayerOne.Left = 0.1870002F;
			this.labelDoublesPlayerOne.Name = "labelDoublesPlayerOne";
			this.labelDoublesPlayerOne.Style = "font-weight: bold";
			this.labelDoublesPlayerOne.Text = "Player (1):";
			this.labelDoublesPlayerOne.Top = 0.3750001F;
			this.labelDoublesPlayerOne.Width = 0.75F;
			// 
			// labelDoublesPlayerTwo
			// 
			this.labelDoublesPlayerTwo.Height = 0.1870001F;
			this.labelDoublesPlayerTwo.HyperLink = null;
			this.labelDoublesPlayerTwo.Left = 0.1870002F;
			this.labelDoublesPlayerTwo.Name = "labelDoublesPlayerTwo";
			this.labelDoublesPlayerTwo.Style = "font-weight: bold";
			this.labelDoublesPlayerTwo.Text = "Player (2):";
			this.labelDoublesPlayerTwo.Top = 0.687F;
			this.labelDoublesPlayerTwo.Width = 0.75F;
			// 
			// labelDoublesPlayerOneSignature
			// 
			this.labelDoublesPlayerOneSignature.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelDoublesPlayerOneSignature.Height = 0.1870001F;
			this.labelDoublesPlayerOneSignature.HyperLink = null;
			this.labelDoublesPlayerOneSignature.Left = 0.937F;
			this.labelDoublesPlayerOneSignature.Name = "labelDoublesPlayerOneSignature";
			this.labelDoublesPlayerOneSignature.Style = "font-weight: bold";
			this.labelDoublesPlayerOneSignature.Text = "";
			this.labelDoublesPlayerOneSignature.Top = 0.3750001F;
			this.labelDoublesPlayerOneSignature.Width = 4.187F;
			// 
			// labelDoublesScorer
			// 
			this.labelDoublesScorer.Height = 0.188F;
			this.labelDoublesScorer.HyperLink = null;
			this.labelDoublesScorer.Left = 1.312F;
			this.labelDoublesScorer.Name = "labelDoublesScorer";
			this.labelDoublesScorer.Style = "font-weight: bold";
			this.labelDoublesScorer.Text = "Scorer:";
			this.labelDoublesScorer.Top = 0.06200001F;
			this.labelDoublesScorer.Width = 0.562F;
			// 
			// labelDoublesPlayerTwoSignature
			// 
			this.labelDoublesPlayerTwoSignature.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelDoublesPlayerTwoSignature.Height = 0.1870001F;
			this.labelDoublesPlayerTwoSignature.HyperLink = null;
			this.labelDoublesPlayerTwoSignature.Left = 0.937F;
			this.labelDoublesPlayerTwoSignature.Name = "labelDoublesPlayerTwoSignature";
			this.labelDoublesPlayerTwoSignature.Style = "font-weight: bold";
			this.labelDoublesPlayerTwoSignature.Text = "";
			this.labelDoublesPlayerTwoSignature.Top = 0.687F;
			this.labelDoublesPlayerTwoSignature.Width = 4.187F;
			// 
			// labelDoublesScorerSignature
			// 
			this.labelDoublesScorerSignature.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelDoublesScorerSignature.Height = 0.1870001F;
			this.labelDoublesScorerSignature.HyperLink = null;
			this.labelDoublesScorerSignature.Left = 1.999001F;
			this.labelDoublesScorerSignature.Name = "labelDoublesScorerSignature";
			this.labelDoublesScorerSignature.Style = "font-weight: bold";
			this.labelDoublesScorerSignature.Text = "";
			this.labelDoublesScorerSignature.Top = 0.06300005F;
			this.labelDoublesScorerSignature.Width = 1.500999F;
			// 
			// line4
			// 
			this.line4.Height = 1.062F;
			this.line4.Left = 7.502001F;
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.Top = 0F;
			this.line4.Width = 0F;
			this.line4.X1 = 7.502001F;
			this.line4.X2 = 7.502001F;
			this.line4.Y1 = 0F;
			this.line4.Y2 = 1.062F;
			// 
			// textBox1
			// 
			this.textBox1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox1.Height = 0.312F;
			this.textBox1.Left = 3.563F;
			this.textBox1.Name = "textBox1";
			this.textBox1.Style = "text-align: center";
			this.textBox1.Text = null;
			this.textBox1.Top = 0F;
			this.textBox1.Width = 0.561F;
			// 
			// textBox2
			// 
			this.textBox2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox2.Height = 0.312F;
			this.textBox2.Left = 4.125F;
			this.textBox2.Name = "textBox2";
			this.textBox2.Style = "text-align: center";
			this.textBox2.Text = null;
			this.textBox2.Top = 0F;
			this.textBox2.Width = 0.561F;
			// 
			// textBox3
			// 
			this.textBox3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox3.Height = 0.312F;
			this.textBox3.Left = 4.687F;
			this.textBox3.Name = "textBox3";
			this.textBox3.Style = "text-align: center";
			this.textBox3.Text = null;
			this.textBox3.Top = 0F;
			this.textBox3.Width = 0.561F;
			// 
			// groupHeader11
			// 
			this.groupHeader11.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxTeamName,
            this.textBoxHomeCity,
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
			this.groupHeader11.DataField = "TeamID";
			this.groupHeader11.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
			this.groupHeader11.Height = 1.125F;
			this.groupHeader11.KeepTogether = true;
			this.groupHeader11.Name = "groupHeader11";
			this.groupHeader11.Format += new System.EventHandler(this.GroupHeader11Format);
			// 
			// textBoxTeamName
			// 
			this.textBoxTeamName.DataField = "TeamName";
			this.textBoxTeamName.Height = 0.219F;
			this.textBoxTeamName.Left = 0.625F;
			this.textBoxTeamName.Name = "textBoxTeamName";
			this.textBoxTeamName.Style = "text-align: left; vertical-align: middle";
			this.textBoxTeamName.Text = "textBoxTeamName";
			this.textBoxTeamName.Top = 0.7500001F;
			this.textBoxTeamName.Visible = false;
			this.textBoxTeamName.Width = 3.25F;
			// 
			// textBoxHomeCity
			// 
			this.textBoxHomeCity.DataField = "EntryContactCityState";
			this.textBoxHomeCity.Height = 0.219F;
			this.textBoxHomeCity.Left = 3.875F;
			this.textBoxHomeCity.Name = "textBoxHomeCity";
			this.textBoxHomeCity.Style = "text-align: left; vertical-align: middle";
			this.textBoxHomeCity.Text = "textBoxEntry";
			this.textBoxHomeCity.Top = 0.7500001F;
			this.textBoxHomeCity.Width = 3.625F;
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
			this.labelEntry.Width = 0.7500001F;
			// 
			// labelLane
			// 
			this.labelLane.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelLane.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelLane.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelLane.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelLane.Height = 0.218F;
			this.labelLane.HyperLink = null;
			this.labelLane.Left = 0.8750001F;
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
			this.textBoxEntry.Width = 0.7500001F;
			// 
			// textBoxLane
			// 
			this.textBoxLane.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxLane.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxLane.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxLane.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBoxLane.DataField = "Lane";
			this.textBoxLane.Height = 0.282F;
			this.textBoxLane.Left = 0.8750001F;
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
			this.labelRecapSheetNumber.Height = 0.2500002F;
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
			this.labelAverage.Top = 0.969F;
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
			this.labelHdcp.Left = 0.7500001F;
			this.labelHdcp.Name = "labelHdcp";
			this.labelHdcp.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
			this.labelHdcp.Text = "Hdcp";
			this.labelHdcp.Top = 0.969F;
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
			this.labelBNumber.Top = 0.969F;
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
			this.labelName.Top = 0.969F;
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
			this.labelGameOne.Top = 0.969F;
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
			this.labelGameThree.Left = 4.689F;
			this.labelGameThree.Name = "labelGameThree";
			this.labelGameThree.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
			this.labelGameThree.Text = "Game 3";
			this.labelGameThree.Top = 0.969F;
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
			this.labelGameTwo.Left = 4.124F;
			this.labelGameTwo.Name = "labelGameTwo";
			this.labelGameTwo.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
			this.labelGameTwo.Text = "Game 2";
			this.labelGameTwo.Top = 0.969F;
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
			this.labelTotal.Left = 6.938F;
			this.labelTotal.Name = "labelTotal";
			this.labelTotal.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
			this.labelTotal.Text = "Total";
			this.labelTotal.Top = 0.969F;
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
			this.labelTime.Width = 0.9370003F;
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
			this.labelSquad.Width = 0.8720002F;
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
			this.textBoxTime.Width = 0.9370003F;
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
			this.textBoxSquad.Width = 0.8719997F;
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
			this.textBoxRecapSheetNumber.Height = 0.2500001F;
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
			this.textBoxTournamentName.Height = 0.2500001F;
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
			this.labelGameFour.Top = 0.969F;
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
			this.labelGameFive.Left = 5.814F;
			this.labelGameFive.Name = "labelGameFive";
			this.labelGameFive.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
			this.labelGameFive.Text = "Game 5";
			this.labelGameFive.Top = 0.969F;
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
			this.labelGameSix.Top = 0.969F;
			this.labelGameSix.Width = 0.5619998F;
			// 
			// labelTeamType
			// 
			this.labelTeamType.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelTeamType.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelTeamType.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelTeamType.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelTeamType.DataField = "EventName";
			this.labelTeamType.Height = 0.2500001F;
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
			this.labelTeam.Height = 0.219F;
			this.labelTeam.HyperLink = null;
			this.labelTeam.Left = 0.125F;
			this.labelTeam.Name = "labelTeam";
			this.labelTeam.Style = "font-weight: bold; vertical-align: bottom";
			this.labelTeam.Text = "Team:";
			this.labelTeam.Top = 0.7500001F;
			this.labelTeam.Visible = false;
			this.labelTeam.Width = 0.5F;
			// 
			// groupFooter11
			// 
			this.groupFooter11.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelSinglesTotalHdcp,
            this.labelSinglesGrandTotal,
            this.textBoxSinglesTotalHdcp,
            this.textSinglesBoxGrandTotal,
            this.labelSinglesPlayer,
            this.labelSinglesPlayerSignature,
            this.labelSinglesScorer,
            this.labelSinglesScorerSignature,
            this.line3});
			this.groupFooter11.Height = 1F;
			this.groupFooter11.KeepTogether = true;
			this.groupFooter11.Name = "groupFooter11";
			// 
			// labelSinglesTotalHdcp
			// 
			this.labelSinglesTotalHdcp.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelSinglesTotalHdcp.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelSinglesTotalHdcp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelSinglesTotalHdcp.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelSinglesTotalHdcp.Height = 0.3750001F;
			this.labelSinglesTotalHdcp.HyperLink = null;
			this.labelSinglesTotalHdcp.Left = 6.372F;
			this.labelSinglesTotalHdcp.Name = "labelSinglesTotalHdcp";
			this.labelSinglesTotalHdcp.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: middle";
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
			this.labelSinglesGrandTotal.Left = 6.372F;
			this.labelSinglesGrandTotal.Name = "labelSinglesGrandTotal";
			this.labelSinglesGrandTotal.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: middle";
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
			this.textBoxSinglesTotalHdcp.DataField = "TeamHandicap";
			this.textBoxSinglesTotalHdcp.Height = 0.3740001F;
			this.textBoxSinglesTotalHdcp.Left = 6.934002F;
			this.textBoxSinglesTotalHdcp.Name = "textBoxSinglesTotalHdcp";
			this.textBoxSinglesTotalHdcp.Style = "text-align: center; vertical-align: middle";
			this.textBoxSinglesTotalHdcp.Text = "textBoxSinglesTotalHdcp";
			this.textBoxSinglesTotalHdcp.Top = 0.0009999871F;
			this.textBoxSinglesTotalHdcp.Width = 0.5649996F;
			// 
			// textSinglesBoxGrandTotal
			// 
			this.textSinglesBoxGrandTotal.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textSinglesBoxGrandTotal.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textSinglesBoxGrandTotal.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textSinglesBoxGrandTotal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textSinglesBoxGrandTotal.Height = 0.3750001F;
			this.textSinglesBoxGrandTotal.Left = 6.935001F;
			this.textSinglesBoxGrandTotal.Name = "textSinglesBoxGrandTotal";
			this.textSinglesBoxGrandTotal.Style = "text-align: right";
			this.textSinglesBoxGrandTotal.Text = null;
			this.textSinglesBoxGrandTotal.Top = 0.375F;
			this.textSinglesBoxGrandTotal.Width = 0.5640002F;
			// 
			// labelSinglesPlayer
			// 
			this.labelSinglesPlayer.Height = 0.187F;
			this.labelSinglesPlayer.HyperLink = null;
			this.labelSinglesPlayer.Left = 0.1890028F;
			this.labelSinglesPlayer.Name = "labelSinglesPlayer";
			this.labelSinglesPlayer.Style = "font-weight: bold";
			this.labelSinglesPlayer.Text = "Player:";
			this.labelSinglesPlayer.Top = 0.3750001F;
			this.labelSinglesPlayer.Width = 0.562F;
			// 
			// labelSinglesPlayerSignature
			// 
			this.labelSinglesPlayerSignature.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelSinglesPlayerSignature.Height = 0.1870001F;
			this.labelSinglesPlayerSignature.HyperLink = null;
			this.labelSinglesPlayerSignature.Left = 0.8760018F;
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
			this.labelSinglesScorer.Left = 0.1890028F;
			this.labelSinglesScorer.Name = "labelSinglesScorer";
			this.labelSinglesScorer.Style = "font-weight: bold";
			this.labelSinglesScorer.Text = "Scorer:";
			this.labelSinglesScorer.Top = 0.06199995F;
			this.labelSinglesScorer.Width = 0.562F;
			// 
			// labelSinglesScorerSignature
			// 
			this.labelSinglesScorerSignature.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.labelSinglesScorerSignature.Height = 0.1870001F;
			this.labelSinglesScorerSignature.HyperLink = null;
			this.labelSinglesScorerSignature.Left = 0.8760018F;
			this.labelSinglesScorerSignature.Name = "labelSinglesScorerSignature";
			this.labelSinglesScorerSignature.Style = "font-weight: bold";
			this.labelSinglesScorerSignature.Text = "";
			this.labelSinglesScorerSignature.Top = 0.06299999F;
			this.labelSinglesScorerSignature.Width = 4.375F;
			// 
			// line3
			// 
			this.line3.Height = 0.7499999F;
			this.line3.Left = 7.499001F;
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.Top = 0.001000017F;
			this.line3.Width = 0F;
			this.line3.X1 = 7.499001F;
			this.line3.X2 = 7.499001F;
			this.line3.Y1 = 0.001000017F;
			this.line3.Y2 = 0.7509999F;
			// 
			// groupHeader12
			// 
			this.groupHeader12.DataField = "LineupOrder";
			this.groupHeader12.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
			this.groupHeader12.Height = 0F;
			this.groupHeader12.KeepTogether = true;
			this.groupHeader12.Name = "groupHeader12";
			// 
			// groupFooter12
			// 
			this.groupFooter12.Height = 0F;
			this.groupFooter12.KeepTogether = true;
			this.groupFooter12.Name = "groupFooter12";
			// 
			// SixGameSubReport
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.groupHeader2);
			this.Sections.Add(this.groupHeader3);
			this.Sections.Add(this.groupHeader4);
			this.Sections.Add(this.groupHeader5);
			this.Sections.Add(this.groupHeader6);
			this.Sections.Add(this.groupHeader7);
			this.Sections.Add(this.groupHeader8);
			this.Sections.Add(this.groupHeader9);
			this.Sections.Add(this.groupHeader10);
			this.Sections.Add(this.groupHeader11);
			this.Sections.Add(this.groupHeader12);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter12);
			this.Sections.Add(this.groupFooter11);
			this.Sections.Add(this.groupFooter10);
			this.Sections.Add(this.groupFooter9);
			this.Sections.Add(this.groupFooter8);
			this.Sections.Add(this.groupFooter7);
			this.Sections.Add(this.groupFooter6);
			this.Sections.Add(this.groupFooter5);
			this.Sections.Add(this.groupFooter4);
			this.Sections.Add(this.groupFooter3);
			this.Sections.Add(this.groupFooter2);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-s" +
            "ize: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
            "c", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.SixGameSubReportFetchData);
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
			((System.ComponentModel.ISupportInitialize)(this.textBoxTeamAverageSum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxTeamHdcpSum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxTeamGameOneSum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxTeamGameTwoSum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxTeamGameThreeSum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxTeamTotalSum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelTeamTotalHdcp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelTeamGrandTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxTeamTotalHdcp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxTeamGrandTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelTeamCaptain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelTeamAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelTeamCaptainSignature)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelTeamScorer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelTeamScorerSignature)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesAverageSum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesHdcpSum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesGameOneSum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesGameTwoSum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesGameThreeSum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesTotalSum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelDoublesTotalHdcp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelDoublesGrandTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesTotalHdcp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesGrandTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelDoublesPlayerOne)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelDoublesPlayerTwo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelDoublesPlayerOneSignature)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelDoublesScorer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelDoublesPlayerTwoSignature)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelDoublesScorerSignature)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxTeamName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxHomeCity)).EndInit();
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
	}
}
