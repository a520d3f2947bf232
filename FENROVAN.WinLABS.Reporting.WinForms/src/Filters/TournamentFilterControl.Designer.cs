namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    partial class TournamentFilterControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.rowTournament = new System.Windows.Forms.Panel();
            this.labelTournament = new System.Windows.Forms.Label();
            this.comboBoxTournaments = new System.Windows.Forms.ComboBox();
            this.rowEvent = new System.Windows.Forms.Panel();
            this.labelEvent = new System.Windows.Forms.Label();
            this.comboBoxEvents = new System.Windows.Forms.ComboBox();
            this.rowDivision = new System.Windows.Forms.Panel();
            this.labelDivision = new System.Windows.Forms.Label();
            this.comboBoxDivisions = new System.Windows.Forms.ComboBox();
            this.rowSquad = new System.Windows.Forms.Panel();
            this.labelSquad = new System.Windows.Forms.Label();
            this.comboBoxSquads = new System.Windows.Forms.ComboBox();
            this.rowSquadDates = new System.Windows.Forms.Panel();
            this.labelSquadDateFrom = new System.Windows.Forms.Label();
            this.dpSquadDateFrom = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.labelSquadDateTo = new System.Windows.Forms.Label();
            this.dpSquadDateTo = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.rowRange = new System.Windows.Forms.Panel();
            this.rbIncludeAll = new System.Windows.Forms.RadioButton();
            this.rbIncludeRange = new System.Windows.Forms.RadioButton();
            this.numericIncludeFrom = new System.Windows.Forms.NumericUpDown();
            this.labelIncludeTo = new System.Windows.Forms.Label();
            this.numericIncludeTo = new System.Windows.Forms.NumericUpDown();
            this.cbReprint = new System.Windows.Forms.CheckBox();
            this.rowHighScores = new System.Windows.Forms.Panel();
            this.pnlScoreGrouping = new System.Windows.Forms.Panel();
            this.rbIndividual = new System.Windows.Forms.RadioButton();
            this.rbTeam = new System.Windows.Forms.RadioButton();
            this.pnlHandicap = new System.Windows.Forms.Panel();
            this.rbHandicapped = new System.Windows.Forms.RadioButton();
            this.rbScratch = new System.Windows.Forms.RadioButton();
            this.pnlGameScore = new System.Windows.Forms.Panel();
            this.rbGameScore = new System.Windows.Forms.RadioButton();
            this.rbSeries = new System.Windows.Forms.RadioButton();
            this.labelMinimumScore = new System.Windows.Forms.Label();
            this.numericMinimumScore = new System.Windows.Forms.NumericUpDown();
            this.labelMaximumAverage = new System.Windows.Forms.Label();
            this.numericMaximumAverage = new System.Windows.Forms.NumericUpDown();
            this.cbOverAverage = new System.Windows.Forms.CheckBox();
            this.cbPrintReconciledChecks = new System.Windows.Forms.CheckBox();
            this.cbCityOrigin = new System.Windows.Forms.CheckBox();
            this.cbOneTeamPerSheet = new System.Windows.Forms.CheckBox();
            this.cbOnlyPaidTeams = new System.Windows.Forms.CheckBox();
            this.cbHandicap = new System.Windows.Forms.CheckBox();
            this.cbSponsor = new System.Windows.Forms.CheckBox();
            this.rowNumberOfPlaces = new System.Windows.Forms.Panel();
            this.labelNumberOfPlaces = new System.Windows.Forms.Label();
            this.numericNumberOfPlaces = new System.Windows.Forms.NumericUpDown();
            this.rowPossibleProblems = new System.Windows.Forms.Panel();
            this.cbCheckMissingDivisionByGender = new System.Windows.Forms.CheckBox();
            this.cbCheckMissingDivisionByAge = new System.Windows.Forms.CheckBox();
            this.cbCheckMissingAverages = new System.Windows.Forms.CheckBox();
            this.cbCheckUnverifiedAverages = new System.Windows.Forms.CheckBox();
            this.cbCheckUnverifiedMemberships = new System.Windows.Forms.CheckBox();
            this.cbCheckTeamsNotAssigned = new System.Windows.Forms.CheckBox();
            this.cbCheckTeamsIncorrectDivisionsByAverage = new System.Windows.Forms.CheckBox();
            this.cbCheckTeamsWithoutEnoughPlayers = new System.Windows.Forms.CheckBox();
            this.cbCheckDuplicatePeopleOnRoster = new System.Windows.Forms.CheckBox();
            this.cbCheckOutofBalanceEntries = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericIncludeFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericIncludeTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinimumScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaximumAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericNumberOfPlaces)).BeginInit();
            this.SuspendLayout();
            // 
            // flowPanel
            // 
            this.flowPanel.AutoScroll = true;
            this.flowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowPanel.Name = "flowPanel";
            this.flowPanel.TabIndex = 0;
            this.flowPanel.WrapContents = false;
            this.Controls.Add(this.flowPanel);
            // 
            // rowTournament
            // 
            this.rowTournament.Size = new System.Drawing.Size(400, 27);
            this.rowTournament.Margin = new System.Windows.Forms.Padding(0);
            this.rowTournament.Name = "rowTournament";
            this.rowTournament.TabIndex = 1;
            this.flowPanel.Controls.Add(this.rowTournament);
            // 
            // labelTournament
            // 
            this.labelTournament.AutoSize = true;
            this.labelTournament.Location = new System.Drawing.Point(3, 6);
            this.labelTournament.Name = "labelTournament";
            this.labelTournament.TabIndex = 2;
            this.labelTournament.Text = "Tournament:";
            this.rowTournament.Controls.Add(this.labelTournament);
            // 
            // comboBoxTournaments
            // 
            this.comboBoxTournaments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTournaments.Location = new System.Drawing.Point(90, 3);
            this.comboBoxTournaments.Name = "comboBoxTournaments";
            this.comboBoxTournaments.Size = new System.Drawing.Size(280, 21);
            this.comboBoxTournaments.TabIndex = 3;
            this.comboBoxTournaments.SelectedIndexChanged += new System.EventHandler(this.comboBoxTournaments_SelectedIndexChanged);
            this.rowTournament.Controls.Add(this.comboBoxTournaments);
            // 
            // rowEvent
            // 
            this.rowEvent.Size = new System.Drawing.Size(400, 27);
            this.rowEvent.Margin = new System.Windows.Forms.Padding(0);
            this.rowEvent.Name = "rowEvent";
            this.rowEvent.TabIndex = 4;
            this.flowPanel.Controls.Add(this.rowEvent);
            // 
            // labelEvent
            // 
            this.labelEvent.AutoSize = true;
            this.labelEvent.Location = new System.Drawing.Point(3, 6);
            this.labelEvent.Name = "labelEvent";
            this.labelEvent.TabIndex = 5;
            this.labelEvent.Text = "Event:";
            this.rowEvent.Controls.Add(this.labelEvent);
            // 
            // comboBoxEvents
            // 
            this.comboBoxEvents.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEvents.Location = new System.Drawing.Point(90, 3);
            this.comboBoxEvents.Name = "comboBoxEvents";
            this.comboBoxEvents.Size = new System.Drawing.Size(280, 21);
            this.comboBoxEvents.TabIndex = 6;
            this.comboBoxEvents.SelectedIndexChanged += new System.EventHandler(this.comboBoxEvents_SelectedIndexChanged);
            this.rowEvent.Controls.Add(this.comboBoxEvents);
            // 
            // rowDivision
            // 
            this.rowDivision.Size = new System.Drawing.Size(400, 27);
            this.rowDivision.Margin = new System.Windows.Forms.Padding(0);
            this.rowDivision.Name = "rowDivision";
            this.rowDivision.TabIndex = 7;
            this.flowPanel.Controls.Add(this.rowDivision);
            // 
            // labelDivision
            // 
            this.labelDivision.AutoSize = true;
            this.labelDivision.Location = new System.Drawing.Point(3, 6);
            this.labelDivision.Name = "labelDivision";
            this.labelDivision.TabIndex = 8;
            this.labelDivision.Text = "Division:";
            this.rowDivision.Controls.Add(this.labelDivision);
            // 
            // comboBoxDivisions
            // 
            this.comboBoxDivisions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDivisions.Location = new System.Drawing.Point(90, 3);
            this.comboBoxDivisions.Name = "comboBoxDivisions";
            this.comboBoxDivisions.Size = new System.Drawing.Size(280, 21);
            this.comboBoxDivisions.TabIndex = 9;
            this.rowDivision.Controls.Add(this.comboBoxDivisions);
            // 
            // rowSquad
            // 
            this.rowSquad.Size = new System.Drawing.Size(400, 27);
            this.rowSquad.Margin = new System.Windows.Forms.Padding(0);
            this.rowSquad.Name = "rowSquad";
            this.rowSquad.TabIndex = 10;
            this.flowPanel.Controls.Add(this.rowSquad);
            // 
            // labelSquad
            // 
            this.labelSquad.AutoSize = true;
            this.labelSquad.Location = new System.Drawing.Point(3, 6);
            this.labelSquad.Name = "labelSquad";
            this.labelSquad.TabIndex = 11;
            this.labelSquad.Text = "Squad:";
            this.rowSquad.Controls.Add(this.labelSquad);
            // 
            // comboBoxSquads
            // 
            this.comboBoxSquads.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquads.Location = new System.Drawing.Point(90, 3);
            this.comboBoxSquads.Name = "comboBoxSquads";
            this.comboBoxSquads.Size = new System.Drawing.Size(280, 21);
            this.comboBoxSquads.TabIndex = 12;
            this.rowSquad.Controls.Add(this.comboBoxSquads);
            // 
            // rowSquadDates
            // 
            this.rowSquadDates.Size = new System.Drawing.Size(400, 27);
            this.rowSquadDates.Margin = new System.Windows.Forms.Padding(0);
            this.rowSquadDates.Name = "rowSquadDates";
            this.rowSquadDates.TabIndex = 13;
            this.flowPanel.Controls.Add(this.rowSquadDates);
            // 
            // labelSquadDateFrom
            // 
            this.labelSquadDateFrom.AutoSize = true;
            this.labelSquadDateFrom.Location = new System.Drawing.Point(3, 6);
            this.labelSquadDateFrom.Name = "labelSquadDateFrom";
            this.labelSquadDateFrom.TabIndex = 14;
            this.labelSquadDateFrom.Text = "Squad dates from:";
            this.rowSquadDates.Controls.Add(this.labelSquadDateFrom);
            // 
            // dpSquadDateFrom
            // 
            this.dpSquadDateFrom.AllowNull = true;
            this.dpSquadDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpSquadDateFrom.Location = new System.Drawing.Point(110, 3);
            this.dpSquadDateFrom.Name = "dpSquadDateFrom";
            this.dpSquadDateFrom.Size = new System.Drawing.Size(100, 20);
            this.dpSquadDateFrom.TabIndex = 15;
            this.rowSquadDates.Controls.Add(this.dpSquadDateFrom);
            // 
            // labelSquadDateTo
            // 
            this.labelSquadDateTo.AutoSize = true;
            this.labelSquadDateTo.Location = new System.Drawing.Point(215, 6);
            this.labelSquadDateTo.Name = "labelSquadDateTo";
            this.labelSquadDateTo.TabIndex = 16;
            this.labelSquadDateTo.Text = "through";
            this.rowSquadDates.Controls.Add(this.labelSquadDateTo);
            // 
            // dpSquadDateTo
            // 
            this.dpSquadDateTo.AllowNull = true;
            this.dpSquadDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpSquadDateTo.Location = new System.Drawing.Point(265, 3);
            this.dpSquadDateTo.Name = "dpSquadDateTo";
            this.dpSquadDateTo.Size = new System.Drawing.Size(100, 20);
            this.dpSquadDateTo.TabIndex = 17;
            this.rowSquadDates.Controls.Add(this.dpSquadDateTo);
            // 
            // rowRange
            // 
            this.rowRange.Size = new System.Drawing.Size(400, 75);
            this.rowRange.Margin = new System.Windows.Forms.Padding(0);
            this.rowRange.Name = "rowRange";
            this.rowRange.TabIndex = 18;
            this.flowPanel.Controls.Add(this.rowRange);
            // 
            // rbIncludeAll
            // 
            this.rbIncludeAll.AutoSize = true;
            this.rbIncludeAll.Location = new System.Drawing.Point(3, 3);
            this.rbIncludeAll.Name = "rbIncludeAll";
            this.rbIncludeAll.TabIndex = 19;
            this.rbIncludeAll.Text = "Include all";
            this.rbIncludeAll.UseVisualStyleBackColor = true;
            this.rowRange.Controls.Add(this.rbIncludeAll);
            // 
            // rbIncludeRange
            // 
            this.rbIncludeRange.AutoSize = true;
            this.rbIncludeRange.Location = new System.Drawing.Point(3, 26);
            this.rbIncludeRange.Name = "rbIncludeRange";
            this.rbIncludeRange.TabIndex = 20;
            this.rbIncludeRange.Text = "Include from";
            this.rbIncludeRange.UseVisualStyleBackColor = true;
            this.rbIncludeRange.CheckedChanged += new System.EventHandler(this.rbIncludeRange_CheckedChanged);
            this.rowRange.Controls.Add(this.rbIncludeRange);
            // 
            // numericIncludeFrom
            // 
            this.numericIncludeFrom.Location = new System.Drawing.Point(150, 25);
            this.numericIncludeFrom.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numericIncludeFrom.Name = "numericIncludeFrom";
            this.numericIncludeFrom.Size = new System.Drawing.Size(60, 20);
            this.numericIncludeFrom.TabIndex = 21;
            this.rowRange.Controls.Add(this.numericIncludeFrom);
            // 
            // labelIncludeTo
            // 
            this.labelIncludeTo.AutoSize = true;
            this.labelIncludeTo.Location = new System.Drawing.Point(215, 28);
            this.labelIncludeTo.Name = "labelIncludeTo";
            this.labelIncludeTo.TabIndex = 22;
            this.labelIncludeTo.Text = "to";
            this.rowRange.Controls.Add(this.labelIncludeTo);
            // 
            // numericIncludeTo
            // 
            this.numericIncludeTo.Location = new System.Drawing.Point(235, 25);
            this.numericIncludeTo.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numericIncludeTo.Name = "numericIncludeTo";
            this.numericIncludeTo.Size = new System.Drawing.Size(60, 20);
            this.numericIncludeTo.TabIndex = 23;
            this.rowRange.Controls.Add(this.numericIncludeTo);
            // 
            // cbReprint
            // 
            this.cbReprint.AutoSize = true;
            this.cbReprint.Location = new System.Drawing.Point(3, 50);
            this.cbReprint.Name = "cbReprint";
            this.cbReprint.TabIndex = 24;
            this.cbReprint.Text = "Reprint";
            this.cbReprint.UseVisualStyleBackColor = true;
            this.rowRange.Controls.Add(this.cbReprint);
            // 
            // rowHighScores
            // 
            this.rowHighScores.Size = new System.Drawing.Size(400, 110);
            this.rowHighScores.Margin = new System.Windows.Forms.Padding(0);
            this.rowHighScores.Name = "rowHighScores";
            this.rowHighScores.TabIndex = 25;
            this.flowPanel.Controls.Add(this.rowHighScores);
            // 
            // pnlScoreGrouping
            // 
            this.pnlScoreGrouping.Location = new System.Drawing.Point(0, 0);
            this.pnlScoreGrouping.Size = new System.Drawing.Size(300, 22);
            this.pnlScoreGrouping.Name = "pnlScoreGrouping";
            this.pnlScoreGrouping.TabIndex = 26;
            this.rowHighScores.Controls.Add(this.pnlScoreGrouping);
            // 
            // rbIndividual
            // 
            this.rbIndividual.AutoSize = true;
            this.rbIndividual.Location = new System.Drawing.Point(3, 2);
            this.rbIndividual.Name = "rbIndividual";
            this.rbIndividual.TabIndex = 27;
            this.rbIndividual.Text = "Individual";
            this.rbIndividual.UseVisualStyleBackColor = true;
            this.pnlScoreGrouping.Controls.Add(this.rbIndividual);
            // 
            // rbTeam
            // 
            this.rbTeam.AutoSize = true;
            this.rbTeam.Location = new System.Drawing.Point(120, 2);
            this.rbTeam.Name = "rbTeam";
            this.rbTeam.TabIndex = 28;
            this.rbTeam.Text = "Team";
            this.rbTeam.UseVisualStyleBackColor = true;
            this.pnlScoreGrouping.Controls.Add(this.rbTeam);
            // 
            // pnlHandicap
            // 
            this.pnlHandicap.Location = new System.Drawing.Point(0, 22);
            this.pnlHandicap.Size = new System.Drawing.Size(300, 22);
            this.pnlHandicap.Name = "pnlHandicap";
            this.pnlHandicap.TabIndex = 29;
            this.rowHighScores.Controls.Add(this.pnlHandicap);
            // 
            // rbHandicapped
            // 
            this.rbHandicapped.AutoSize = true;
            this.rbHandicapped.Location = new System.Drawing.Point(3, 2);
            this.rbHandicapped.Name = "rbHandicapped";
            this.rbHandicapped.TabIndex = 30;
            this.rbHandicapped.Text = "Handicapped";
            this.rbHandicapped.UseVisualStyleBackColor = true;
            this.pnlHandicap.Controls.Add(this.rbHandicapped);
            // 
            // rbScratch
            // 
            this.rbScratch.AutoSize = true;
            this.rbScratch.Location = new System.Drawing.Point(120, 2);
            this.rbScratch.Name = "rbScratch";
            this.rbScratch.TabIndex = 31;
            this.rbScratch.Text = "Scratch";
            this.rbScratch.UseVisualStyleBackColor = true;
            this.pnlHandicap.Controls.Add(this.rbScratch);
            // 
            // pnlGameScore
            // 
            this.pnlGameScore.Location = new System.Drawing.Point(0, 44);
            this.pnlGameScore.Size = new System.Drawing.Size(300, 22);
            this.pnlGameScore.Name = "pnlGameScore";
            this.pnlGameScore.TabIndex = 32;
            this.rowHighScores.Controls.Add(this.pnlGameScore);
            // 
            // rbGameScore
            // 
            this.rbGameScore.AutoSize = true;
            this.rbGameScore.Location = new System.Drawing.Point(3, 2);
            this.rbGameScore.Name = "rbGameScore";
            this.rbGameScore.TabIndex = 33;
            this.rbGameScore.Text = "Game score";
            this.rbGameScore.UseVisualStyleBackColor = true;
            this.pnlGameScore.Controls.Add(this.rbGameScore);
            // 
            // rbSeries
            // 
            this.rbSeries.AutoSize = true;
            this.rbSeries.Location = new System.Drawing.Point(120, 2);
            this.rbSeries.Name = "rbSeries";
            this.rbSeries.TabIndex = 34;
            this.rbSeries.Text = "Series";
            this.rbSeries.UseVisualStyleBackColor = true;
            this.pnlGameScore.Controls.Add(this.rbSeries);
            // 
            // labelMinimumScore
            // 
            this.labelMinimumScore.AutoSize = true;
            this.labelMinimumScore.Location = new System.Drawing.Point(3, 70);
            this.labelMinimumScore.Name = "labelMinimumScore";
            this.labelMinimumScore.TabIndex = 35;
            this.labelMinimumScore.Text = "Minimum score:";
            this.rowHighScores.Controls.Add(this.labelMinimumScore);
            // 
            // numericMinimumScore
            // 
            this.numericMinimumScore.Location = new System.Drawing.Point(95, 68);
            this.numericMinimumScore.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numericMinimumScore.Name = "numericMinimumScore";
            this.numericMinimumScore.Size = new System.Drawing.Size(60, 20);
            this.numericMinimumScore.TabIndex = 36;
            this.rowHighScores.Controls.Add(this.numericMinimumScore);
            // 
            // labelMaximumAverage
            // 
            this.labelMaximumAverage.AutoSize = true;
            this.labelMaximumAverage.Location = new System.Drawing.Point(165, 70);
            this.labelMaximumAverage.Name = "labelMaximumAverage";
            this.labelMaximumAverage.TabIndex = 37;
            this.labelMaximumAverage.Text = "Maximum average:";
            this.rowHighScores.Controls.Add(this.labelMaximumAverage);
            // 
            // numericMaximumAverage
            // 
            this.numericMaximumAverage.Location = new System.Drawing.Point(265, 68);
            this.numericMaximumAverage.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numericMaximumAverage.Name = "numericMaximumAverage";
            this.numericMaximumAverage.Size = new System.Drawing.Size(60, 20);
            this.numericMaximumAverage.TabIndex = 38;
            this.rowHighScores.Controls.Add(this.numericMaximumAverage);
            // 
            // cbOverAverage
            // 
            this.cbOverAverage.AutoSize = true;
            this.cbOverAverage.Location = new System.Drawing.Point(3, 90);
            this.cbOverAverage.Name = "cbOverAverage";
            this.cbOverAverage.TabIndex = 39;
            this.cbOverAverage.Text = "Over average";
            this.cbOverAverage.UseVisualStyleBackColor = true;
            this.rowHighScores.Controls.Add(this.cbOverAverage);
            // 
            // cbPrintReconciledChecks
            // 
            this.cbPrintReconciledChecks.AutoSize = true;
            this.cbPrintReconciledChecks.Location = new System.Drawing.Point(3, 3);
            this.cbPrintReconciledChecks.Name = "cbPrintReconciledChecks";
            this.cbPrintReconciledChecks.TabIndex = 40;
            this.cbPrintReconciledChecks.Text = "Print reconciled checks";
            this.cbPrintReconciledChecks.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbPrintReconciledChecks);
            // 
            // cbCityOrigin
            // 
            this.cbCityOrigin.AutoSize = true;
            this.cbCityOrigin.Location = new System.Drawing.Point(3, 3);
            this.cbCityOrigin.Name = "cbCityOrigin";
            this.cbCityOrigin.TabIndex = 41;
            this.cbCityOrigin.Text = "Show city of origin";
            this.cbCityOrigin.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbCityOrigin);
            // 
            // cbOneTeamPerSheet
            // 
            this.cbOneTeamPerSheet.AutoSize = true;
            this.cbOneTeamPerSheet.Location = new System.Drawing.Point(3, 3);
            this.cbOneTeamPerSheet.Name = "cbOneTeamPerSheet";
            this.cbOneTeamPerSheet.TabIndex = 42;
            this.cbOneTeamPerSheet.Text = "One team per sheet";
            this.cbOneTeamPerSheet.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbOneTeamPerSheet);
            // 
            // cbOnlyPaidTeams
            // 
            this.cbOnlyPaidTeams.AutoSize = true;
            this.cbOnlyPaidTeams.Location = new System.Drawing.Point(3, 3);
            this.cbOnlyPaidTeams.Name = "cbOnlyPaidTeams";
            this.cbOnlyPaidTeams.TabIndex = 43;
            this.cbOnlyPaidTeams.Text = "Only paid teams";
            this.cbOnlyPaidTeams.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbOnlyPaidTeams);
            // 
            // cbHandicap
            // 
            this.cbHandicap.AutoSize = true;
            this.cbHandicap.Location = new System.Drawing.Point(3, 3);
            this.cbHandicap.Name = "cbHandicap";
            this.cbHandicap.TabIndex = 44;
            this.cbHandicap.Text = "Show handicap";
            this.cbHandicap.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbHandicap);
            // 
            // cbSponsor
            // 
            this.cbSponsor.AutoSize = true;
            this.cbSponsor.Location = new System.Drawing.Point(3, 3);
            this.cbSponsor.Name = "cbSponsor";
            this.cbSponsor.TabIndex = 45;
            this.cbSponsor.Text = "Show sponsor";
            this.cbSponsor.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbSponsor);
            // 
            // rowNumberOfPlaces
            // 
            this.rowNumberOfPlaces.Size = new System.Drawing.Size(400, 27);
            this.rowNumberOfPlaces.Margin = new System.Windows.Forms.Padding(0);
            this.rowNumberOfPlaces.Name = "rowNumberOfPlaces";
            this.rowNumberOfPlaces.TabIndex = 46;
            this.flowPanel.Controls.Add(this.rowNumberOfPlaces);
            // 
            // labelNumberOfPlaces
            // 
            this.labelNumberOfPlaces.AutoSize = true;
            this.labelNumberOfPlaces.Location = new System.Drawing.Point(3, 6);
            this.labelNumberOfPlaces.Name = "labelNumberOfPlaces";
            this.labelNumberOfPlaces.TabIndex = 47;
            this.labelNumberOfPlaces.Text = "Number of places:";
            this.rowNumberOfPlaces.Controls.Add(this.labelNumberOfPlaces);
            // 
            // numericNumberOfPlaces
            // 
            this.numericNumberOfPlaces.Location = new System.Drawing.Point(110, 3);
            this.numericNumberOfPlaces.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numericNumberOfPlaces.Name = "numericNumberOfPlaces";
            this.numericNumberOfPlaces.Size = new System.Drawing.Size(60, 20);
            this.numericNumberOfPlaces.TabIndex = 48;
            this.rowNumberOfPlaces.Controls.Add(this.numericNumberOfPlaces);
            // 
            // rowPossibleProblems
            // 
            this.rowPossibleProblems.Size = new System.Drawing.Size(400, 224);
            this.rowPossibleProblems.Margin = new System.Windows.Forms.Padding(0);
            this.rowPossibleProblems.Name = "rowPossibleProblems";
            this.rowPossibleProblems.TabIndex = 49;
            this.flowPanel.Controls.Add(this.rowPossibleProblems);
            // 
            // cbCheckMissingDivisionByGender
            // 
            this.cbCheckMissingDivisionByGender.AutoSize = true;
            this.cbCheckMissingDivisionByGender.Location = new System.Drawing.Point(3, 2);
            this.cbCheckMissingDivisionByGender.Name = "cbCheckMissingDivisionByGender";
            this.cbCheckMissingDivisionByGender.TabIndex = 50;
            this.cbCheckMissingDivisionByGender.Text = "Entries missing a division by gender";
            this.cbCheckMissingDivisionByGender.UseVisualStyleBackColor = true;
            this.rowPossibleProblems.Controls.Add(this.cbCheckMissingDivisionByGender);
            // 
            // cbCheckMissingDivisionByAge
            // 
            this.cbCheckMissingDivisionByAge.AutoSize = true;
            this.cbCheckMissingDivisionByAge.Location = new System.Drawing.Point(3, 24);
            this.cbCheckMissingDivisionByAge.Name = "cbCheckMissingDivisionByAge";
            this.cbCheckMissingDivisionByAge.TabIndex = 51;
            this.cbCheckMissingDivisionByAge.Text = "Entries missing a division by age";
            this.cbCheckMissingDivisionByAge.UseVisualStyleBackColor = true;
            this.rowPossibleProblems.Controls.Add(this.cbCheckMissingDivisionByAge);
            // 
            // cbCheckMissingAverages
            // 
            this.cbCheckMissingAverages.AutoSize = true;
            this.cbCheckMissingAverages.Location = new System.Drawing.Point(3, 46);
            this.cbCheckMissingAverages.Name = "cbCheckMissingAverages";
            this.cbCheckMissingAverages.TabIndex = 52;
            this.cbCheckMissingAverages.Text = "Bowlers missing averages";
            this.cbCheckMissingAverages.UseVisualStyleBackColor = true;
            this.rowPossibleProblems.Controls.Add(this.cbCheckMissingAverages);
            // 
            // cbCheckUnverifiedAverages
            // 
            this.cbCheckUnverifiedAverages.AutoSize = true;
            this.cbCheckUnverifiedAverages.Location = new System.Drawing.Point(3, 68);
            this.cbCheckUnverifiedAverages.Name = "cbCheckUnverifiedAverages";
            this.cbCheckUnverifiedAverages.TabIndex = 53;
            this.cbCheckUnverifiedAverages.Text = "Unverified averages";
            this.cbCheckUnverifiedAverages.UseVisualStyleBackColor = true;
            this.rowPossibleProblems.Controls.Add(this.cbCheckUnverifiedAverages);
            // 
            // cbCheckUnverifiedMemberships
            // 
            this.cbCheckUnverifiedMemberships.AutoSize = true;
            this.cbCheckUnverifiedMemberships.Location = new System.Drawing.Point(3, 90);
            this.cbCheckUnverifiedMemberships.Name = "cbCheckUnverifiedMemberships";
            this.cbCheckUnverifiedMemberships.TabIndex = 54;
            this.cbCheckUnverifiedMemberships.Text = "Unverified memberships";
            this.cbCheckUnverifiedMemberships.UseVisualStyleBackColor = true;
            this.rowPossibleProblems.Controls.Add(this.cbCheckUnverifiedMemberships);
            // 
            // cbCheckTeamsNotAssigned
            // 
            this.cbCheckTeamsNotAssigned.AutoSize = true;
            this.cbCheckTeamsNotAssigned.Location = new System.Drawing.Point(3, 112);
            this.cbCheckTeamsNotAssigned.Name = "cbCheckTeamsNotAssigned";
            this.cbCheckTeamsNotAssigned.TabIndex = 55;
            this.cbCheckTeamsNotAssigned.Text = "Teams not assigned to a squad";
            this.cbCheckTeamsNotAssigned.UseVisualStyleBackColor = true;
            this.rowPossibleProblems.Controls.Add(this.cbCheckTeamsNotAssigned);
            // 
            // cbCheckTeamsIncorrectDivisionsByAverage
            // 
            this.cbCheckTeamsIncorrectDivisionsByAverage.AutoSize = true;
            this.cbCheckTeamsIncorrectDivisionsByAverage.Location = new System.Drawing.Point(3, 134);
            this.cbCheckTeamsIncorrectDivisionsByAverage.Name = "cbCheckTeamsIncorrectDivisionsByAverage";
            this.cbCheckTeamsIncorrectDivisionsByAverage.TabIndex = 56;
            this.cbCheckTeamsIncorrectDivisionsByAverage.Text = "Teams in the wrong division by average";
            this.cbCheckTeamsIncorrectDivisionsByAverage.UseVisualStyleBackColor = true;
            this.rowPossibleProblems.Controls.Add(this.cbCheckTeamsIncorrectDivisionsByAverage);
            // 
            // cbCheckTeamsWithoutEnoughPlayers
            // 
            this.cbCheckTeamsWithoutEnoughPlayers.AutoSize = true;
            this.cbCheckTeamsWithoutEnoughPlayers.Location = new System.Drawing.Point(3, 156);
            this.cbCheckTeamsWithoutEnoughPlayers.Name = "cbCheckTeamsWithoutEnoughPlayers";
            this.cbCheckTeamsWithoutEnoughPlayers.TabIndex = 57;
            this.cbCheckTeamsWithoutEnoughPlayers.Text = "Teams without enough players";
            this.cbCheckTeamsWithoutEnoughPlayers.UseVisualStyleBackColor = true;
            this.rowPossibleProblems.Controls.Add(this.cbCheckTeamsWithoutEnoughPlayers);
            // 
            // cbCheckDuplicatePeopleOnRoster
            // 
            this.cbCheckDuplicatePeopleOnRoster.AutoSize = true;
            this.cbCheckDuplicatePeopleOnRoster.Location = new System.Drawing.Point(3, 178);
            this.cbCheckDuplicatePeopleOnRoster.Name = "cbCheckDuplicatePeopleOnRoster";
            this.cbCheckDuplicatePeopleOnRoster.TabIndex = 58;
            this.cbCheckDuplicatePeopleOnRoster.Text = "People on a roster more than once";
            this.cbCheckDuplicatePeopleOnRoster.UseVisualStyleBackColor = true;
            this.rowPossibleProblems.Controls.Add(this.cbCheckDuplicatePeopleOnRoster);
            // 
            // cbCheckOutofBalanceEntries
            // 
            this.cbCheckOutofBalanceEntries.AutoSize = true;
            this.cbCheckOutofBalanceEntries.Location = new System.Drawing.Point(3, 200);
            this.cbCheckOutofBalanceEntries.Name = "cbCheckOutofBalanceEntries";
            this.cbCheckOutofBalanceEntries.TabIndex = 59;
            this.cbCheckOutofBalanceEntries.Text = "Entries out of balance";
            this.cbCheckOutofBalanceEntries.UseVisualStyleBackColor = true;
            this.rowPossibleProblems.Controls.Add(this.cbCheckOutofBalanceEntries);
            ((System.ComponentModel.ISupportInitialize)(this.numericIncludeFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericIncludeTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinimumScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaximumAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericNumberOfPlaces)).EndInit();
            // 
            // TournamentFilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TournamentFilterControl";
            this.Size = new System.Drawing.Size(420, 420);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowPanel;
        private System.Windows.Forms.Panel rowTournament;
        private System.Windows.Forms.Label labelTournament;
        private System.Windows.Forms.ComboBox comboBoxTournaments;
        private System.Windows.Forms.Panel rowEvent;
        private System.Windows.Forms.Label labelEvent;
        private System.Windows.Forms.ComboBox comboBoxEvents;
        private System.Windows.Forms.Panel rowDivision;
        private System.Windows.Forms.Label labelDivision;
        private System.Windows.Forms.ComboBox comboBoxDivisions;
        private System.Windows.Forms.Panel rowSquad;
        private System.Windows.Forms.Label labelSquad;
        private System.Windows.Forms.ComboBox comboBoxSquads;
        private System.Windows.Forms.Panel rowSquadDates;
        private System.Windows.Forms.Label labelSquadDateFrom;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dpSquadDateFrom;
        private System.Windows.Forms.Label labelSquadDateTo;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dpSquadDateTo;
        private System.Windows.Forms.Panel rowRange;
        private System.Windows.Forms.RadioButton rbIncludeAll;
        private System.Windows.Forms.RadioButton rbIncludeRange;
        private System.Windows.Forms.NumericUpDown numericIncludeFrom;
        private System.Windows.Forms.Label labelIncludeTo;
        private System.Windows.Forms.NumericUpDown numericIncludeTo;
        private System.Windows.Forms.CheckBox cbReprint;
        private System.Windows.Forms.Panel rowHighScores;
        private System.Windows.Forms.Panel pnlScoreGrouping;
        private System.Windows.Forms.RadioButton rbIndividual;
        private System.Windows.Forms.RadioButton rbTeam;
        private System.Windows.Forms.Panel pnlHandicap;
        private System.Windows.Forms.RadioButton rbHandicapped;
        private System.Windows.Forms.RadioButton rbScratch;
        private System.Windows.Forms.Panel pnlGameScore;
        private System.Windows.Forms.RadioButton rbGameScore;
        private System.Windows.Forms.RadioButton rbSeries;
        private System.Windows.Forms.Label labelMinimumScore;
        private System.Windows.Forms.NumericUpDown numericMinimumScore;
        private System.Windows.Forms.Label labelMaximumAverage;
        private System.Windows.Forms.NumericUpDown numericMaximumAverage;
        private System.Windows.Forms.CheckBox cbOverAverage;
        private System.Windows.Forms.CheckBox cbPrintReconciledChecks;
        private System.Windows.Forms.CheckBox cbCityOrigin;
        private System.Windows.Forms.CheckBox cbOneTeamPerSheet;
        private System.Windows.Forms.CheckBox cbOnlyPaidTeams;
        private System.Windows.Forms.CheckBox cbHandicap;
        private System.Windows.Forms.CheckBox cbSponsor;
        private System.Windows.Forms.Panel rowNumberOfPlaces;
        private System.Windows.Forms.Label labelNumberOfPlaces;
        private System.Windows.Forms.NumericUpDown numericNumberOfPlaces;
        private System.Windows.Forms.Panel rowPossibleProblems;
        private System.Windows.Forms.CheckBox cbCheckMissingDivisionByGender;
        private System.Windows.Forms.CheckBox cbCheckMissingDivisionByAge;
        private System.Windows.Forms.CheckBox cbCheckMissingAverages;
        private System.Windows.Forms.CheckBox cbCheckUnverifiedAverages;
        private System.Windows.Forms.CheckBox cbCheckUnverifiedMemberships;
        private System.Windows.Forms.CheckBox cbCheckTeamsNotAssigned;
        private System.Windows.Forms.CheckBox cbCheckTeamsIncorrectDivisionsByAverage;
        private System.Windows.Forms.CheckBox cbCheckTeamsWithoutEnoughPlayers;
        private System.Windows.Forms.CheckBox cbCheckDuplicatePeopleOnRoster;
        private System.Windows.Forms.CheckBox cbCheckOutofBalanceEntries;
    }
}
