namespace FENROVAN.WinLABS.WinForms.Forms.Bowler.Achievement
{
    partial class BowlerAchievementDetail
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.achievementsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gameFormatsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.localAwardsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nationalAwardsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelAchievement = new System.Windows.Forms.Label();
            this.comboBoxAchievement = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.buttonShowAchievement = new System.Windows.Forms.Button();
            this.labelApplicationStatus = new System.Windows.Forms.Label();
            this.labelDateBowled = new System.Windows.Forms.Label();
            this.datePickerDateBowled = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.checkBoxApplicationSigned = new System.Windows.Forms.CheckBox();
            this.groupBoxBowledIn = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox();
            this.radioButtonLeague = new System.Windows.Forms.RadioButton();
            this.radioButtonTournament = new System.Windows.Forms.RadioButton();
            this.labelBowledInName = new System.Windows.Forms.Label();
            this.textBoxBowledInName = new System.Windows.Forms.TextBox();
            this.buttonSearchLeague = new System.Windows.Forms.Button();
            this.labelSanctionNumber = new System.Windows.Forms.Label();
            this.textBoxSanctionNumber = new System.Windows.Forms.TextBox();
            this.groupBoxCenter = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox();
            this.labelCenterName = new System.Windows.Forms.Label();
            this.textBoxCenterName = new System.Windows.Forms.TextBox();
            this.buttonSearchCenter = new System.Windows.Forms.Button();
            this.labelCenterCertification = new System.Windows.Forms.Label();
            this.textBoxCenterCertification = new System.Windows.Forms.TextBox();
            this.groupBoxScores = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox();
            this.labelGameFormat = new System.Windows.Forms.Label();
            this.comboBoxGameFormat = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.labelGame1 = new System.Windows.Forms.Label();
            this.textBoxGame1 = new System.Windows.Forms.TextBox();
            this.labelGame2 = new System.Windows.Forms.Label();
            this.textBoxGame2 = new System.Windows.Forms.TextBox();
            this.labelGame3 = new System.Windows.Forms.Label();
            this.textBoxGame3 = new System.Windows.Forms.TextBox();
            this.labelSeries = new System.Windows.Forms.Label();
            this.textBoxSeries = new System.Windows.Forms.TextBox();
            this.labelAverage = new System.Windows.Forms.Label();
            this.textBoxAverage = new System.Windows.Forms.TextBox();
            this.labelGamesInAverage = new System.Windows.Forms.Label();
            this.textBoxGamesInAverage = new System.Windows.Forms.TextBox();
            this.labelHand = new System.Windows.Forms.Label();
            this.radioButtonRightHand = new System.Windows.Forms.RadioButton();
            this.radioButtonLeftHand = new System.Windows.Forms.RadioButton();
            this.groupBoxAwards = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox();
            this.labelLocalAward = new System.Windows.Forms.Label();
            this.comboBoxLocalAward = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.labelLocalLeagueFulfillment = new System.Windows.Forms.Label();
            this.labelNationalAward = new System.Windows.Forms.Label();
            this.comboBoxNationalAward = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.groupBoxLocalSendTo = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox();
            this.radioButtonLocalSendToAssociation = new System.Windows.Forms.RadioButton();
            this.radioButtonLocalSendToBowler = new System.Windows.Forms.RadioButton();
            this.radioButtonLocalSendToSecretary = new System.Windows.Forms.RadioButton();
            this.groupBoxNationalSendTo = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox();
            this.radioButtonNationalSendToAssociation = new System.Windows.Forms.RadioButton();
            this.radioButtonNationalSendToBowler = new System.Windows.Forms.RadioButton();
            this.radioButtonNationalSendToOfficial = new System.Windows.Forms.RadioButton();
            this.radioButtonNationalSendToOther = new System.Windows.Forms.RadioButton();
            this.buttonApplication = new System.Windows.Forms.Button();
            this.buttonOtherInfo = new System.Windows.Forms.Button();
            this.buttonOrderInfo = new System.Windows.Forms.Button();
            this.buttonAddress = new System.Windows.Forms.Button();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.achievementsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gameFormatsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.localAwardsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nationalAwardsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerDateBowled)).BeginInit();
            this.groupBoxBowledIn.SuspendLayout();
            this.groupBoxCenter.SuspendLayout();
            this.groupBoxScores.SuspendLayout();
            this.groupBoxAwards.SuspendLayout();
            this.groupBoxLocalSendTo.SuspendLayout();
            this.groupBoxNationalSendTo.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelAchievement
            // 
            this.labelAchievement.AutoSize = true;
            this.labelAchievement.Location = new System.Drawing.Point(12, 15);
            this.labelAchievement.Name = "labelAchievement";
            this.labelAchievement.Size = new System.Drawing.Size(74, 13);
            this.labelAchievement.TabIndex = 0;
            this.labelAchievement.Text = "Achievement:";
            // 
            // comboBoxAchievement
            // 
            this.comboBoxAchievement.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "AchievementId", true));
            this.comboBoxAchievement.DataSource = this.achievementsBindingSource;
            this.comboBoxAchievement.DisplayMember = "Name";
            this.comboBoxAchievement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAchievement.FormattingEnabled = true;
            this.comboBoxAchievement.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsAchievmentEnabled", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.comboBoxAchievement.Location = new System.Drawing.Point(110, 12);
            this.comboBoxAchievement.Name = "comboBoxAchievement";
            this.comboBoxAchievement.Size = new System.Drawing.Size(360, 21);
            this.comboBoxAchievement.TabIndex = 1;
            this.comboBoxAchievement.ValueMember = "Id";
            this.comboBoxAchievement.SelectionChangeCommitted += new System.EventHandler(this.comboBoxAchievement_SelectionChangeCommitted);
            // 
            // buttonShowAchievement
            // 
            this.buttonShowAchievement.Location = new System.Drawing.Point(476, 11);
            this.buttonShowAchievement.Name = "buttonShowAchievement";
            this.buttonShowAchievement.Size = new System.Drawing.Size(30, 23);
            this.buttonShowAchievement.TabIndex = 2;
            this.buttonShowAchievement.Text = "...";
            this.buttonShowAchievement.UseVisualStyleBackColor = true;
            this.buttonShowAchievement.Click += new System.EventHandler(this.buttonShowAchievement_Click);
            // 
            // labelApplicationStatus
            // 
            this.labelApplicationStatus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ApplicationStatusMessage", true));
            this.labelApplicationStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelApplicationStatus.Location = new System.Drawing.Point(520, 15);
            this.labelApplicationStatus.Name = "labelApplicationStatus";
            this.labelApplicationStatus.Size = new System.Drawing.Size(250, 13);
            this.labelApplicationStatus.TabIndex = 3;
            this.labelApplicationStatus.Text = "";
            // 
            // labelDateBowled
            // 
            this.labelDateBowled.AutoSize = true;
            this.labelDateBowled.Location = new System.Drawing.Point(12, 43);
            this.labelDateBowled.Name = "labelDateBowled";
            this.labelDateBowled.Size = new System.Drawing.Size(74, 13);
            this.labelDateBowled.TabIndex = 4;
            this.labelDateBowled.Text = "Date bowled:";
            // 
            // datePickerDateBowled
            // 
            this.datePickerDateBowled.AllowNull = true;
            this.datePickerDateBowled.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "DateBowled", true));
            this.datePickerDateBowled.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePickerDateBowled.Location = new System.Drawing.Point(110, 40);
            this.datePickerDateBowled.Name = "datePickerDateBowled";
            this.datePickerDateBowled.Size = new System.Drawing.Size(104, 20);
            this.datePickerDateBowled.TabIndex = 5;
            this.datePickerDateBowled.ValueChanged += new System.EventHandler(this.datePickerDateBowled_ValueChanged);
            this.datePickerDateBowled.Leave += new System.EventHandler(this.datePickerDateBowled_Leave);
            // 
            // checkBoxApplicationSigned
            // 
            this.checkBoxApplicationSigned.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "IsApplicationSigned", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxApplicationSigned.AutoSize = true;
            this.checkBoxApplicationSigned.Location = new System.Drawing.Point(250, 42);
            this.checkBoxApplicationSigned.Name = "checkBoxApplicationSigned";
            this.checkBoxApplicationSigned.TabIndex = 6;
            this.checkBoxApplicationSigned.Text = "Application signed";
            this.checkBoxApplicationSigned.UseVisualStyleBackColor = true;
            // 
            // groupBoxBowledIn
            // 
            this.groupBoxBowledIn.Controls.Add(this.radioButtonLeague);
            this.groupBoxBowledIn.Controls.Add(this.radioButtonTournament);
            this.groupBoxBowledIn.Controls.Add(this.labelBowledInName);
            this.groupBoxBowledIn.Controls.Add(this.textBoxBowledInName);
            this.groupBoxBowledIn.Controls.Add(this.buttonSearchLeague);
            this.groupBoxBowledIn.Controls.Add(this.labelSanctionNumber);
            this.groupBoxBowledIn.Controls.Add(this.textBoxSanctionNumber);
            this.groupBoxBowledIn.Location = new System.Drawing.Point(12, 70);
            this.groupBoxBowledIn.Name = "groupBoxBowledIn";
            this.groupBoxBowledIn.Size = new System.Drawing.Size(370, 110);
            this.groupBoxBowledIn.TabIndex = 7;
            this.groupBoxBowledIn.TabStop = false;
            this.groupBoxBowledIn.Text = "Bowled in";
            // 
            // radioButtonLeague
            // 
            this.radioButtonLeague.Location = new System.Drawing.Point(10, 20);
            this.radioButtonLeague.Name = "radioButtonLeague";
            this.radioButtonLeague.Size = new System.Drawing.Size(66, 17);
            this.radioButtonLeague.TabIndex = 0;
            this.radioButtonLeague.TabStop = true;
            this.radioButtonLeague.Text = "League";
            this.radioButtonLeague.UseVisualStyleBackColor = true;
            this.radioButtonLeague.CheckedChanged += new System.EventHandler(this.radioButtonBowledIn_CheckedChanged);
            // 
            // radioButtonTournament
            // 
            this.radioButtonTournament.Location = new System.Drawing.Point(90, 20);
            this.radioButtonTournament.Name = "radioButtonTournament";
            this.radioButtonTournament.Size = new System.Drawing.Size(94, 17);
            this.radioButtonTournament.TabIndex = 1;
            this.radioButtonTournament.TabStop = true;
            this.radioButtonTournament.Text = "Tournament";
            this.radioButtonTournament.UseVisualStyleBackColor = true;
            this.radioButtonTournament.CheckedChanged += new System.EventHandler(this.radioButtonBowledIn_CheckedChanged);
            // 
            // labelBowledInName
            // 
            this.labelBowledInName.AutoSize = true;
            this.labelBowledInName.Location = new System.Drawing.Point(10, 50);
            this.labelBowledInName.Name = "labelBowledInName";
            this.labelBowledInName.Size = new System.Drawing.Size(32, 13);
            this.labelBowledInName.TabIndex = 2;
            this.labelBowledInName.Text = "Name:";
            // 
            // textBoxBowledInName
            // 
            this.textBoxBowledInName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "BowledInName", true));
            this.textBoxBowledInName.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsLeagueNameEnabled", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.textBoxBowledInName.Location = new System.Drawing.Point(90, 47);
            this.textBoxBowledInName.Name = "textBoxBowledInName";
            this.textBoxBowledInName.Size = new System.Drawing.Size(200, 20);
            this.textBoxBowledInName.TabIndex = 3;
            this.textBoxBowledInName.MaxLength = 30;
            // 
            // buttonSearchLeague
            // 
            this.buttonSearchLeague.Location = new System.Drawing.Point(296, 46);
            this.buttonSearchLeague.Name = "buttonSearchLeague";
            this.buttonSearchLeague.Size = new System.Drawing.Size(60, 23);
            this.buttonSearchLeague.TabIndex = 4;
            this.buttonSearchLeague.Text = "Find";
            this.buttonSearchLeague.UseVisualStyleBackColor = true;
            this.buttonSearchLeague.Click += new System.EventHandler(this.buttonSearchLeague_Click);
            // 
            // labelSanctionNumber
            // 
            this.labelSanctionNumber.AutoSize = true;
            this.labelSanctionNumber.Location = new System.Drawing.Point(10, 80);
            this.labelSanctionNumber.Name = "labelSanctionNumber";
            this.labelSanctionNumber.Size = new System.Drawing.Size(68, 13);
            this.labelSanctionNumber.TabIndex = 5;
            this.labelSanctionNumber.Text = "Sanction #:";
            // 
            // textBoxSanctionNumber
            // 
            this.textBoxSanctionNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "BowledInSanctionNumber", true));
            this.textBoxSanctionNumber.Location = new System.Drawing.Point(90, 77);
            this.textBoxSanctionNumber.Name = "textBoxSanctionNumber";
            this.textBoxSanctionNumber.Size = new System.Drawing.Size(100, 20);
            this.textBoxSanctionNumber.TabIndex = 6;
            // 
            // groupBoxCenter
            // 
            this.groupBoxCenter.Controls.Add(this.labelCenterName);
            this.groupBoxCenter.Controls.Add(this.textBoxCenterName);
            this.groupBoxCenter.Controls.Add(this.buttonSearchCenter);
            this.groupBoxCenter.Controls.Add(this.labelCenterCertification);
            this.groupBoxCenter.Controls.Add(this.textBoxCenterCertification);
            this.groupBoxCenter.Location = new System.Drawing.Point(390, 70);
            this.groupBoxCenter.Name = "groupBoxCenter";
            this.groupBoxCenter.Size = new System.Drawing.Size(378, 110);
            this.groupBoxCenter.TabIndex = 8;
            this.groupBoxCenter.TabStop = false;
            this.groupBoxCenter.Text = "Center";
            // 
            // labelCenterName
            // 
            this.labelCenterName.AutoSize = true;
            this.labelCenterName.Location = new System.Drawing.Point(10, 23);
            this.labelCenterName.Name = "labelCenterName";
            this.labelCenterName.Size = new System.Drawing.Size(32, 13);
            this.labelCenterName.TabIndex = 0;
            this.labelCenterName.Text = "Name:";
            // 
            // textBoxCenterName
            // 
            this.textBoxCenterName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CenterName", true));
            this.textBoxCenterName.Location = new System.Drawing.Point(100, 20);
            this.textBoxCenterName.Name = "textBoxCenterName";
            this.textBoxCenterName.Size = new System.Drawing.Size(200, 20);
            this.textBoxCenterName.TabIndex = 1;
            this.textBoxCenterName.MaxLength = 50;
            // 
            // buttonSearchCenter
            // 
            this.buttonSearchCenter.Location = new System.Drawing.Point(306, 19);
            this.buttonSearchCenter.Name = "buttonSearchCenter";
            this.buttonSearchCenter.Size = new System.Drawing.Size(60, 23);
            this.buttonSearchCenter.TabIndex = 2;
            this.buttonSearchCenter.Text = "Find";
            this.buttonSearchCenter.UseVisualStyleBackColor = true;
            this.buttonSearchCenter.Click += new System.EventHandler(this.buttonSearchCenter_Click);
            // 
            // labelCenterCertification
            // 
            this.labelCenterCertification.AutoSize = true;
            this.labelCenterCertification.Location = new System.Drawing.Point(10, 53);
            this.labelCenterCertification.Name = "labelCenterCertification";
            this.labelCenterCertification.Size = new System.Drawing.Size(98, 13);
            this.labelCenterCertification.TabIndex = 3;
            this.labelCenterCertification.Text = "Certification #:";
            // 
            // textBoxCenterCertification
            // 
            this.textBoxCenterCertification.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CenterCertificationNumber", true));
            this.textBoxCenterCertification.Location = new System.Drawing.Point(100, 50);
            this.textBoxCenterCertification.Name = "textBoxCenterCertification";
            this.textBoxCenterCertification.Size = new System.Drawing.Size(100, 20);
            this.textBoxCenterCertification.TabIndex = 4;
            // 
            // groupBoxScores
            // 
            this.groupBoxScores.Controls.Add(this.labelGameFormat);
            this.groupBoxScores.Controls.Add(this.comboBoxGameFormat);
            this.groupBoxScores.Controls.Add(this.labelGame1);
            this.groupBoxScores.Controls.Add(this.textBoxGame1);
            this.groupBoxScores.Controls.Add(this.labelGame2);
            this.groupBoxScores.Controls.Add(this.textBoxGame2);
            this.groupBoxScores.Controls.Add(this.labelGame3);
            this.groupBoxScores.Controls.Add(this.textBoxGame3);
            this.groupBoxScores.Controls.Add(this.labelSeries);
            this.groupBoxScores.Controls.Add(this.textBoxSeries);
            this.groupBoxScores.Controls.Add(this.labelAverage);
            this.groupBoxScores.Controls.Add(this.textBoxAverage);
            this.groupBoxScores.Controls.Add(this.labelGamesInAverage);
            this.groupBoxScores.Controls.Add(this.textBoxGamesInAverage);
            this.groupBoxScores.Controls.Add(this.labelHand);
            this.groupBoxScores.Controls.Add(this.radioButtonRightHand);
            this.groupBoxScores.Controls.Add(this.radioButtonLeftHand);
            this.groupBoxScores.Location = new System.Drawing.Point(12, 186);
            this.groupBoxScores.Name = "groupBoxScores";
            this.groupBoxScores.Size = new System.Drawing.Size(756, 105);
            this.groupBoxScores.TabIndex = 9;
            this.groupBoxScores.TabStop = false;
            this.groupBoxScores.Text = "Scores";
            // 
            // labelGameFormat
            // 
            this.labelGameFormat.AutoSize = true;
            this.labelGameFormat.Location = new System.Drawing.Point(10, 23);
            this.labelGameFormat.Name = "labelGameFormat";
            this.labelGameFormat.Size = new System.Drawing.Size(74, 13);
            this.labelGameFormat.TabIndex = 0;
            this.labelGameFormat.Text = "Game format:";
            // 
            // comboBoxGameFormat
            // 
            this.comboBoxGameFormat.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "GameFormat", true));
            this.comboBoxGameFormat.DataSource = this.gameFormatsBindingSource;
            this.comboBoxGameFormat.DisplayMember = "Name";
            this.comboBoxGameFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGameFormat.FormattingEnabled = true;
            this.comboBoxGameFormat.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsGameFormatEnabled", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.comboBoxGameFormat.Location = new System.Drawing.Point(100, 20);
            this.comboBoxGameFormat.Name = "comboBoxGameFormat";
            this.comboBoxGameFormat.Size = new System.Drawing.Size(150, 21);
            this.comboBoxGameFormat.TabIndex = 1;
            this.comboBoxGameFormat.ValueMember = "Code";
            this.comboBoxGameFormat.SelectionChangeCommitted += new System.EventHandler(this.comboBoxGameFormat_SelectionChangeCommitted);
            // 
            // labelGame1
            // 
            this.labelGame1.AutoSize = true;
            this.labelGame1.Location = new System.Drawing.Point(270, 23);
            this.labelGame1.Name = "labelGame1";
            this.labelGame1.Size = new System.Drawing.Size(44, 13);
            this.labelGame1.TabIndex = 2;
            this.labelGame1.Text = "Game 1:";
            // 
            // textBoxGame1
            // 
            this.textBoxGame1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "GameScore1", true));
            this.textBoxGame1.Location = new System.Drawing.Point(320, 20);
            this.textBoxGame1.Name = "textBoxGame1";
            this.textBoxGame1.Size = new System.Drawing.Size(45, 20);
            this.textBoxGame1.TabIndex = 3;
            // 
            // labelGame2
            // 
            this.labelGame2.AutoSize = true;
            this.labelGame2.Location = new System.Drawing.Point(380, 23);
            this.labelGame2.Name = "labelGame2";
            this.labelGame2.Size = new System.Drawing.Size(44, 13);
            this.labelGame2.TabIndex = 4;
            this.labelGame2.Text = "Game 2:";
            // 
            // textBoxGame2
            // 
            this.textBoxGame2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "GameScore2", true));
            this.textBoxGame2.Location = new System.Drawing.Point(430, 20);
            this.textBoxGame2.Name = "textBoxGame2";
            this.textBoxGame2.Size = new System.Drawing.Size(45, 20);
            this.textBoxGame2.TabIndex = 5;
            // 
            // labelGame3
            // 
            this.labelGame3.AutoSize = true;
            this.labelGame3.Location = new System.Drawing.Point(490, 23);
            this.labelGame3.Name = "labelGame3";
            this.labelGame3.Size = new System.Drawing.Size(44, 13);
            this.labelGame3.TabIndex = 6;
            this.labelGame3.Text = "Game 3:";
            // 
            // textBoxGame3
            // 
            this.textBoxGame3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "GameScore3", true));
            this.textBoxGame3.Location = new System.Drawing.Point(540, 20);
            this.textBoxGame3.Name = "textBoxGame3";
            this.textBoxGame3.Size = new System.Drawing.Size(45, 20);
            this.textBoxGame3.TabIndex = 7;
            // 
            // labelSeries
            // 
            this.labelSeries.AutoSize = true;
            this.labelSeries.Location = new System.Drawing.Point(600, 23);
            this.labelSeries.Name = "labelSeries";
            this.labelSeries.Size = new System.Drawing.Size(44, 13);
            this.labelSeries.TabIndex = 8;
            this.labelSeries.Text = "Series:";
            // 
            // textBoxSeries
            // 
            this.textBoxSeries.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "SeriesScore", true));
            this.textBoxSeries.Location = new System.Drawing.Point(650, 20);
            this.textBoxSeries.Name = "textBoxSeries";
            this.textBoxSeries.Size = new System.Drawing.Size(50, 20);
            this.textBoxSeries.TabIndex = 9;
            // 
            // labelAverage
            // 
            this.labelAverage.AutoSize = true;
            this.labelAverage.Location = new System.Drawing.Point(10, 53);
            this.labelAverage.Name = "labelAverage";
            this.labelAverage.Size = new System.Drawing.Size(50, 13);
            this.labelAverage.TabIndex = 10;
            this.labelAverage.Text = "Average:";
            // 
            // textBoxAverage
            // 
            this.textBoxAverage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "BowlerCurrentAverage", true));
            this.textBoxAverage.Location = new System.Drawing.Point(100, 50);
            this.textBoxAverage.Name = "textBoxAverage";
            this.textBoxAverage.Size = new System.Drawing.Size(50, 20);
            this.textBoxAverage.TabIndex = 11;
            // 
            // labelGamesInAverage
            // 
            this.labelGamesInAverage.AutoSize = true;
            this.labelGamesInAverage.Location = new System.Drawing.Point(170, 53);
            this.labelGamesInAverage.Name = "labelGamesInAverage";
            this.labelGamesInAverage.Size = new System.Drawing.Size(104, 13);
            this.labelGamesInAverage.TabIndex = 12;
            this.labelGamesInAverage.Text = "Games in average:";
            // 
            // textBoxGamesInAverage
            // 
            this.textBoxGamesInAverage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "GamesInAverage", true));
            this.textBoxGamesInAverage.Location = new System.Drawing.Point(270, 50);
            this.textBoxGamesInAverage.Name = "textBoxGamesInAverage";
            this.textBoxGamesInAverage.Size = new System.Drawing.Size(50, 20);
            this.textBoxGamesInAverage.TabIndex = 13;
            // 
            // labelHand
            // 
            this.labelHand.AutoSize = true;
            this.labelHand.Location = new System.Drawing.Point(10, 80);
            this.labelHand.Name = "labelHand";
            this.labelHand.Size = new System.Drawing.Size(32, 13);
            this.labelHand.TabIndex = 14;
            this.labelHand.Text = "Hand:";
            // 
            // radioButtonRightHand
            // 
            this.radioButtonRightHand.Location = new System.Drawing.Point(100, 78);
            this.radioButtonRightHand.Name = "radioButtonRightHand";
            this.radioButtonRightHand.Size = new System.Drawing.Size(60, 17);
            this.radioButtonRightHand.TabIndex = 15;
            this.radioButtonRightHand.TabStop = true;
            this.radioButtonRightHand.Text = "Right";
            this.radioButtonRightHand.UseVisualStyleBackColor = true;
            this.radioButtonRightHand.CheckedChanged += new System.EventHandler(this.radioButtonHand_CheckedChanged);
            // 
            // radioButtonLeftHand
            // 
            this.radioButtonLeftHand.Location = new System.Drawing.Point(170, 78);
            this.radioButtonLeftHand.Name = "radioButtonLeftHand";
            this.radioButtonLeftHand.Size = new System.Drawing.Size(60, 17);
            this.radioButtonLeftHand.TabIndex = 16;
            this.radioButtonLeftHand.TabStop = true;
            this.radioButtonLeftHand.Text = "Left";
            this.radioButtonLeftHand.UseVisualStyleBackColor = true;
            this.radioButtonLeftHand.CheckedChanged += new System.EventHandler(this.radioButtonHand_CheckedChanged);
            // 
            // groupBoxAwards
            // 
            this.groupBoxAwards.Controls.Add(this.labelLocalAward);
            this.groupBoxAwards.Controls.Add(this.comboBoxLocalAward);
            this.groupBoxAwards.Controls.Add(this.labelLocalLeagueFulfillment);
            this.groupBoxAwards.Controls.Add(this.labelNationalAward);
            this.groupBoxAwards.Controls.Add(this.comboBoxNationalAward);
            this.groupBoxAwards.Location = new System.Drawing.Point(12, 297);
            this.groupBoxAwards.Name = "groupBoxAwards";
            this.groupBoxAwards.Size = new System.Drawing.Size(756, 80);
            this.groupBoxAwards.TabIndex = 10;
            this.groupBoxAwards.TabStop = false;
            this.groupBoxAwards.Text = "Awards";
            // 
            // labelLocalAward
            // 
            this.labelLocalAward.AutoSize = true;
            this.labelLocalAward.Location = new System.Drawing.Point(10, 23);
            this.labelLocalAward.Name = "labelLocalAward";
            this.labelLocalAward.Size = new System.Drawing.Size(74, 13);
            this.labelLocalAward.TabIndex = 0;
            this.labelLocalAward.Text = "Local award:";
            // 
            // comboBoxLocalAward
            // 
            this.comboBoxLocalAward.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "LocalAwardId", true));
            this.comboBoxLocalAward.DataSource = this.localAwardsBindingSource;
            this.comboBoxLocalAward.DisplayMember = "Name";
            this.comboBoxLocalAward.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLocalAward.FormattingEnabled = true;
            this.comboBoxLocalAward.Location = new System.Drawing.Point(100, 20);
            this.comboBoxLocalAward.Name = "comboBoxLocalAward";
            this.comboBoxLocalAward.Size = new System.Drawing.Size(300, 21);
            this.comboBoxLocalAward.TabIndex = 1;
            this.comboBoxLocalAward.ValueMember = "Id";
            this.comboBoxLocalAward.SelectionChangeCommitted += new System.EventHandler(this.comboBoxLocalAward_SelectionChangeCommitted);
            // 
            // labelLocalLeagueFulfillment
            // 
            this.labelLocalLeagueFulfillment.Location = new System.Drawing.Point(410, 23);
            this.labelLocalLeagueFulfillment.Name = "labelLocalLeagueFulfillment";
            this.labelLocalLeagueFulfillment.Size = new System.Drawing.Size(330, 13);
            this.labelLocalLeagueFulfillment.TabIndex = 2;
            this.labelLocalLeagueFulfillment.Text = "";
            // 
            // labelNationalAward
            // 
            this.labelNationalAward.AutoSize = true;
            this.labelNationalAward.Location = new System.Drawing.Point(10, 51);
            this.labelNationalAward.Name = "labelNationalAward";
            this.labelNationalAward.Size = new System.Drawing.Size(92, 13);
            this.labelNationalAward.TabIndex = 3;
            this.labelNationalAward.Text = "National award:";
            // 
            // comboBoxNationalAward
            // 
            this.comboBoxNationalAward.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "NationalAwardId", true));
            this.comboBoxNationalAward.DataSource = this.nationalAwardsBindingSource;
            this.comboBoxNationalAward.DisplayMember = "Name";
            this.comboBoxNationalAward.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNationalAward.FormattingEnabled = true;
            this.comboBoxNationalAward.Location = new System.Drawing.Point(100, 48);
            this.comboBoxNationalAward.Name = "comboBoxNationalAward";
            this.comboBoxNationalAward.Size = new System.Drawing.Size(300, 21);
            this.comboBoxNationalAward.TabIndex = 4;
            this.comboBoxNationalAward.ValueMember = "Id";
            this.comboBoxNationalAward.SelectionChangeCommitted += new System.EventHandler(this.comboBoxNationalAward_SelectionChangeCommitted);
            // 
            // groupBoxLocalSendTo
            // 
            this.groupBoxLocalSendTo.Controls.Add(this.radioButtonLocalSendToAssociation);
            this.groupBoxLocalSendTo.Controls.Add(this.radioButtonLocalSendToBowler);
            this.groupBoxLocalSendTo.Controls.Add(this.radioButtonLocalSendToSecretary);
            this.groupBoxLocalSendTo.Location = new System.Drawing.Point(12, 383);
            this.groupBoxLocalSendTo.Name = "groupBoxLocalSendTo";
            this.groupBoxLocalSendTo.Size = new System.Drawing.Size(370, 110);
            this.groupBoxLocalSendTo.TabIndex = 11;
            this.groupBoxLocalSendTo.TabStop = false;
            this.groupBoxLocalSendTo.Text = "Local award send to";
            // 
            // radioButtonLocalSendToAssociation
            // 
            this.radioButtonLocalSendToAssociation.Location = new System.Drawing.Point(10, 20);
            this.radioButtonLocalSendToAssociation.Name = "radioButtonLocalSendToAssociation";
            this.radioButtonLocalSendToAssociation.Size = new System.Drawing.Size(143, 17);
            this.radioButtonLocalSendToAssociation.TabIndex = 0;
            this.radioButtonLocalSendToAssociation.TabStop = true;
            this.radioButtonLocalSendToAssociation.Text = "Local association";
            this.radioButtonLocalSendToAssociation.UseVisualStyleBackColor = true;
            this.radioButtonLocalSendToAssociation.CheckedChanged += new System.EventHandler(this.radioButtonLocalSendTo_CheckedChanged);
            // 
            // radioButtonLocalSendToBowler
            // 
            this.radioButtonLocalSendToBowler.Location = new System.Drawing.Point(10, 45);
            this.radioButtonLocalSendToBowler.Name = "radioButtonLocalSendToBowler";
            this.radioButtonLocalSendToBowler.Size = new System.Drawing.Size(66, 17);
            this.radioButtonLocalSendToBowler.TabIndex = 1;
            this.radioButtonLocalSendToBowler.TabStop = true;
            this.radioButtonLocalSendToBowler.Text = "Bowler";
            this.radioButtonLocalSendToBowler.UseVisualStyleBackColor = true;
            this.radioButtonLocalSendToBowler.CheckedChanged += new System.EventHandler(this.radioButtonLocalSendTo_CheckedChanged);
            // 
            // radioButtonLocalSendToSecretary
            // 
            this.radioButtonLocalSendToSecretary.Location = new System.Drawing.Point(10, 70);
            this.radioButtonLocalSendToSecretary.Name = "radioButtonLocalSendToSecretary";
            this.radioButtonLocalSendToSecretary.Size = new System.Drawing.Size(136, 17);
            this.radioButtonLocalSendToSecretary.TabIndex = 2;
            this.radioButtonLocalSendToSecretary.TabStop = true;
            this.radioButtonLocalSendToSecretary.Text = "League secretary";
            this.radioButtonLocalSendToSecretary.UseVisualStyleBackColor = true;
            this.radioButtonLocalSendToSecretary.CheckedChanged += new System.EventHandler(this.radioButtonLocalSendTo_CheckedChanged);
            // 
            // groupBoxNationalSendTo
            // 
            this.groupBoxNationalSendTo.Controls.Add(this.radioButtonNationalSendToAssociation);
            this.groupBoxNationalSendTo.Controls.Add(this.radioButtonNationalSendToBowler);
            this.groupBoxNationalSendTo.Controls.Add(this.radioButtonNationalSendToOfficial);
            this.groupBoxNationalSendTo.Controls.Add(this.radioButtonNationalSendToOther);
            this.groupBoxNationalSendTo.Location = new System.Drawing.Point(390, 383);
            this.groupBoxNationalSendTo.Name = "groupBoxNationalSendTo";
            this.groupBoxNationalSendTo.Size = new System.Drawing.Size(378, 110);
            this.groupBoxNationalSendTo.TabIndex = 12;
            this.groupBoxNationalSendTo.TabStop = false;
            this.groupBoxNationalSendTo.Text = "National award send to";
            // 
            // radioButtonNationalSendToAssociation
            // 
            this.radioButtonNationalSendToAssociation.Location = new System.Drawing.Point(10, 20);
            this.radioButtonNationalSendToAssociation.Name = "radioButtonNationalSendToAssociation";
            this.radioButtonNationalSendToAssociation.Size = new System.Drawing.Size(143, 17);
            this.radioButtonNationalSendToAssociation.TabIndex = 0;
            this.radioButtonNationalSendToAssociation.TabStop = true;
            this.radioButtonNationalSendToAssociation.Text = "Local association";
            this.radioButtonNationalSendToAssociation.UseVisualStyleBackColor = true;
            this.radioButtonNationalSendToAssociation.CheckedChanged += new System.EventHandler(this.radioButtonNationalSendTo_CheckedChanged);
            // 
            // radioButtonNationalSendToBowler
            // 
            this.radioButtonNationalSendToBowler.Location = new System.Drawing.Point(10, 45);
            this.radioButtonNationalSendToBowler.Name = "radioButtonNationalSendToBowler";
            this.radioButtonNationalSendToBowler.Size = new System.Drawing.Size(66, 17);
            this.radioButtonNationalSendToBowler.TabIndex = 1;
            this.radioButtonNationalSendToBowler.TabStop = true;
            this.radioButtonNationalSendToBowler.Text = "Bowler";
            this.radioButtonNationalSendToBowler.UseVisualStyleBackColor = true;
            this.radioButtonNationalSendToBowler.CheckedChanged += new System.EventHandler(this.radioButtonNationalSendTo_CheckedChanged);
            // 
            // radioButtonNationalSendToOfficial
            // 
            this.radioButtonNationalSendToOfficial.Location = new System.Drawing.Point(180, 20);
            this.radioButtonNationalSendToOfficial.Name = "radioButtonNationalSendToOfficial";
            this.radioButtonNationalSendToOfficial.Size = new System.Drawing.Size(164, 17);
            this.radioButtonNationalSendToOfficial.TabIndex = 2;
            this.radioButtonNationalSendToOfficial.TabStop = true;
            this.radioButtonNationalSendToOfficial.Text = "Competition official";
            this.radioButtonNationalSendToOfficial.UseVisualStyleBackColor = true;
            this.radioButtonNationalSendToOfficial.CheckedChanged += new System.EventHandler(this.radioButtonNationalSendTo_CheckedChanged);
            // 
            // radioButtonNationalSendToOther
            // 
            this.radioButtonNationalSendToOther.Location = new System.Drawing.Point(180, 45);
            this.radioButtonNationalSendToOther.Name = "radioButtonNationalSendToOther";
            this.radioButtonNationalSendToOther.Size = new System.Drawing.Size(60, 17);
            this.radioButtonNationalSendToOther.TabIndex = 3;
            this.radioButtonNationalSendToOther.TabStop = true;
            this.radioButtonNationalSendToOther.Text = "Other";
            this.radioButtonNationalSendToOther.UseVisualStyleBackColor = true;
            this.radioButtonNationalSendToOther.CheckedChanged += new System.EventHandler(this.radioButtonNationalSendTo_CheckedChanged);
            // 
            // buttonApplication
            // 
            this.buttonApplication.Location = new System.Drawing.Point(12, 510);
            this.buttonApplication.Name = "buttonApplication";
            this.buttonApplication.Size = new System.Drawing.Size(90, 23);
            this.buttonApplication.TabIndex = 13;
            this.buttonApplication.Text = "Application";
            this.buttonApplication.UseVisualStyleBackColor = true;
            this.buttonApplication.Click += new System.EventHandler(this.buttonApplication_Click);
            // 
            // buttonOtherInfo
            // 
            this.buttonOtherInfo.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSource1, "IsHighScoreVisible", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.buttonOtherInfo.Location = new System.Drawing.Point(108, 510);
            this.buttonOtherInfo.Name = "buttonOtherInfo";
            this.buttonOtherInfo.Size = new System.Drawing.Size(90, 23);
            this.buttonOtherInfo.TabIndex = 14;
            this.buttonOtherInfo.Text = "Other Info";
            this.buttonOtherInfo.UseVisualStyleBackColor = true;
            this.buttonOtherInfo.Click += new System.EventHandler(this.buttonOtherInfo_Click);
            // 
            // buttonOrderInfo
            // 
            this.buttonOrderInfo.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSource1, "IsOrderInfoVisible", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.buttonOrderInfo.Location = new System.Drawing.Point(204, 510);
            this.buttonOrderInfo.Name = "buttonOrderInfo";
            this.buttonOrderInfo.Size = new System.Drawing.Size(90, 23);
            this.buttonOrderInfo.TabIndex = 15;
            this.buttonOrderInfo.Text = "Order Info";
            this.buttonOrderInfo.UseVisualStyleBackColor = true;
            this.buttonOrderInfo.Click += new System.EventHandler(this.buttonOrderInfo_Click);
            // 
            // buttonAddress
            // 
            this.buttonAddress.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSource1, "IsAddressInfoVisible", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.buttonAddress.Location = new System.Drawing.Point(300, 510);
            this.buttonAddress.Name = "buttonAddress";
            this.buttonAddress.Size = new System.Drawing.Size(90, 23);
            this.buttonAddress.TabIndex = 16;
            this.buttonAddress.Text = "Address";
            this.buttonAddress.UseVisualStyleBackColor = true;
            this.buttonAddress.Click += new System.EventHandler(this.buttonAddress_Click);
            // 
            // buttonCopy
            // 
            this.buttonCopy.Location = new System.Drawing.Point(396, 510);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(75, 23);
            this.buttonCopy.TabIndex = 17;
            this.buttonCopy.Text = "Copy";
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(612, 560);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 18;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(693, 560);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 19;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.BowlerAchievementDetailViewModel);
            // 
            // achievementsBindingSource
            // 
            this.achievementsBindingSource.DataMember = "Achievements";
            this.achievementsBindingSource.DataSource = this.bindingSource1;
            // 
            // gameFormatsBindingSource
            // 
            this.gameFormatsBindingSource.DataMember = "GameFormats";
            this.gameFormatsBindingSource.DataSource = this.bindingSource1;
            // 
            // localAwardsBindingSource
            // 
            this.localAwardsBindingSource.DataMember = "LocalAwards";
            this.localAwardsBindingSource.DataSource = this.bindingSource1;
            // 
            // nationalAwardsBindingSource
            // 
            this.nationalAwardsBindingSource.DataMember = "NationalAwards";
            this.nationalAwardsBindingSource.DataSource = this.bindingSource1;
            // 
            // BowlerAchievementDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 600);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCopy);
            this.Controls.Add(this.buttonAddress);
            this.Controls.Add(this.buttonOrderInfo);
            this.Controls.Add(this.buttonOtherInfo);
            this.Controls.Add(this.buttonApplication);
            this.Controls.Add(this.groupBoxNationalSendTo);
            this.Controls.Add(this.groupBoxLocalSendTo);
            this.Controls.Add(this.groupBoxAwards);
            this.Controls.Add(this.groupBoxScores);
            this.Controls.Add(this.groupBoxCenter);
            this.Controls.Add(this.groupBoxBowledIn);
            this.Controls.Add(this.checkBoxApplicationSigned);
            this.Controls.Add(this.datePickerDateBowled);
            this.Controls.Add(this.labelDateBowled);
            this.Controls.Add(this.labelApplicationStatus);
            this.Controls.Add(this.buttonShowAchievement);
            this.Controls.Add(this.comboBoxAchievement);
            this.Controls.Add(this.labelAchievement);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BowlerAchievementDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Achievement/Award";
            this.Load += new System.EventHandler(this.BowlerAchievementDetail_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BowlerAchievementDetail_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.achievementsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gameFormatsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.localAwardsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nationalAwardsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerDateBowled)).EndInit();
            this.groupBoxBowledIn.ResumeLayout(false);
            this.groupBoxBowledIn.PerformLayout();
            this.groupBoxCenter.ResumeLayout(false);
            this.groupBoxCenter.PerformLayout();
            this.groupBoxScores.ResumeLayout(false);
            this.groupBoxScores.PerformLayout();
            this.groupBoxAwards.ResumeLayout(false);
            this.groupBoxAwards.PerformLayout();
            this.groupBoxLocalSendTo.ResumeLayout(false);
            this.groupBoxLocalSendTo.PerformLayout();
            this.groupBoxNationalSendTo.ResumeLayout(false);
            this.groupBoxNationalSendTo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource achievementsBindingSource;
        private System.Windows.Forms.BindingSource gameFormatsBindingSource;
        private System.Windows.Forms.BindingSource localAwardsBindingSource;
        private System.Windows.Forms.BindingSource nationalAwardsBindingSource;
        private System.Windows.Forms.Label labelAchievement;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox comboBoxAchievement;
        private System.Windows.Forms.Button buttonShowAchievement;
        private System.Windows.Forms.Label labelApplicationStatus;
        private System.Windows.Forms.Label labelDateBowled;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax datePickerDateBowled;
        private System.Windows.Forms.CheckBox checkBoxApplicationSigned;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox groupBoxBowledIn;
        private System.Windows.Forms.RadioButton radioButtonLeague;
        private System.Windows.Forms.RadioButton radioButtonTournament;
        private System.Windows.Forms.Label labelBowledInName;
        private System.Windows.Forms.TextBox textBoxBowledInName;
        private System.Windows.Forms.Button buttonSearchLeague;
        private System.Windows.Forms.Label labelSanctionNumber;
        private System.Windows.Forms.TextBox textBoxSanctionNumber;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox groupBoxCenter;
        private System.Windows.Forms.Label labelCenterName;
        private System.Windows.Forms.TextBox textBoxCenterName;
        private System.Windows.Forms.Button buttonSearchCenter;
        private System.Windows.Forms.Label labelCenterCertification;
        private System.Windows.Forms.TextBox textBoxCenterCertification;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox groupBoxScores;
        private System.Windows.Forms.Label labelGameFormat;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox comboBoxGameFormat;
        private System.Windows.Forms.Label labelGame1;
        private System.Windows.Forms.TextBox textBoxGame1;
        private System.Windows.Forms.Label labelGame2;
        private System.Windows.Forms.TextBox textBoxGame2;
        private System.Windows.Forms.Label labelGame3;
        private System.Windows.Forms.TextBox textBoxGame3;
        private System.Windows.Forms.Label labelSeries;
        private System.Windows.Forms.TextBox textBoxSeries;
        private System.Windows.Forms.Label labelAverage;
        private System.Windows.Forms.TextBox textBoxAverage;
        private System.Windows.Forms.Label labelGamesInAverage;
        private System.Windows.Forms.TextBox textBoxGamesInAverage;
        private System.Windows.Forms.Label labelHand;
        private System.Windows.Forms.RadioButton radioButtonRightHand;
        private System.Windows.Forms.RadioButton radioButtonLeftHand;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox groupBoxAwards;
        private System.Windows.Forms.Label labelLocalAward;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox comboBoxLocalAward;
        private System.Windows.Forms.Label labelLocalLeagueFulfillment;
        private System.Windows.Forms.Label labelNationalAward;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox comboBoxNationalAward;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox groupBoxLocalSendTo;
        private System.Windows.Forms.RadioButton radioButtonLocalSendToAssociation;
        private System.Windows.Forms.RadioButton radioButtonLocalSendToBowler;
        private System.Windows.Forms.RadioButton radioButtonLocalSendToSecretary;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox groupBoxNationalSendTo;
        private System.Windows.Forms.RadioButton radioButtonNationalSendToAssociation;
        private System.Windows.Forms.RadioButton radioButtonNationalSendToBowler;
        private System.Windows.Forms.RadioButton radioButtonNationalSendToOfficial;
        private System.Windows.Forms.RadioButton radioButtonNationalSendToOther;
        private System.Windows.Forms.Button buttonApplication;
        private System.Windows.Forms.Button buttonOtherInfo;
        private System.Windows.Forms.Button buttonOrderInfo;
        private System.Windows.Forms.Button buttonAddress;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonClose;
    }
}
