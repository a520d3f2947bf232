namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    partial class LeagueFilterControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeagueFilterControl));
            this.SingleLeagueRadioButton = new System.Windows.Forms.RadioButton();
            this.AllLeagueRadioButton = new System.Windows.Forms.RadioButton();
            this.LeagueTextBox = new System.Windows.Forms.TextBox();
            this.CenterTextBox = new System.Windows.Forms.TextBox();
            this.OneCenterCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ActiveRadioButton = new System.Windows.Forms.RadioButton();
            this.InactiveRadioButton = new System.Windows.Forms.RadioButton();
            this.BothStatusRadioButton = new System.Windows.Forms.RadioButton();
            this.MainRadioPanel = new System.Windows.Forms.Panel();
            this.AllLeagueAndTourRadioButton = new System.Windows.Forms.RadioButton();
            this.AllTournamentRadioButton = new System.Windows.Forms.RadioButton();
            this.StatusPanel = new System.Windows.Forms.Panel();
            this.TrashCenterButton = new System.Windows.Forms.Button();
            this.TrashLeagueButton = new System.Windows.Forms.Button();
            this.FindCenterButton = new System.Windows.Forms.Button();
            this.FindLeagueButton = new System.Windows.Forms.Button();
            this.SingleLeaguePanel = new System.Windows.Forms.Panel();
            this.AllLeaguePanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ChangedStatementsPanel = new System.Windows.Forms.Panel();
            this.ChangedStatementsCheck = new System.Windows.Forms.CheckBox();
            this.LablesNotPrintedPanel = new System.Windows.Forms.Panel();
            this.LabelsNotPrintedCheckBox = new System.Windows.Forms.CheckBox();
            this.CertificatesNotPrintedPanel = new System.Windows.Forms.Panel();
            this.CertificatesNotPrintedCheckBox = new System.Windows.Forms.CheckBox();
            this.ChangedRosterPanel = new System.Windows.Forms.Panel();
            this.ChangedReportsCheck = new System.Windows.Forms.CheckBox();
            this.MissingAveragesPanel = new System.Windows.Forms.Panel();
            this.MissingAveragesCheckBox = new System.Windows.Forms.CheckBox();
            this.LeagueOfficerPanel = new System.Windows.Forms.Panel();
            this.LeagueOfficerLabel = new System.Windows.Forms.Label();
            this.LeagueOfficerComboBox = new System.Windows.Forms.ComboBox();
            this.IncludeNonZeroBalancesPanel = new System.Windows.Forms.Panel();
            this.checkBoxIncludeNonZeroBalances = new System.Windows.Forms.CheckBox();
            this.ThruDatePicker = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.FromDatePicker = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlTravel = new System.Windows.Forms.Panel();
            this.BothTravelRadioButton = new System.Windows.Forms.RadioButton();
            this.TravelRadioButton = new System.Windows.Forms.RadioButton();
            this.NonTravelRadioButton = new System.Windows.Forms.RadioButton();
            this.panelSenior = new System.Windows.Forms.Panel();
            this.BothSeniorRadioButton = new System.Windows.Forms.RadioButton();
            this.SeniorRadioButton = new System.Windows.Forms.RadioButton();
            this.NonSeniorRadioButton = new System.Windows.Forms.RadioButton();
            this.ThruDateLabel = new System.Windows.Forms.Label();
            this.FromDateLabel = new System.Windows.Forms.Label();
            this.GameFormatLabel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.GameFormatCombo = new System.Windows.Forms.ComboBox();
            this.LeagueTypeComboBox = new System.Windows.Forms.ComboBox();
            this.LeagueYearComboBox = new System.Windows.Forms.ComboBox();
            this.lblSeason = new System.Windows.Forms.Label();
            this.pnlSeason = new System.Windows.Forms.Panel();
            this.BothSeasonRadioButton = new System.Windows.Forms.RadioButton();
            this.WinterSeasonRadioButton = new System.Windows.Forms.RadioButton();
            this.SummerSeasonRadioButton = new System.Windows.Forms.RadioButton();
            this.MainRadioPanel.SuspendLayout();
            this.StatusPanel.SuspendLayout();
            this.SingleLeaguePanel.SuspendLayout();
            this.AllLeaguePanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.ChangedStatementsPanel.SuspendLayout();
            this.LablesNotPrintedPanel.SuspendLayout();
            this.CertificatesNotPrintedPanel.SuspendLayout();
            this.ChangedRosterPanel.SuspendLayout();
            this.MissingAveragesPanel.SuspendLayout();
            this.LeagueOfficerPanel.SuspendLayout();
            this.IncludeNonZeroBalancesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ThruDatePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDatePicker)).BeginInit();
            this.pnlTravel.SuspendLayout();
            this.panelSenior.SuspendLayout();
            this.pnlSeason.SuspendLayout();
            this.SuspendLayout();
            // 
            // SingleLeagueRadioButton
            // 
            this.SingleLeagueRadioButton.AutoSize = true;
            this.SingleLeagueRadioButton.Location = new System.Drawing.Point(3, 6);
            this.SingleLeagueRadioButton.Name = "SingleLeagueRadioButton";
            this.SingleLeagueRadioButton.Size = new System.Drawing.Size(83, 17);
            this.SingleLeagueRadioButton.TabIndex = 0;
            this.SingleLeagueRadioButton.Text = "One league:";
            this.SingleLeagueRadioButton.UseVisualStyleBackColor = true;
            this.SingleLeagueRadioButton.CheckedChanged += new System.EventHandler(this.SingleLeagueRadioButtonCheckedChanged);
            // 
            // AllLeagueRadioButton
            // 
            this.AllLeagueRadioButton.AutoSize = true;
            this.AllLeagueRadioButton.Checked = true;
            this.AllLeagueRadioButton.Location = new System.Drawing.Point(3, 35);
            this.AllLeagueRadioButton.Name = "AllLeagueRadioButton";
            this.AllLeagueRadioButton.Size = new System.Drawing.Size(79, 17);
            this.AllLeagueRadioButton.TabIndex = 1;
            this.AllLeagueRadioButton.TabStop = true;
            this.AllLeagueRadioButton.Text = "All leagues:";
            this.AllLeagueRadioButton.UseVisualStyleBackColor = true;
            this.AllLeagueRadioButton.CheckedChanged += new System.EventHandler(this.AllLeagueRadioButtonCheckedChanged);
            // 
            // LeagueTextBox
            // 
            this.LeagueTextBox.Location = new System.Drawing.Point(0, 2);
            this.LeagueTextBox.Name = "LeagueTextBox";
            this.LeagueTextBox.ReadOnly = true;
            this.LeagueTextBox.Size = new System.Drawing.Size(230, 20);
            this.LeagueTextBox.TabIndex = 0;
            // 
            // CenterTextBox
            // 
            this.CenterTextBox.Location = new System.Drawing.Point(98, 2);
            this.CenterTextBox.Name = "CenterTextBox";
            this.CenterTextBox.ReadOnly = true;
            this.CenterTextBox.Size = new System.Drawing.Size(132, 20);
            this.CenterTextBox.TabIndex = 1;
            // 
            // OneCenterCheckBox
            // 
            this.OneCenterCheckBox.AutoSize = true;
            this.OneCenterCheckBox.Location = new System.Drawing.Point(0, 4);
            this.OneCenterCheckBox.Name = "OneCenterCheckBox";
            this.OneCenterCheckBox.Size = new System.Drawing.Size(92, 17);
            this.OneCenterCheckBox.TabIndex = 0;
            this.OneCenterCheckBox.Text = "In one center:";
            this.OneCenterCheckBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Status:";
            // 
            // ActiveRadioButton
            // 
            this.ActiveRadioButton.AutoSize = true;
            this.ActiveRadioButton.Checked = true;
            this.ActiveRadioButton.Location = new System.Drawing.Point(2, 0);
            this.ActiveRadioButton.Name = "ActiveRadioButton";
            this.ActiveRadioButton.Size = new System.Drawing.Size(55, 17);
            this.ActiveRadioButton.TabIndex = 0;
            this.ActiveRadioButton.TabStop = true;
            this.ActiveRadioButton.Text = "Active";
            this.ActiveRadioButton.UseVisualStyleBackColor = true;
            this.ActiveRadioButton.CheckedChanged += new System.EventHandler(this.ActiveRadioButtonCheckedChanged);
            // 
            // InactiveRadioButton
            // 
            this.InactiveRadioButton.AutoSize = true;
            this.InactiveRadioButton.Location = new System.Drawing.Point(64, 0);
            this.InactiveRadioButton.Name = "InactiveRadioButton";
            this.InactiveRadioButton.Size = new System.Drawing.Size(63, 17);
            this.InactiveRadioButton.TabIndex = 1;
            this.InactiveRadioButton.Text = "Inactive";
            this.InactiveRadioButton.UseVisualStyleBackColor = true;
            // 
            // BothStatusRadioButton
            // 
            this.BothStatusRadioButton.AutoSize = true;
            this.BothStatusRadioButton.Location = new System.Drawing.Point(148, 0);
            this.BothStatusRadioButton.Name = "BothStatusRadioButton";
            this.BothStatusRadioButton.Size = new System.Drawing.Size(47, 17);
            this.BothStatusRadioButton.TabIndex = 2;
            this.BothStatusRadioButton.Text = "Both";
            this.BothStatusRadioButton.UseVisualStyleBackColor = true;
            // 
            // MainRadioPanel
            // 
            this.MainRadioPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainRadioPanel.Controls.Add(this.AllLeagueAndTourRadioButton);
            this.MainRadioPanel.Controls.Add(this.SingleLeagueRadioButton);
            this.MainRadioPanel.Controls.Add(this.AllTournamentRadioButton);
            this.MainRadioPanel.Controls.Add(this.AllLeagueRadioButton);
            this.MainRadioPanel.Location = new System.Drawing.Point(0, 0);
            this.MainRadioPanel.Name = "MainRadioPanel";
            this.MainRadioPanel.Size = new System.Drawing.Size(395, 440);
            this.MainRadioPanel.TabIndex = 0;
            // 
            // AllLeagueAndTourRadioButton
            // 
            this.AllLeagueAndTourRadioButton.Location = new System.Drawing.Point(2, 276);
            this.AllLeagueAndTourRadioButton.Name = "AllLeagueAndTourRadioButton";
            this.AllLeagueAndTourRadioButton.Size = new System.Drawing.Size(97, 35);
            this.AllLeagueAndTourRadioButton.TabIndex = 2;
            this.AllLeagueAndTourRadioButton.Text = "All leagues and tournaments";
            this.AllLeagueAndTourRadioButton.UseVisualStyleBackColor = true;
            this.AllLeagueAndTourRadioButton.CheckedChanged += new System.EventHandler(this.AllLeagueAndTourRadioButtonCheckedChanged);
            // 
            // AllTournamentRadioButton
            // 
            this.AllTournamentRadioButton.Location = new System.Drawing.Point(2, 312);
            this.AllTournamentRadioButton.Name = "AllTournamentRadioButton";
            this.AllTournamentRadioButton.Size = new System.Drawing.Size(97, 36);
            this.AllTournamentRadioButton.TabIndex = 3;
            this.AllTournamentRadioButton.Text = "Includes only tournaments.";
            this.AllTournamentRadioButton.UseVisualStyleBackColor = true;
            this.AllTournamentRadioButton.CheckedChanged += new System.EventHandler(this.AllTournamentRadioButtonCheckedChanged);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Controls.Add(this.BothStatusRadioButton);
            this.StatusPanel.Controls.Add(this.ActiveRadioButton);
            this.StatusPanel.Controls.Add(this.InactiveRadioButton);
            this.StatusPanel.Location = new System.Drawing.Point(52, 28);
            this.StatusPanel.Name = "StatusPanel";
            this.StatusPanel.Size = new System.Drawing.Size(237, 17);
            this.StatusPanel.TabIndex = 4;
            // 
            // TrashCenterButton
            // 
            this.TrashCenterButton.Image = ((System.Drawing.Image)(resources.GetObject("TrashCenterButton.Image")));
            this.TrashCenterButton.Location = new System.Drawing.Point(265, 0);
            this.TrashCenterButton.Name = "TrashCenterButton";
            this.TrashCenterButton.Size = new System.Drawing.Size(23, 23);
            this.TrashCenterButton.TabIndex = 3;
            this.TrashCenterButton.UseVisualStyleBackColor = true;
            this.TrashCenterButton.Click += new System.EventHandler(this.TrashCenterButtonClick);
            // 
            // TrashLeagueButton
            // 
            this.TrashLeagueButton.Image = ((System.Drawing.Image)(resources.GetObject("TrashLeagueButton.Image")));
            this.TrashLeagueButton.Location = new System.Drawing.Point(265, 0);
            this.TrashLeagueButton.Name = "TrashLeagueButton";
            this.TrashLeagueButton.Size = new System.Drawing.Size(23, 23);
            this.TrashLeagueButton.TabIndex = 2;
            this.TrashLeagueButton.UseVisualStyleBackColor = true;
            this.TrashLeagueButton.Click += new System.EventHandler(this.TrashLeagueButtonClick);
            // 
            // FindCenterButton
            // 
            this.FindCenterButton.Image = global::FENROVAN.WinLABS.Reporting.WinForms.Properties.Resources.Find;
            this.FindCenterButton.Location = new System.Drawing.Point(236, 0);
            this.FindCenterButton.Name = "FindCenterButton";
            this.FindCenterButton.Size = new System.Drawing.Size(23, 23);
            this.FindCenterButton.TabIndex = 2;
            this.FindCenterButton.UseVisualStyleBackColor = true;
            this.FindCenterButton.Click += new System.EventHandler(this.FindCenterButtonClick);
            // 
            // FindLeagueButton
            // 
            this.FindLeagueButton.Image = global::FENROVAN.WinLABS.Reporting.WinForms.Properties.Resources.Find;
            this.FindLeagueButton.Location = new System.Drawing.Point(236, 0);
            this.FindLeagueButton.Name = "FindLeagueButton";
            this.FindLeagueButton.Size = new System.Drawing.Size(23, 23);
            this.FindLeagueButton.TabIndex = 1;
            this.FindLeagueButton.UseVisualStyleBackColor = true;
            this.FindLeagueButton.Click += new System.EventHandler(this.FindLeagueButtonClick);
            // 
            // SingleLeaguePanel
            // 
            this.SingleLeaguePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SingleLeaguePanel.Controls.Add(this.LeagueTextBox);
            this.SingleLeaguePanel.Controls.Add(this.FindLeagueButton);
            this.SingleLeaguePanel.Controls.Add(this.TrashLeagueButton);
            this.SingleLeaguePanel.Location = new System.Drawing.Point(103, 3);
            this.SingleLeaguePanel.Name = "SingleLeaguePanel";
            this.SingleLeaguePanel.Size = new System.Drawing.Size(292, 391);
            this.SingleLeaguePanel.TabIndex = 2;
            // 
            // AllLeaguePanel
            // 
            this.AllLeaguePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AllLeaguePanel.Controls.Add(this.tableLayoutPanel1);
            this.AllLeaguePanel.Controls.Add(this.ThruDatePicker);
            this.AllLeaguePanel.Controls.Add(this.FromDatePicker);
            this.AllLeaguePanel.Controls.Add(this.label5);
            this.AllLeaguePanel.Controls.Add(this.label4);
            this.AllLeaguePanel.Controls.Add(this.pnlTravel);
            this.AllLeaguePanel.Controls.Add(this.panelSenior);
            this.AllLeaguePanel.Controls.Add(this.ThruDateLabel);
            this.AllLeaguePanel.Controls.Add(this.FromDateLabel);
            this.AllLeaguePanel.Controls.Add(this.GameFormatLabel);
            this.AllLeaguePanel.Controls.Add(this.label6);
            this.AllLeaguePanel.Controls.Add(this.label2);
            this.AllLeaguePanel.Controls.Add(this.GameFormatCombo);
            this.AllLeaguePanel.Controls.Add(this.LeagueTypeComboBox);
            this.AllLeaguePanel.Controls.Add(this.LeagueYearComboBox);
            this.AllLeaguePanel.Controls.Add(this.OneCenterCheckBox);
            this.AllLeaguePanel.Controls.Add(this.CenterTextBox);
            this.AllLeaguePanel.Controls.Add(this.FindCenterButton);
            this.AllLeaguePanel.Controls.Add(this.TrashCenterButton);
            this.AllLeaguePanel.Controls.Add(this.lblSeason);
            this.AllLeaguePanel.Controls.Add(this.label1);
            this.AllLeaguePanel.Controls.Add(this.pnlSeason);
            this.AllLeaguePanel.Controls.Add(this.StatusPanel);
            this.AllLeaguePanel.Location = new System.Drawing.Point(103, 31);
            this.AllLeaguePanel.Name = "AllLeaguePanel";
            this.AllLeaguePanel.Size = new System.Drawing.Size(292, 409);
            this.AllLeaguePanel.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ChangedStatementsPanel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.LablesNotPrintedPanel, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.CertificatesNotPrintedPanel, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ChangedRosterPanel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.MissingAveragesPanel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.LeagueOfficerPanel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.IncludeNonZeroBalancesPanel, 0, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(-4, 249);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(251, 158);
            this.tableLayoutPanel1.TabIndex = 13;
            // 
            // ChangedStatementsPanel
            // 
            this.ChangedStatementsPanel.Controls.Add(this.ChangedStatementsCheck);
            this.ChangedStatementsPanel.Location = new System.Drawing.Point(3, 27);
            this.ChangedStatementsPanel.Name = "ChangedStatementsPanel";
            this.ChangedStatementsPanel.Size = new System.Drawing.Size(245, 18);
            this.ChangedStatementsPanel.TabIndex = 1;
            // 
            // ChangedStatementsCheck
            // 
            this.ChangedStatementsCheck.AutoSize = true;
            this.ChangedStatementsCheck.Location = new System.Drawing.Point(3, 3);
            this.ChangedStatementsCheck.Name = "ChangedStatementsCheck";
            this.ChangedStatementsCheck.Size = new System.Drawing.Size(191, 17);
            this.ChangedStatementsCheck.TabIndex = 0;
            this.ChangedStatementsCheck.Text = "With new and changed statements";
            this.ChangedStatementsCheck.UseVisualStyleBackColor = true;
            // 
            // LablesNotPrintedPanel
            // 
            this.LablesNotPrintedPanel.Controls.Add(this.LabelsNotPrintedCheckBox);
            this.LablesNotPrintedPanel.Location = new System.Drawing.Point(3, 142);
            this.LablesNotPrintedPanel.Name = "LablesNotPrintedPanel";
            this.LablesNotPrintedPanel.Size = new System.Drawing.Size(245, 14);
            this.LablesNotPrintedPanel.TabIndex = 6;
            // 
            // LabelsNotPrintedCheckBox
            // 
            this.LabelsNotPrintedCheckBox.AutoSize = true;
            this.LabelsNotPrintedCheckBox.Location = new System.Drawing.Point(3, 0);
            this.LabelsNotPrintedCheckBox.Name = "LabelsNotPrintedCheckBox";
            this.LabelsNotPrintedCheckBox.Size = new System.Drawing.Size(131, 17);
            this.LabelsNotPrintedCheckBox.TabIndex = 0;
            this.LabelsNotPrintedCheckBox.Text = "With labels not printed";
            this.LabelsNotPrintedCheckBox.UseVisualStyleBackColor = true;
            // 
            // CertificatesNotPrintedPanel
            // 
            this.CertificatesNotPrintedPanel.Controls.Add(this.CertificatesNotPrintedCheckBox);
            this.CertificatesNotPrintedPanel.Location = new System.Drawing.Point(3, 122);
            this.CertificatesNotPrintedPanel.Name = "CertificatesNotPrintedPanel";
            this.CertificatesNotPrintedPanel.Size = new System.Drawing.Size(245, 14);
            this.CertificatesNotPrintedPanel.TabIndex = 5;
            // 
            // CertificatesNotPrintedCheckBox
            // 
            this.CertificatesNotPrintedCheckBox.AutoSize = true;
            this.CertificatesNotPrintedCheckBox.Location = new System.Drawing.Point(3, 0);
            this.CertificatesNotPrintedCheckBox.Name = "CertificatesNotPrintedCheckBox";
            this.CertificatesNotPrintedCheckBox.Size = new System.Drawing.Size(155, 17);
            this.CertificatesNotPrintedCheckBox.TabIndex = 0;
            this.CertificatesNotPrintedCheckBox.Text = "With certificates not printed";
            this.CertificatesNotPrintedCheckBox.UseVisualStyleBackColor = true;
            // 
            // ChangedRosterPanel
            // 
            this.ChangedRosterPanel.Controls.Add(this.ChangedReportsCheck);
            this.ChangedRosterPanel.Location = new System.Drawing.Point(3, 3);
            this.ChangedRosterPanel.Name = "ChangedRosterPanel";
            this.ChangedRosterPanel.Size = new System.Drawing.Size(245, 18);
            this.ChangedRosterPanel.TabIndex = 0;
            // 
            // ChangedReportsCheck
            // 
            this.ChangedReportsCheck.AutoSize = true;
            this.ChangedReportsCheck.Location = new System.Drawing.Point(3, 3);
            this.ChangedReportsCheck.Name = "ChangedReportsCheck";
            this.ChangedReportsCheck.Size = new System.Drawing.Size(171, 17);
            this.ChangedReportsCheck.TabIndex = 0;
            this.ChangedReportsCheck.Text = "With new and changed rosters";
            this.ChangedReportsCheck.UseVisualStyleBackColor = true;
            // 
            // MissingAveragesPanel
            // 
            this.MissingAveragesPanel.Controls.Add(this.MissingAveragesCheckBox);
            this.MissingAveragesPanel.Location = new System.Drawing.Point(3, 51);
            this.MissingAveragesPanel.Name = "MissingAveragesPanel";
            this.MissingAveragesPanel.Size = new System.Drawing.Size(245, 15);
            this.MissingAveragesPanel.TabIndex = 2;
            // 
            // MissingAveragesCheckBox
            // 
            this.MissingAveragesCheckBox.AutoSize = true;
            this.MissingAveragesCheckBox.Location = new System.Drawing.Point(3, 0);
            this.MissingAveragesCheckBox.Name = "MissingAveragesCheckBox";
            this.MissingAveragesCheckBox.Size = new System.Drawing.Size(132, 17);
            this.MissingAveragesCheckBox.TabIndex = 0;
            this.MissingAveragesCheckBox.Text = "With missing averages";
            this.MissingAveragesCheckBox.UseVisualStyleBackColor = true;
            // 
            // LeagueOfficerPanel
            // 
            this.LeagueOfficerPanel.Controls.Add(this.LeagueOfficerLabel);
            this.LeagueOfficerPanel.Controls.Add(this.LeagueOfficerComboBox);
            this.LeagueOfficerPanel.Location = new System.Drawing.Point(3, 72);
            this.LeagueOfficerPanel.Name = "LeagueOfficerPanel";
            this.LeagueOfficerPanel.Size = new System.Drawing.Size(245, 23);
            this.LeagueOfficerPanel.TabIndex = 3;
            // 
            // LeagueOfficerLabel
            // 
            this.LeagueOfficerLabel.AutoSize = true;
            this.LeagueOfficerLabel.Location = new System.Drawing.Point(0, 3);
            this.LeagueOfficerLabel.Name = "LeagueOfficerLabel";
            this.LeagueOfficerLabel.Size = new System.Drawing.Size(98, 13);
            this.LeagueOfficerLabel.TabIndex = 10;
            this.LeagueOfficerLabel.Text = "League officer role:";
            // 
            // LeagueOfficerComboBox
            // 
            this.LeagueOfficerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LeagueOfficerComboBox.FormattingEnabled = true;
            this.LeagueOfficerComboBox.Location = new System.Drawing.Point(99, 0);
            this.LeagueOfficerComboBox.Name = "LeagueOfficerComboBox";
            this.LeagueOfficerComboBox.Size = new System.Drawing.Size(132, 21);
            this.LeagueOfficerComboBox.TabIndex = 0;
            // 
            // IncludeNonZeroBalancesPanel
            // 
            this.IncludeNonZeroBalancesPanel.Controls.Add(this.checkBoxIncludeNonZeroBalances);
            this.IncludeNonZeroBalancesPanel.Location = new System.Drawing.Point(3, 101);
            this.IncludeNonZeroBalancesPanel.Name = "IncludeNonZeroBalancesPanel";
            this.IncludeNonZeroBalancesPanel.Size = new System.Drawing.Size(245, 15);
            this.IncludeNonZeroBalancesPanel.TabIndex = 4;
            // 
            // checkBoxIncludeNonZeroBalances
            // 
            this.checkBoxIncludeNonZeroBalances.AutoSize = true;
            this.checkBoxIncludeNonZeroBalances.Location = new System.Drawing.Point(3, 0);
            this.checkBoxIncludeNonZeroBalances.Name = "checkBoxIncludeNonZeroBalances";
            this.checkBoxIncludeNonZeroBalances.Size = new System.Drawing.Size(138, 17);
            this.checkBoxIncludeNonZeroBalances.TabIndex = 0;
            this.checkBoxIncludeNonZeroBalances.Text = "With non zero balances";
            this.checkBoxIncludeNonZeroBalances.UseVisualStyleBackColor = true;
            // 
            // ThruDatePicker
            // 
            this.ThruDatePicker.AllowNull = true;
            this.ThruDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ThruDatePicker.Location = new System.Drawing.Point(98, 227);
            this.ThruDatePicker.Name = "ThruDatePicker";
            this.ThruDatePicker.Size = new System.Drawing.Size(132, 20);
            this.ThruDatePicker.TabIndex = 12;
            // 
            // FromDatePicker
            // 
            this.FromDatePicker.AllowNull = true;
            this.FromDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FromDatePicker.Location = new System.Drawing.Point(98, 201);
            this.FromDatePicker.Name = "FromDatePicker";
            this.FromDatePicker.Size = new System.Drawing.Size(132, 20);
            this.FromDatePicker.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(0, 126);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Travel:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Senior:";
            // 
            // pnlTravel
            // 
            this.pnlTravel.Controls.Add(this.BothTravelRadioButton);
            this.pnlTravel.Controls.Add(this.TravelRadioButton);
            this.pnlTravel.Controls.Add(this.NonTravelRadioButton);
            this.pnlTravel.Location = new System.Drawing.Point(52, 124);
            this.pnlTravel.Name = "pnlTravel";
            this.pnlTravel.Size = new System.Drawing.Size(237, 17);
            this.pnlTravel.TabIndex = 8;
            // 
            // BothTravelRadioButton
            // 
            this.BothTravelRadioButton.AutoSize = true;
            this.BothTravelRadioButton.Location = new System.Drawing.Point(148, 0);
            this.BothTravelRadioButton.Name = "BothTravelRadioButton";
            this.BothTravelRadioButton.Size = new System.Drawing.Size(47, 17);
            this.BothTravelRadioButton.TabIndex = 2;
            this.BothTravelRadioButton.Text = "Both";
            this.BothTravelRadioButton.UseVisualStyleBackColor = true;
            // 
            // TravelRadioButton
            // 
            this.TravelRadioButton.AutoSize = true;
            this.TravelRadioButton.Checked = true;
            this.TravelRadioButton.Location = new System.Drawing.Point(2, 0);
            this.TravelRadioButton.Name = "TravelRadioButton";
            this.TravelRadioButton.Size = new System.Drawing.Size(55, 17);
            this.TravelRadioButton.TabIndex = 0;
            this.TravelRadioButton.TabStop = true;
            this.TravelRadioButton.Text = "Travel";
            this.TravelRadioButton.UseVisualStyleBackColor = true;
            // 
            // NonTravelRadioButton
            // 
            this.NonTravelRadioButton.AutoSize = true;
            this.NonTravelRadioButton.Location = new System.Drawing.Point(64, 0);
            this.NonTravelRadioButton.Name = "NonTravelRadioButton";
            this.NonTravelRadioButton.Size = new System.Drawing.Size(74, 17);
            this.NonTravelRadioButton.TabIndex = 1;
            this.NonTravelRadioButton.Text = "Non-travel";
            this.NonTravelRadioButton.UseVisualStyleBackColor = true;
            // 
            // panelSenior
            // 
            this.panelSenior.Controls.Add(this.BothSeniorRadioButton);
            this.panelSenior.Controls.Add(this.SeniorRadioButton);
            this.panelSenior.Controls.Add(this.NonSeniorRadioButton);
            this.panelSenior.Location = new System.Drawing.Point(52, 101);
            this.panelSenior.Name = "panelSenior";
            this.panelSenior.Size = new System.Drawing.Size(237, 17);
            this.panelSenior.TabIndex = 7;
            // 
            // BothSeniorRadioButton
            // 
            this.BothSeniorRadioButton.AutoSize = true;
            this.BothSeniorRadioButton.Location = new System.Drawing.Point(148, 0);
            this.BothSeniorRadioButton.Name = "BothSeniorRadioButton";
            this.BothSeniorRadioButton.Size = new System.Drawing.Size(47, 17);
            this.BothSeniorRadioButton.TabIndex = 2;
            this.BothSeniorRadioButton.Text = "Both";
            this.BothSeniorRadioButton.UseVisualStyleBackColor = true;
            // 
            // SeniorRadioButton
            // 
            this.SeniorRadioButton.AutoSize = true;
            this.SeniorRadioButton.Checked = true;
            this.SeniorRadioButton.Location = new System.Drawing.Point(2, 0);
            this.SeniorRadioButton.Name = "SeniorRadioButton";
            this.SeniorRadioButton.Size = new System.Drawing.Size(55, 17);
            this.SeniorRadioButton.TabIndex = 0;
            this.SeniorRadioButton.TabStop = true;
            this.SeniorRadioButton.Text = "Senior";
            this.SeniorRadioButton.UseVisualStyleBackColor = true;
            // 
            // NonSeniorRadioButton
            // 
            this.NonSeniorRadioButton.AutoSize = true;
            this.NonSeniorRadioButton.Location = new System.Drawing.Point(64, 0);
            this.NonSeniorRadioButton.Name = "NonSeniorRadioButton";
            this.NonSeniorRadioButton.Size = new System.Drawing.Size(76, 17);
            this.NonSeniorRadioButton.TabIndex = 1;
            this.NonSeniorRadioButton.Text = "Non-senior";
            this.NonSeniorRadioButton.UseVisualStyleBackColor = true;
            // 
            // ThruDateLabel
            // 
            this.ThruDateLabel.AutoSize = true;
            this.ThruDateLabel.Location = new System.Drawing.Point(0, 231);
            this.ThruDateLabel.Name = "ThruDateLabel";
            this.ThruDateLabel.Size = new System.Drawing.Size(88, 13);
            this.ThruDateLabel.TabIndex = 10;
            this.ThruDateLabel.Text = "Ending date thru:";
            // 
            // FromDateLabel
            // 
            this.FromDateLabel.AutoSize = true;
            this.FromDateLabel.Location = new System.Drawing.Point(0, 205);
            this.FromDateLabel.Name = "FromDateLabel";
            this.FromDateLabel.Size = new System.Drawing.Size(90, 13);
            this.FromDateLabel.TabIndex = 10;
            this.FromDateLabel.Text = "Ending date from:";
            // 
            // GameFormatLabel
            // 
            this.GameFormatLabel.AutoSize = true;
            this.GameFormatLabel.Location = new System.Drawing.Point(0, 177);
            this.GameFormatLabel.Name = "GameFormatLabel";
            this.GameFormatLabel.Size = new System.Drawing.Size(73, 13);
            this.GameFormatLabel.TabIndex = 10;
            this.GameFormatLabel.Text = "Game Format:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(0, 150);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "League Mix:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "League Year:";
            // 
            // GameFormatCombo
            // 
            this.GameFormatCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GameFormatCombo.FormattingEnabled = true;
            this.GameFormatCombo.Location = new System.Drawing.Point(98, 174);
            this.GameFormatCombo.Name = "GameFormatCombo";
            this.GameFormatCombo.Size = new System.Drawing.Size(132, 21);
            this.GameFormatCombo.TabIndex = 10;
            // 
            // LeagueTypeComboBox
            // 
            this.LeagueTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LeagueTypeComboBox.FormattingEnabled = true;
            this.LeagueTypeComboBox.Location = new System.Drawing.Point(98, 147);
            this.LeagueTypeComboBox.Name = "LeagueTypeComboBox";
            this.LeagueTypeComboBox.Size = new System.Drawing.Size(132, 21);
            this.LeagueTypeComboBox.TabIndex = 9;
            // 
            // LeagueYearComboBox
            // 
            this.LeagueYearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LeagueYearComboBox.FormattingEnabled = true;
            this.LeagueYearComboBox.Location = new System.Drawing.Point(98, 51);
            this.LeagueYearComboBox.Name = "LeagueYearComboBox";
            this.LeagueYearComboBox.Size = new System.Drawing.Size(132, 21);
            this.LeagueYearComboBox.TabIndex = 5;
            // 
            // lblSeason
            // 
            this.lblSeason.AutoSize = true;
            this.lblSeason.Location = new System.Drawing.Point(0, 80);
            this.lblSeason.Name = "lblSeason";
            this.lblSeason.Size = new System.Drawing.Size(46, 13);
            this.lblSeason.TabIndex = 4;
            this.lblSeason.Text = "Season:";
            // 
            // pnlSeason
            // 
            this.pnlSeason.Controls.Add(this.BothSeasonRadioButton);
            this.pnlSeason.Controls.Add(this.WinterSeasonRadioButton);
            this.pnlSeason.Controls.Add(this.SummerSeasonRadioButton);
            this.pnlSeason.Location = new System.Drawing.Point(52, 78);
            this.pnlSeason.Name = "pnlSeason";
            this.pnlSeason.Size = new System.Drawing.Size(237, 17);
            this.pnlSeason.TabIndex = 6;
            // 
            // BothSeasonRadioButton
            // 
            this.BothSeasonRadioButton.AutoSize = true;
            this.BothSeasonRadioButton.Location = new System.Drawing.Point(148, 0);
            this.BothSeasonRadioButton.Name = "BothSeasonRadioButton";
            this.BothSeasonRadioButton.Size = new System.Drawing.Size(47, 17);
            this.BothSeasonRadioButton.TabIndex = 2;
            this.BothSeasonRadioButton.Text = "Both";
            this.BothSeasonRadioButton.UseVisualStyleBackColor = true;
            // 
            // WinterSeasonRadioButton
            // 
            this.WinterSeasonRadioButton.AutoSize = true;
            this.WinterSeasonRadioButton.Checked = true;
            this.WinterSeasonRadioButton.Location = new System.Drawing.Point(2, 0);
            this.WinterSeasonRadioButton.Name = "WinterSeasonRadioButton";
            this.WinterSeasonRadioButton.Size = new System.Drawing.Size(56, 17);
            this.WinterSeasonRadioButton.TabIndex = 0;
            this.WinterSeasonRadioButton.TabStop = true;
            this.WinterSeasonRadioButton.Text = "Winter";
            this.WinterSeasonRadioButton.UseVisualStyleBackColor = true;
            // 
            // SummerSeasonRadioButton
            // 
            this.SummerSeasonRadioButton.AutoSize = true;
            this.SummerSeasonRadioButton.Location = new System.Drawing.Point(64, 0);
            this.SummerSeasonRadioButton.Name = "SummerSeasonRadioButton";
            this.SummerSeasonRadioButton.Size = new System.Drawing.Size(63, 17);
            this.SummerSeasonRadioButton.TabIndex = 1;
            this.SummerSeasonRadioButton.Text = "Summer";
            this.SummerSeasonRadioButton.UseVisualStyleBackColor = true;
            // 
            // LeagueFilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AllLeaguePanel);
            this.Controls.Add(this.SingleLeaguePanel);
            this.Controls.Add(this.MainRadioPanel);
            this.Name = "LeagueFilterControl";
            this.Size = new System.Drawing.Size(395, 455);
            this.MainRadioPanel.ResumeLayout(false);
            this.MainRadioPanel.PerformLayout();
            this.StatusPanel.ResumeLayout(false);
            this.StatusPanel.PerformLayout();
            this.SingleLeaguePanel.ResumeLayout(false);
            this.SingleLeaguePanel.PerformLayout();
            this.AllLeaguePanel.ResumeLayout(false);
            this.AllLeaguePanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ChangedStatementsPanel.ResumeLayout(false);
            this.ChangedStatementsPanel.PerformLayout();
            this.LablesNotPrintedPanel.ResumeLayout(false);
            this.LablesNotPrintedPanel.PerformLayout();
            this.CertificatesNotPrintedPanel.ResumeLayout(false);
            this.CertificatesNotPrintedPanel.PerformLayout();
            this.ChangedRosterPanel.ResumeLayout(false);
            this.ChangedRosterPanel.PerformLayout();
            this.MissingAveragesPanel.ResumeLayout(false);
            this.MissingAveragesPanel.PerformLayout();
            this.LeagueOfficerPanel.ResumeLayout(false);
            this.LeagueOfficerPanel.PerformLayout();
            this.IncludeNonZeroBalancesPanel.ResumeLayout(false);
            this.IncludeNonZeroBalancesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ThruDatePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDatePicker)).EndInit();
            this.pnlTravel.ResumeLayout(false);
            this.pnlTravel.PerformLayout();
            this.panelSenior.ResumeLayout(false);
            this.panelSenior.PerformLayout();
            this.pnlSeason.ResumeLayout(false);
            this.pnlSeason.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton SingleLeagueRadioButton;
        private System.Windows.Forms.RadioButton AllLeagueRadioButton;
        private System.Windows.Forms.TextBox LeagueTextBox;
        private System.Windows.Forms.TextBox CenterTextBox;
        private System.Windows.Forms.Button FindLeagueButton;
        private System.Windows.Forms.Button FindCenterButton;
        private System.Windows.Forms.CheckBox OneCenterCheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton ActiveRadioButton;
        private System.Windows.Forms.RadioButton InactiveRadioButton;
        private System.Windows.Forms.RadioButton BothStatusRadioButton;
        private System.Windows.Forms.Panel MainRadioPanel;
        private System.Windows.Forms.Panel StatusPanel;
        private System.Windows.Forms.Button TrashLeagueButton;
        private System.Windows.Forms.Button TrashCenterButton;
        private System.Windows.Forms.RadioButton AllLeagueAndTourRadioButton;
        private System.Windows.Forms.RadioButton AllTournamentRadioButton;
        private System.Windows.Forms.Panel SingleLeaguePanel;
        private System.Windows.Forms.Panel AllLeaguePanel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panelSenior;
        private System.Windows.Forms.RadioButton BothSeniorRadioButton;
        private System.Windows.Forms.RadioButton SeniorRadioButton;
        private System.Windows.Forms.RadioButton NonSeniorRadioButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox LeagueYearComboBox;
        private System.Windows.Forms.Label lblSeason;
        private System.Windows.Forms.Panel pnlSeason;
        private System.Windows.Forms.RadioButton BothSeasonRadioButton;
        private System.Windows.Forms.RadioButton WinterSeasonRadioButton;
        private System.Windows.Forms.RadioButton SummerSeasonRadioButton;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pnlTravel;
        private System.Windows.Forms.RadioButton BothTravelRadioButton;
        private System.Windows.Forms.RadioButton TravelRadioButton;
        private System.Windows.Forms.RadioButton NonTravelRadioButton;
        private System.Windows.Forms.Label GameFormatLabel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox GameFormatCombo;
        private System.Windows.Forms.ComboBox LeagueTypeComboBox;
        private System.Windows.Forms.Label LeagueOfficerLabel;
        private System.Windows.Forms.ComboBox LeagueOfficerComboBox;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax ThruDatePicker;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax FromDatePicker;
        private System.Windows.Forms.Label ThruDateLabel;
        private System.Windows.Forms.Label FromDateLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel ChangedRosterPanel;
        private System.Windows.Forms.CheckBox ChangedReportsCheck;
        private System.Windows.Forms.Panel MissingAveragesPanel;
        private System.Windows.Forms.CheckBox MissingAveragesCheckBox;
        private System.Windows.Forms.Panel LeagueOfficerPanel;
        private System.Windows.Forms.Panel IncludeNonZeroBalancesPanel;
        private System.Windows.Forms.CheckBox checkBoxIncludeNonZeroBalances;
        private System.Windows.Forms.Panel CertificatesNotPrintedPanel;
        private System.Windows.Forms.CheckBox CertificatesNotPrintedCheckBox;
        private System.Windows.Forms.Panel LablesNotPrintedPanel;
        private System.Windows.Forms.CheckBox LabelsNotPrintedCheckBox;
        private System.Windows.Forms.Panel ChangedStatementsPanel;
        private System.Windows.Forms.CheckBox ChangedStatementsCheck;
    }
}
