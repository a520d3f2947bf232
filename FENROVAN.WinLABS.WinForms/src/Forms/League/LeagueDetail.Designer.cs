using FENROVAN.WinLABS.WinForms.UserControls;
using FENROVAN.WinLABS.WinForms.UserControls.DesignComponent;

namespace FENROVAN.WinLABS.WinForms.Forms.League
{
    partial class LeagueDetail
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
            this.labelLeagueSeason = new System.Windows.Forms.Label();
            this.ViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelAccount = new System.Windows.Forms.Label();
            this.textBoxAccountAmount = new System.Windows.Forms.TextBox();
            this.labelDateReceived = new System.Windows.Forms.Label();
            this.labelLeagueYear = new System.Windows.Forms.Label();
            this.textBoxLeagueYear = new System.Windows.Forms.TextBox();
            this.labelContact = new System.Windows.Forms.Label();
            this.comboBoxLeagueType = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.leagueTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textBoxContact = new System.Windows.Forms.TextBox();
            this.labelNumberOfTeams = new System.Windows.Forms.Label();
            this.textBoxNbrOfTeams = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
            this.comboBoxDayOfWeek = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.dayOfWeekCodesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelDayOfWeek = new System.Windows.Forms.Label();
            this.labelGameFormat = new System.Windows.Forms.Label();
            this.labelPlayersPerTeam = new System.Windows.Forms.Label();
            this.textBoxPlayersPerTeam = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
            this.labelWeeks = new System.Windows.Forms.Label();
            this.labelTimeBowls = new System.Windows.Forms.Label();
            this.labelScheduleEnds = new System.Windows.Forms.Label();
            this.labelScheduleBegins = new System.Windows.Forms.Label();
            this.textBoxNbrOfWeeks = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
            this.labelLeagueType = new System.Windows.Forms.Label();
            this.groupBoxCenter = new System.Windows.Forms.GroupBox();
            this.cboCenter = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.centersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cbActive = new System.Windows.Forms.CheckBox();
            this.labelAppNbr = new System.Windows.Forms.Label();
            this.textBoxSanctionNo = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
            this.labelAbbreviation = new System.Windows.Forms.Label();
            this.labelCenterName = new System.Windows.Forms.Label();
            this.labelLeagueName = new System.Windows.Forms.Label();
            this.textBoxLeagueName = new System.Windows.Forms.TextBox();
            this.textBoxAbbreviation = new System.Windows.Forms.TextBox();
            this.buttonOfficers = new System.Windows.Forms.Button();
            this.groupBoxMiddle = new System.Windows.Forms.GroupBox();
            this.cbSeniors = new System.Windows.Forms.CheckBox();
            this.cbSholarship = new System.Windows.Forms.CheckBox();
            this.cbTravel = new System.Windows.Forms.CheckBox();
            this.cbManaged = new System.Windows.Forms.CheckBox();
            this.comboBoxGameFormat = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.gameFormatsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBoxBottom = new System.Windows.Forms.GroupBox();
            this.dateTimePickerScheduleBegins = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.timePicker1 = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANTimeTextbox();
            this.cboLeagueSeason = new System.Windows.Forms.TextBox();
            this.dateTimePickerDateReceived = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.dateTimePickerScheduleEnds = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.buttonRegister = new System.Windows.Forms.Button();
            this.labelBonding = new System.Windows.Forms.Label();
            this.textBoxBondingAmount = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
            this.leagueSeasonsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.buttonSave = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANActionButton();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBoxLaneConditions = new System.Windows.Forms.GroupBox();
            this.LaneConditionPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.autoDesignComponent1 = new AutoDesignComponent();
            ((System.ComponentModel.ISupportInitialize)(this.ViewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leagueTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayOfWeekCodesBindingSource)).BeginInit();
            this.groupBoxCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.centersBindingSource)).BeginInit();
            this.groupBoxMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gameFormatsBindingSource)).BeginInit();
            this.groupBoxBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerScheduleBegins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerDateReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerScheduleEnds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leagueSeasonsBindingSource)).BeginInit();
            this.groupBoxLaneConditions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelLeagueSeason
            // 
            this.labelLeagueSeason.AutoSize = true;
            this.labelLeagueSeason.Location = new System.Drawing.Point(281, 74);
            this.labelLeagueSeason.Name = "labelLeagueSeason";
            this.labelLeagueSeason.Size = new System.Drawing.Size(83, 13);
            this.labelLeagueSeason.TabIndex = 80;
            this.labelLeagueSeason.Text = "League season:";
            // 
            // ViewModelBindingSource
            // 
            this.ViewModelBindingSource.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.LeagueDetailViewModel);
            // 
            // labelAccount
            // 
            this.labelAccount.AutoSize = true;
            this.labelAccount.Location = new System.Drawing.Point(13, 154);
            this.labelAccount.Name = "labelAccount";
            this.labelAccount.Size = new System.Drawing.Size(50, 13);
            this.labelAccount.TabIndex = 78;
            this.labelAccount.Text = "Account:";
            // 
            // textBoxAccountAmount
            // 
            this.textBoxAccountAmount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "AccountAmount", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textBoxAccountAmount.Enabled = false;
            this.textBoxAccountAmount.Location = new System.Drawing.Point(109, 151);
            this.textBoxAccountAmount.Name = "textBoxAccountAmount";
            this.textBoxAccountAmount.Size = new System.Drawing.Size(73, 20);
            this.textBoxAccountAmount.TabIndex = 11;
            // 
            // labelDateReceived
            // 
            this.labelDateReceived.AutoSize = true;
            this.labelDateReceived.Location = new System.Drawing.Point(13, 126);
            this.labelDateReceived.Name = "labelDateReceived";
            this.labelDateReceived.Size = new System.Drawing.Size(77, 13);
            this.labelDateReceived.TabIndex = 76;
            this.labelDateReceived.Text = "Date received:";
            // 
            // labelLeagueYear
            // 
            this.labelLeagueYear.AutoSize = true;
            this.labelLeagueYear.Location = new System.Drawing.Point(13, 74);
            this.labelLeagueYear.Name = "labelLeagueYear";
            this.labelLeagueYear.Size = new System.Drawing.Size(69, 13);
            this.labelLeagueYear.TabIndex = 74;
            this.labelLeagueYear.Text = "League year:";
            // 
            // textBoxLeagueYear
            // 
            this.textBoxLeagueYear.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "BowlingYearString", true));
            this.textBoxLeagueYear.Enabled = false;
            this.textBoxLeagueYear.Location = new System.Drawing.Point(109, 71);
            this.textBoxLeagueYear.Name = "textBoxLeagueYear";
            this.textBoxLeagueYear.Size = new System.Drawing.Size(141, 20);
            this.textBoxLeagueYear.TabIndex = 5;
            // 
            // labelContact
            // 
            this.labelContact.AutoSize = true;
            this.labelContact.Location = new System.Drawing.Point(13, 182);
            this.labelContact.Name = "labelContact";
            this.labelContact.Size = new System.Drawing.Size(47, 13);
            this.labelContact.TabIndex = 72;
            this.labelContact.Text = "Contact:";
            // 
            // comboBoxLeagueType
            // 
            this.comboBoxLeagueType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.ViewModelBindingSource, "LeagueTypeCode", true));
            this.comboBoxLeagueType.DataSource = this.leagueTypesBindingSource;
            this.comboBoxLeagueType.DisplayMember = "Name";
            this.comboBoxLeagueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLeagueType.FormattingEnabled = true;
            this.comboBoxLeagueType.Location = new System.Drawing.Point(109, 19);
            this.comboBoxLeagueType.Name = "comboBoxLeagueType";
            this.comboBoxLeagueType.Size = new System.Drawing.Size(167, 21);
            this.comboBoxLeagueType.TabIndex = 0;
            this.comboBoxLeagueType.ValueMember = "Code";
            // 
            // leagueTypesBindingSource
            // 
            this.leagueTypesBindingSource.DataMember = "LeagueTypes";
            this.leagueTypesBindingSource.DataSource = this.ViewModelBindingSource;
            // 
            // textBoxContact
            // 
            this.textBoxContact.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "Contact", true));
            this.textBoxContact.Enabled = false;
            this.textBoxContact.Location = new System.Drawing.Point(109, 179);
            this.textBoxContact.Name = "textBoxContact";
            this.textBoxContact.Size = new System.Drawing.Size(260, 20);
            this.textBoxContact.TabIndex = 14;
            // 
            // labelNumberOfTeams
            // 
            this.labelNumberOfTeams.AutoSize = true;
            this.labelNumberOfTeams.Location = new System.Drawing.Point(13, 22);
            this.labelNumberOfTeams.Name = "labelNumberOfTeams";
            this.labelNumberOfTeams.Size = new System.Drawing.Size(90, 13);
            this.labelNumberOfTeams.TabIndex = 60;
            this.labelNumberOfTeams.Text = "Number of teams:";
            // 
            // textBoxNbrOfTeams
            // 
            this.textBoxNbrOfTeams.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "NumberOfTeams", true));
            this.textBoxNbrOfTeams.DecimalPlaces = 0;
            this.textBoxNbrOfTeams.DisplayAsCurrency = false;
            this.textBoxNbrOfTeams.Location = new System.Drawing.Point(109, 19);
            this.textBoxNbrOfTeams.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.textBoxNbrOfTeams.Name = "textBoxNbrOfTeams";
            this.textBoxNbrOfTeams.Size = new System.Drawing.Size(73, 20);
            this.textBoxNbrOfTeams.TabIndex = 1;
            this.textBoxNbrOfTeams.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxNbrOfTeams.UseSpinButton = true;
            // 
            // comboBoxDayOfWeek
            // 
            this.comboBoxDayOfWeek.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.ViewModelBindingSource, "DayOfWeek", true));
            this.comboBoxDayOfWeek.DataSource = this.dayOfWeekCodesBindingSource;
            this.comboBoxDayOfWeek.DisplayMember = "Name";
            this.comboBoxDayOfWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDayOfWeek.FormattingEnabled = true;
            this.comboBoxDayOfWeek.Location = new System.Drawing.Point(109, 97);
            this.comboBoxDayOfWeek.Name = "comboBoxDayOfWeek";
            this.comboBoxDayOfWeek.Size = new System.Drawing.Size(141, 21);
            this.comboBoxDayOfWeek.TabIndex = 7;
            this.comboBoxDayOfWeek.ValueMember = "Code";
            // 
            // dayOfWeekCodesBindingSource
            // 
            this.dayOfWeekCodesBindingSource.DataMember = "DayOfWeekCodes";
            this.dayOfWeekCodesBindingSource.DataSource = this.ViewModelBindingSource;
            // 
            // labelDayOfWeek
            // 
            this.labelDayOfWeek.AutoSize = true;
            this.labelDayOfWeek.Location = new System.Drawing.Point(13, 100);
            this.labelDayOfWeek.Name = "labelDayOfWeek";
            this.labelDayOfWeek.Size = new System.Drawing.Size(70, 13);
            this.labelDayOfWeek.TabIndex = 58;
            this.labelDayOfWeek.Text = "Day of week:";
            // 
            // labelGameFormat
            // 
            this.labelGameFormat.AutoSize = true;
            this.labelGameFormat.Location = new System.Drawing.Point(13, 95);
            this.labelGameFormat.Name = "labelGameFormat";
            this.labelGameFormat.Size = new System.Drawing.Size(70, 13);
            this.labelGameFormat.TabIndex = 56;
            this.labelGameFormat.Text = "Game format:";
            // 
            // labelPlayersPerTeam
            // 
            this.labelPlayersPerTeam.AutoSize = true;
            this.labelPlayersPerTeam.Location = new System.Drawing.Point(281, 22);
            this.labelPlayersPerTeam.Name = "labelPlayersPerTeam";
            this.labelPlayersPerTeam.Size = new System.Drawing.Size(88, 13);
            this.labelPlayersPerTeam.TabIndex = 62;
            this.labelPlayersPerTeam.Text = "Players per team:";
            // 
            // textBoxPlayersPerTeam
            // 
            this.textBoxPlayersPerTeam.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "PlayersPerTeam", true));
            this.textBoxPlayersPerTeam.DecimalPlaces = 0;
            this.textBoxPlayersPerTeam.DisplayAsCurrency = false;
            this.textBoxPlayersPerTeam.Location = new System.Drawing.Point(375, 19);
            this.textBoxPlayersPerTeam.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.textBoxPlayersPerTeam.Name = "textBoxPlayersPerTeam";
            this.textBoxPlayersPerTeam.Size = new System.Drawing.Size(73, 20);
            this.textBoxPlayersPerTeam.TabIndex = 2;
            this.textBoxPlayersPerTeam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPlayersPerTeam.UseSpinButton = true;
            // 
            // labelWeeks
            // 
            this.labelWeeks.AutoSize = true;
            this.labelWeeks.Location = new System.Drawing.Point(281, 127);
            this.labelWeeks.Name = "labelWeeks";
            this.labelWeeks.Size = new System.Drawing.Size(44, 13);
            this.labelWeeks.TabIndex = 70;
            this.labelWeeks.Text = "Weeks:";
            // 
            // labelTimeBowls
            // 
            this.labelTimeBowls.AutoSize = true;
            this.labelTimeBowls.Location = new System.Drawing.Point(281, 102);
            this.labelTimeBowls.Name = "labelTimeBowls";
            this.labelTimeBowls.Size = new System.Drawing.Size(63, 13);
            this.labelTimeBowls.TabIndex = 68;
            this.labelTimeBowls.Text = "Time bowls:";
            // 
            // labelScheduleEnds
            // 
            this.labelScheduleEnds.AutoSize = true;
            this.labelScheduleEnds.Location = new System.Drawing.Point(281, 49);
            this.labelScheduleEnds.Name = "labelScheduleEnds";
            this.labelScheduleEnds.Size = new System.Drawing.Size(81, 13);
            this.labelScheduleEnds.TabIndex = 66;
            this.labelScheduleEnds.Text = "Schedule ends:";
            // 
            // labelScheduleBegins
            // 
            this.labelScheduleBegins.AutoSize = true;
            this.labelScheduleBegins.Location = new System.Drawing.Point(13, 49);
            this.labelScheduleBegins.Name = "labelScheduleBegins";
            this.labelScheduleBegins.Size = new System.Drawing.Size(89, 13);
            this.labelScheduleBegins.TabIndex = 64;
            this.labelScheduleBegins.Text = "Schedule begins:";
            // 
            // textBoxNbrOfWeeks
            // 
            this.textBoxNbrOfWeeks.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "NumberOfWeeks", true));
            this.textBoxNbrOfWeeks.DecimalPlaces = 0;
            this.textBoxNbrOfWeeks.DisplayAsCurrency = false;
            this.textBoxNbrOfWeeks.Location = new System.Drawing.Point(375, 124);
            this.textBoxNbrOfWeeks.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.textBoxNbrOfWeeks.Name = "textBoxNbrOfWeeks";
            this.textBoxNbrOfWeeks.Size = new System.Drawing.Size(106, 20);
            this.textBoxNbrOfWeeks.TabIndex = 10;
            this.textBoxNbrOfWeeks.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxNbrOfWeeks.UseSpinButton = true;
            // 
            // labelLeagueType
            // 
            this.labelLeagueType.AutoSize = true;
            this.labelLeagueType.Location = new System.Drawing.Point(14, 22);
            this.labelLeagueType.Name = "labelLeagueType";
            this.labelLeagueType.Size = new System.Drawing.Size(69, 13);
            this.labelLeagueType.TabIndex = 4;
            this.labelLeagueType.Text = "League type:";
            // 
            // groupBoxCenter
            // 
            this.groupBoxCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCenter.AutoSize = true;
            this.groupBoxCenter.Controls.Add(this.cboCenter);
            this.groupBoxCenter.Controls.Add(this.cbActive);
            this.groupBoxCenter.Controls.Add(this.labelAppNbr);
            this.groupBoxCenter.Controls.Add(this.textBoxSanctionNo);
            this.groupBoxCenter.Controls.Add(this.labelAbbreviation);
            this.groupBoxCenter.Controls.Add(this.labelCenterName);
            this.groupBoxCenter.Controls.Add(this.labelLeagueName);
            this.groupBoxCenter.Controls.Add(this.textBoxLeagueName);
            this.groupBoxCenter.Controls.Add(this.textBoxAbbreviation);
            this.groupBoxCenter.Location = new System.Drawing.Point(12, 12);
            this.groupBoxCenter.Name = "groupBoxCenter";
            this.groupBoxCenter.Size = new System.Drawing.Size(510, 112);
            this.groupBoxCenter.TabIndex = 0;
            this.groupBoxCenter.TabStop = false;
            this.groupBoxCenter.Text = "Details";
            // 
            // cboCenter
            // 
            this.cboCenter.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.ViewModelBindingSource, "CenterId", true));
            this.cboCenter.DataSource = this.centersBindingSource;
            this.cboCenter.DisplayMember = "Name";
            this.cboCenter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCenter.FormattingEnabled = true;
            this.cboCenter.Location = new System.Drawing.Point(58, 19);
            this.cboCenter.Name = "cboCenter";
            this.cboCenter.Size = new System.Drawing.Size(244, 21);
            this.cboCenter.TabIndex = 0;
            this.cboCenter.ValueMember = "Id";
            this.cboCenter.SelectedIndexChanged += new System.EventHandler(this.cboCenter_SelectedIndexChanged);
            // 
            // centersBindingSource
            // 
            this.centersBindingSource.DataMember = "Centers";
            this.centersBindingSource.DataSource = this.ViewModelBindingSource;
            // 
            // cbActive
            // 
            this.cbActive.AutoSize = true;
            this.cbActive.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ViewModelBindingSource, "IsActive", true));
            this.cbActive.Location = new System.Drawing.Point(58, 74);
            this.cbActive.Name = "cbActive";
            this.cbActive.Size = new System.Drawing.Size(56, 17);
            this.cbActive.TabIndex = 2;
            this.cbActive.Text = "Active";
            this.cbActive.UseVisualStyleBackColor = true;
            this.cbActive.CheckedChanged += new System.EventHandler(this.cbActive_CheckedChanged);
            // 
            // labelAppNbr
            // 
            this.labelAppNbr.AutoSize = true;
            this.labelAppNbr.Location = new System.Drawing.Point(321, 75);
            this.labelAppNbr.Name = "labelAppNbr";
            this.labelAppNbr.Size = new System.Drawing.Size(72, 13);
            this.labelAppNbr.TabIndex = 36;
            this.labelAppNbr.Text = "Certification #";
            // 
            // textBoxSanctionNo
            // 
            this.textBoxSanctionNo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "SanctionNo", true));
            this.textBoxSanctionNo.DecimalPlaces = 0;
            this.textBoxSanctionNo.DisplayAsCurrency = false;
            this.textBoxSanctionNo.Location = new System.Drawing.Point(399, 73);
            this.textBoxSanctionNo.Name = "textBoxSanctionNo";
            this.textBoxSanctionNo.Size = new System.Drawing.Size(82, 20);
            this.textBoxSanctionNo.TabIndex = 4;
            this.textBoxSanctionNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSanctionNo.UseSpinButton = false;
            this.textBoxSanctionNo.Value = null;
            // 
            // labelAbbreviation
            // 
            this.labelAbbreviation.AutoSize = true;
            this.labelAbbreviation.Location = new System.Drawing.Point(160, 75);
            this.labelAbbreviation.Name = "labelAbbreviation";
            this.labelAbbreviation.Size = new System.Drawing.Size(69, 13);
            this.labelAbbreviation.TabIndex = 32;
            this.labelAbbreviation.Text = "Abbreviation:";
            // 
            // labelCenterName
            // 
            this.labelCenterName.AutoSize = true;
            this.labelCenterName.Location = new System.Drawing.Point(6, 22);
            this.labelCenterName.Name = "labelCenterName";
            this.labelCenterName.Size = new System.Drawing.Size(41, 13);
            this.labelCenterName.TabIndex = 0;
            this.labelCenterName.Text = "Center:";
            // 
            // labelLeagueName
            // 
            this.labelLeagueName.AutoSize = true;
            this.labelLeagueName.Location = new System.Drawing.Point(6, 49);
            this.labelLeagueName.Name = "labelLeagueName";
            this.labelLeagueName.Size = new System.Drawing.Size(46, 13);
            this.labelLeagueName.TabIndex = 2;
            this.labelLeagueName.Text = "League:";
            // 
            // textBoxLeagueName
            // 
            this.textBoxLeagueName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "LeagueName", true));
            this.textBoxLeagueName.Location = new System.Drawing.Point(58, 46);
            this.textBoxLeagueName.Name = "textBoxLeagueName";
            this.textBoxLeagueName.Size = new System.Drawing.Size(244, 20);
            this.textBoxLeagueName.TabIndex = 1;
            // 
            // textBoxAbbreviation
            // 
            this.textBoxAbbreviation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "YearbookAbbreviation", true));
            this.textBoxAbbreviation.Location = new System.Drawing.Point(235, 72);
            this.textBoxAbbreviation.MaxLength = 3;
            this.textBoxAbbreviation.Name = "textBoxAbbreviation";
            this.textBoxAbbreviation.Size = new System.Drawing.Size(67, 20);
            this.textBoxAbbreviation.TabIndex = 3;
            // 
            // buttonOfficers
            // 
            this.buttonOfficers.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.ViewModelBindingSource, "IsLeagueOfficersEnabled", true));
            this.buttonOfficers.Location = new System.Drawing.Point(375, 177);
            this.buttonOfficers.Name = "buttonOfficers";
            this.buttonOfficers.Size = new System.Drawing.Size(106, 23);
            this.buttonOfficers.TabIndex = 15;
            this.buttonOfficers.Text = "Officers";
            this.buttonOfficers.UseVisualStyleBackColor = true;
            this.buttonOfficers.Click += new System.EventHandler(this.buttonOfficers_Click);
            // 
            // groupBoxMiddle
            // 
            this.groupBoxMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMiddle.AutoSize = true;
            this.groupBoxMiddle.Controls.Add(this.cbSeniors);
            this.groupBoxMiddle.Controls.Add(this.cbSholarship);
            this.groupBoxMiddle.Controls.Add(this.cbTravel);
            this.groupBoxMiddle.Controls.Add(this.cbManaged);
            this.groupBoxMiddle.Controls.Add(this.comboBoxLeagueType);
            this.groupBoxMiddle.Controls.Add(this.labelLeagueType);
            this.groupBoxMiddle.Controls.Add(this.comboBoxGameFormat);
            this.groupBoxMiddle.Controls.Add(this.labelGameFormat);
            this.groupBoxMiddle.Location = new System.Drawing.Point(12, 129);
            this.groupBoxMiddle.Name = "groupBoxMiddle";
            this.groupBoxMiddle.Size = new System.Drawing.Size(510, 132);
            this.groupBoxMiddle.TabIndex = 1;
            this.groupBoxMiddle.TabStop = false;
            // 
            // cbSeniors
            // 
            this.cbSeniors.AutoSize = true;
            this.cbSeniors.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ViewModelBindingSource, "IsSeniors", true));
            this.cbSeniors.Location = new System.Drawing.Point(173, 69);
            this.cbSeniors.Name = "cbSeniors";
            this.cbSeniors.Size = new System.Drawing.Size(61, 17);
            this.cbSeniors.TabIndex = 4;
            this.cbSeniors.Text = "Seniors";
            this.cbSeniors.UseVisualStyleBackColor = true;
            // 
            // cbSholarship
            // 
            this.cbSholarship.AutoSize = true;
            this.cbSholarship.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ViewModelBindingSource, "IsScholarship", true));
            this.cbSholarship.Location = new System.Drawing.Point(12, 69);
            this.cbSholarship.Name = "cbSholarship";
            this.cbSholarship.Size = new System.Drawing.Size(81, 17);
            this.cbSholarship.TabIndex = 2;
            this.cbSholarship.Text = "Scholarship";
            this.cbSholarship.UseVisualStyleBackColor = true;
            // 
            // cbTravel
            // 
            this.cbTravel.AutoSize = true;
            this.cbTravel.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ViewModelBindingSource, "IsTraveling", true));
            this.cbTravel.Location = new System.Drawing.Point(173, 46);
            this.cbTravel.Name = "cbTravel";
            this.cbTravel.Size = new System.Drawing.Size(56, 17);
            this.cbTravel.TabIndex = 3;
            this.cbTravel.Text = "Travel";
            this.cbTravel.UseVisualStyleBackColor = true;
            // 
            // cbManaged
            // 
            this.cbManaged.AutoSize = true;
            this.cbManaged.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ViewModelBindingSource, "IsManaged", true));
            this.cbManaged.Location = new System.Drawing.Point(12, 46);
            this.cbManaged.Name = "cbManaged";
            this.cbManaged.Size = new System.Drawing.Size(71, 17);
            this.cbManaged.TabIndex = 1;
            this.cbManaged.Text = "Managed";
            this.cbManaged.UseVisualStyleBackColor = true;
            // 
            // comboBoxGameFormat
            // 
            this.comboBoxGameFormat.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.ViewModelBindingSource, "GameFormatCode", true));
            this.comboBoxGameFormat.DataSource = this.gameFormatsBindingSource;
            this.comboBoxGameFormat.DisplayMember = "Name";
            this.comboBoxGameFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGameFormat.FormattingEnabled = true;
            this.comboBoxGameFormat.Location = new System.Drawing.Point(109, 92);
            this.comboBoxGameFormat.Name = "comboBoxGameFormat";
            this.comboBoxGameFormat.Size = new System.Drawing.Size(167, 21);
            this.comboBoxGameFormat.TabIndex = 5;
            this.comboBoxGameFormat.ValueMember = "Code";
            // 
            // gameFormatsBindingSource
            // 
            this.gameFormatsBindingSource.DataMember = "GameFormats";
            this.gameFormatsBindingSource.DataSource = this.ViewModelBindingSource;
            // 
            // groupBoxBottom
            // 
            this.groupBoxBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxBottom.AutoSize = true;
            this.groupBoxBottom.Controls.Add(this.dateTimePickerScheduleBegins);
            this.groupBoxBottom.Controls.Add(this.timePicker1);
            this.groupBoxBottom.Controls.Add(this.labelScheduleBegins);
            this.groupBoxBottom.Controls.Add(this.cboLeagueSeason);
            this.groupBoxBottom.Controls.Add(this.labelScheduleEnds);
            this.groupBoxBottom.Controls.Add(this.dateTimePickerDateReceived);
            this.groupBoxBottom.Controls.Add(this.dateTimePickerScheduleEnds);
            this.groupBoxBottom.Controls.Add(this.buttonRegister);
            this.groupBoxBottom.Controls.Add(this.labelBonding);
            this.groupBoxBottom.Controls.Add(this.textBoxBondingAmount);
            this.groupBoxBottom.Controls.Add(this.buttonOfficers);
            this.groupBoxBottom.Controls.Add(this.labelLeagueSeason);
            this.groupBoxBottom.Controls.Add(this.labelAccount);
            this.groupBoxBottom.Controls.Add(this.textBoxAccountAmount);
            this.groupBoxBottom.Controls.Add(this.labelDateReceived);
            this.groupBoxBottom.Controls.Add(this.labelLeagueYear);
            this.groupBoxBottom.Controls.Add(this.textBoxLeagueYear);
            this.groupBoxBottom.Controls.Add(this.labelContact);
            this.groupBoxBottom.Controls.Add(this.textBoxContact);
            this.groupBoxBottom.Controls.Add(this.labelWeeks);
            this.groupBoxBottom.Controls.Add(this.textBoxNbrOfWeeks);
            this.groupBoxBottom.Controls.Add(this.labelTimeBowls);
            this.groupBoxBottom.Controls.Add(this.labelPlayersPerTeam);
            this.groupBoxBottom.Controls.Add(this.textBoxPlayersPerTeam);
            this.groupBoxBottom.Controls.Add(this.labelNumberOfTeams);
            this.groupBoxBottom.Controls.Add(this.textBoxNbrOfTeams);
            this.groupBoxBottom.Controls.Add(this.comboBoxDayOfWeek);
            this.groupBoxBottom.Controls.Add(this.labelDayOfWeek);
            this.groupBoxBottom.Location = new System.Drawing.Point(12, 337);
            this.groupBoxBottom.Name = "groupBoxBottom";
            this.groupBoxBottom.Size = new System.Drawing.Size(510, 219);
            this.groupBoxBottom.TabIndex = 3;
            this.groupBoxBottom.TabStop = false;
            // 
            // dateTimePickerScheduleBegins
            // 
            this.dateTimePickerScheduleBegins.AllowNull = true;
            this.dateTimePickerScheduleBegins.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "ScheduleBegins", true));
            this.dateTimePickerScheduleBegins.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerScheduleBegins.Location = new System.Drawing.Point(109, 45);
            this.dateTimePickerScheduleBegins.Name = "dateTimePickerScheduleBegins";
            this.dateTimePickerScheduleBegins.Size = new System.Drawing.Size(141, 20);
            this.dateTimePickerScheduleBegins.TabIndex = 3;
            this.dateTimePickerScheduleBegins.ValueChanged += new System.EventHandler(this.ScheduleDateChanged_ValueChanged);
            // 
            // timePicker1
            // 
            this.timePicker1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "BowlingTime", true));
            this.timePicker1.Location = new System.Drawing.Point(375, 98);
            this.timePicker1.MaxLength = 8;
            this.timePicker1.Name = "timePicker1";
            this.timePicker1.Size = new System.Drawing.Size(106, 20);
            this.timePicker1.TabIndex = 8;
            // 
            // cboLeagueSeason
            // 
            this.cboLeagueSeason.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "LeagueSeasonText", true));
            this.cboLeagueSeason.Enabled = false;
            this.cboLeagueSeason.Location = new System.Drawing.Point(375, 71);
            this.cboLeagueSeason.Name = "cboLeagueSeason";
            this.cboLeagueSeason.Size = new System.Drawing.Size(106, 20);
            this.cboLeagueSeason.TabIndex = 6;
            // 
            // dateTimePickerDateReceived
            // 
            this.dateTimePickerDateReceived.AllowNull = true;
            this.dateTimePickerDateReceived.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "DateReceived", true));
            this.dateTimePickerDateReceived.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerDateReceived.Location = new System.Drawing.Point(109, 124);
            this.dateTimePickerDateReceived.Name = "dateTimePickerDateReceived";
            this.dateTimePickerDateReceived.Size = new System.Drawing.Size(141, 20);
            this.dateTimePickerDateReceived.TabIndex = 9;
            // 
            // dateTimePickerScheduleEnds
            // 
            this.dateTimePickerScheduleEnds.AllowNull = true;
            this.dateTimePickerScheduleEnds.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "ScheduleEnds", true));
            this.dateTimePickerScheduleEnds.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerScheduleEnds.Location = new System.Drawing.Point(375, 45);
            this.dateTimePickerScheduleEnds.Name = "dateTimePickerScheduleEnds";
            this.dateTimePickerScheduleEnds.Size = new System.Drawing.Size(106, 20);
            this.dateTimePickerScheduleEnds.TabIndex = 4;
            this.dateTimePickerScheduleEnds.ValueChanged += new System.EventHandler(this.ScheduleDateChanged_ValueChanged);
            this.dateTimePickerScheduleEnds.Leave += new System.EventHandler(this.dateTimePickerScheduleEnds_Leave);
            // 
            // buttonRegister
            // 
            this.buttonRegister.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.ViewModelBindingSource, "IsRegisterEnabled", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.buttonRegister.Location = new System.Drawing.Point(188, 150);
            this.buttonRegister.Name = "buttonRegister";
            this.buttonRegister.Size = new System.Drawing.Size(62, 23);
            this.buttonRegister.TabIndex = 12;
            this.buttonRegister.Text = "Register";
            this.buttonRegister.UseVisualStyleBackColor = true;
            this.buttonRegister.Click += new System.EventHandler(this.buttonRegister_Click);
            // 
            // labelBonding
            // 
            this.labelBonding.AutoSize = true;
            this.labelBonding.Location = new System.Drawing.Point(281, 154);
            this.labelBonding.Name = "labelBonding";
            this.labelBonding.Size = new System.Drawing.Size(49, 13);
            this.labelBonding.TabIndex = 83;
            this.labelBonding.Text = "Bonding:";
            // 
            // textBoxBondingAmount
            // 
            this.textBoxBondingAmount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "BondingAmount", true));
            this.textBoxBondingAmount.DecimalPlaces = 2;
            this.textBoxBondingAmount.DisplayAsCurrency = true;
            this.textBoxBondingAmount.Location = new System.Drawing.Point(375, 151);
            this.textBoxBondingAmount.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.textBoxBondingAmount.Name = "textBoxBondingAmount";
            this.textBoxBondingAmount.Size = new System.Drawing.Size(106, 20);
            this.textBoxBondingAmount.TabIndex = 13;
            this.textBoxBondingAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxBondingAmount.UseSpinButton = false;
            this.textBoxBondingAmount.Value = null;
            // 
            // leagueSeasonsBindingSource
            // 
            this.leagueSeasonsBindingSource.DataMember = "LeagueSeasons";
            this.leagueSeasonsBindingSource.DataSource = this.ViewModelBindingSource;
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(366, 562);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(447, 562);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 5;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // groupBoxLaneConditions
            // 
            this.groupBoxLaneConditions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxLaneConditions.Controls.Add(this.LaneConditionPanel);
            this.groupBoxLaneConditions.Controls.Add(this.panel1);
            this.groupBoxLaneConditions.Location = new System.Drawing.Point(12, 267);
            this.groupBoxLaneConditions.Name = "groupBoxLaneConditions";
            this.groupBoxLaneConditions.Size = new System.Drawing.Size(510, 64);
            this.groupBoxLaneConditions.TabIndex = 2;
            this.groupBoxLaneConditions.TabStop = false;
            this.groupBoxLaneConditions.Text = "Lane Conditions";
            // 
            // LaneConditionPanel
            // 
            this.LaneConditionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LaneConditionPanel.Location = new System.Drawing.Point(3, 16);
            this.LaneConditionPanel.Name = "LaneConditionPanel";
            this.LaneConditionPanel.Size = new System.Drawing.Size(481, 45);
            this.LaneConditionPanel.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(484, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(23, 45);
            this.panel1.TabIndex = 6;
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            this.autoDesignComponent1.FormMargin = 12;
            this.autoDesignComponent1.SetAutoHeight(this, true);
            // 
            // LeagueDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(534, 597);
            this.Controls.Add(this.groupBoxCenter);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBoxMiddle);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.groupBoxBottom);
            this.Controls.Add(this.groupBoxLaneConditions);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(550, 600);
            this.Name = "LeagueDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "League Detail";
            this.Title = "League Detail";
            this.Load += new System.EventHandler(this.LeagueDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ViewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leagueTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayOfWeekCodesBindingSource)).EndInit();
            this.groupBoxCenter.ResumeLayout(false);
            this.groupBoxCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.centersBindingSource)).EndInit();
            this.groupBoxMiddle.ResumeLayout(false);
            this.groupBoxMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gameFormatsBindingSource)).EndInit();
            this.groupBoxBottom.ResumeLayout(false);
            this.groupBoxBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerScheduleBegins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerDateReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerScheduleEnds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leagueSeasonsBindingSource)).EndInit();
            this.groupBoxLaneConditions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelLeagueSeason;
        private System.Windows.Forms.Label labelAccount;
        private System.Windows.Forms.TextBox textBoxAccountAmount;
        private System.Windows.Forms.Label labelDateReceived;
        private System.Windows.Forms.Label labelLeagueYear;
        private System.Windows.Forms.TextBox textBoxLeagueYear;
        private System.Windows.Forms.Label labelContact;
        private FENROVANComboBox comboBoxLeagueType;
        private System.Windows.Forms.TextBox textBoxContact;
        private System.Windows.Forms.Label labelNumberOfTeams;
        private FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput textBoxNbrOfTeams;
        private FENROVANComboBox comboBoxDayOfWeek;
        private System.Windows.Forms.Label labelDayOfWeek;
        private System.Windows.Forms.Label labelGameFormat;
        private System.Windows.Forms.Label labelPlayersPerTeam;
        private FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput textBoxPlayersPerTeam;
        private System.Windows.Forms.Label labelWeeks;
        private System.Windows.Forms.Label labelTimeBowls;
        private System.Windows.Forms.Label labelScheduleEnds;
        private System.Windows.Forms.Label labelScheduleBegins;
        private FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput textBoxNbrOfWeeks;
        private System.Windows.Forms.Label labelLeagueType;
        private System.Windows.Forms.GroupBox groupBoxCenter;
        private System.Windows.Forms.Label labelAppNbr;
        private FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput textBoxSanctionNo;
        private System.Windows.Forms.Label labelAbbreviation;
        private System.Windows.Forms.Label labelCenterName;
        private System.Windows.Forms.Label labelLeagueName;
        private System.Windows.Forms.TextBox textBoxLeagueName;
        private System.Windows.Forms.TextBox textBoxAbbreviation;
        private System.Windows.Forms.Button buttonOfficers;
        private System.Windows.Forms.GroupBox groupBoxMiddle;
        private FENROVANComboBox comboBoxGameFormat;
        private System.Windows.Forms.GroupBox groupBoxBottom;
        private Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dateTimePickerDateReceived;
        private Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dateTimePickerScheduleEnds;
        private Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dateTimePickerScheduleBegins;
        private System.Windows.Forms.Button buttonRegister;
        private System.Windows.Forms.Label labelBonding;
        private FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput textBoxBondingAmount;
        private FENROVANActionButton buttonSave;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.GroupBox groupBoxLaneConditions;
        private System.Windows.Forms.BindingSource ViewModelBindingSource;
        private System.Windows.Forms.BindingSource leagueTypesBindingSource;
        private System.Windows.Forms.BindingSource dayOfWeekCodesBindingSource;
        private System.Windows.Forms.BindingSource gameFormatsBindingSource;
        private System.Windows.Forms.CheckBox cbActive;
        private System.Windows.Forms.CheckBox cbSeniors;
        private System.Windows.Forms.CheckBox cbSholarship;
        private System.Windows.Forms.CheckBox cbTravel;
        private System.Windows.Forms.CheckBox cbManaged;
        private System.Windows.Forms.TextBox cboLeagueSeason;
        private System.Windows.Forms.BindingSource leagueSeasonsBindingSource;
        private FENROVANComboBox cboCenter;
        private System.Windows.Forms.BindingSource centersBindingSource;
        private FENROVANTimeTextbox timePicker1;
        private System.Windows.Forms.FlowLayoutPanel LaneConditionPanel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private AutoDesignComponent autoDesignComponent1;
    }
}
