namespace FENROVAN.WinLABS.WinForms.UserControls.Tools.StartNewSeasons
{
    partial class StartNewSeasonActionPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartNewSeasonActionPanel));
            this.ViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBoxWarning = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBoxPurgeOptions = new System.Windows.Forms.GroupBox();
            this.dateTimePickerDeleteNationalDataChanges = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.dateTimePickerDeleteTransmittals = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.dateTimePickerDeleteMemberships = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.fenrovanComboBoxDeleteAverages = new FENROVANComboBox();
            this.SeasonDelAvrBowlerBindingSource = new FENROVAN.WinLABS.WinForms.UserControls.PropertyDataMember.BindingSourceEx(this.components);
            this.textBoxDeleteAverages = new FENROVANYearRangeTextbox();
            this.checkBoxDeleteAverages = new System.Windows.Forms.CheckBox();
            this.checkBoxDeleteAchievements = new System.Windows.Forms.CheckBox();
            this.checkBoxDeleteNationalDataChanges = new System.Windows.Forms.CheckBox();
            this.checkBoxDeleteTransmittals = new System.Windows.Forms.CheckBox();
            this.checkBoxDeleteMemberships = new System.Windows.Forms.CheckBox();
            this.SeasonBindingSource = new FENROVAN.WinLABS.WinForms.UserControls.PropertyDataMember.BindingSourceEx(this.components);
            this.groupBoxNewSeason = new System.Windows.Forms.GroupBox();
            this.labelNewSeason = new System.Windows.Forms.Label();
            this.YearTextBox = new FENROVANYearRangeTextbox();
            this.SeasonComboBox = new FENROVANComboBox();
            this.labelNewYear = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ViewModelBindingSource)).BeginInit();
            this.groupBoxWarning.SuspendLayout();
            this.groupBoxPurgeOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerDeleteNationalDataChanges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerDeleteTransmittals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerDeleteMemberships)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeasonDelAvrBowlerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeasonBindingSource)).BeginInit();
            this.groupBoxNewSeason.SuspendLayout();
            this.SuspendLayout();
            // 
            // ViewModelBindingSource
            // 
            this.ViewModelBindingSource.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tools.StartNewSeasons.StartNewSeasonActionViewModel);
            // 
            // groupBoxWarning
            // 
            this.groupBoxWarning.Controls.Add(this.label1);
            this.groupBoxWarning.Location = new System.Drawing.Point(0, 0);
            this.groupBoxWarning.Name = "groupBoxWarning";
            this.groupBoxWarning.Size = new System.Drawing.Size(406, 72);
            this.groupBoxWarning.TabIndex = 12;
            this.groupBoxWarning.TabStop = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(384, 56);
            this.label1.TabIndex = 3;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(247, 307);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 11;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(166, 307);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 10;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(85, 307);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 9;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // groupBoxPurgeOptions
            // 
            this.groupBoxPurgeOptions.Controls.Add(this.dateTimePickerDeleteNationalDataChanges);
            this.groupBoxPurgeOptions.Controls.Add(this.dateTimePickerDeleteTransmittals);
            this.groupBoxPurgeOptions.Controls.Add(this.dateTimePickerDeleteMemberships);
            this.groupBoxPurgeOptions.Controls.Add(this.fenrovanComboBoxDeleteAverages);
            this.groupBoxPurgeOptions.Controls.Add(this.textBoxDeleteAverages);
            this.groupBoxPurgeOptions.Controls.Add(this.checkBoxDeleteAverages);
            this.groupBoxPurgeOptions.Controls.Add(this.checkBoxDeleteAchievements);
            this.groupBoxPurgeOptions.Controls.Add(this.checkBoxDeleteNationalDataChanges);
            this.groupBoxPurgeOptions.Controls.Add(this.checkBoxDeleteTransmittals);
            this.groupBoxPurgeOptions.Controls.Add(this.checkBoxDeleteMemberships);
            this.groupBoxPurgeOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxPurgeOptions.Location = new System.Drawing.Point(0, 139);
            this.groupBoxPurgeOptions.Name = "groupBoxPurgeOptions";
            this.groupBoxPurgeOptions.Size = new System.Drawing.Size(406, 152);
            this.groupBoxPurgeOptions.TabIndex = 8;
            this.groupBoxPurgeOptions.TabStop = false;
            this.groupBoxPurgeOptions.Text = "Delete Old Data Options";
            // 
            // dateTimePickerDeleteNationalDataChanges
            // 
            this.dateTimePickerDeleteNationalDataChanges.AllowNull = false;
            this.dateTimePickerDeleteNationalDataChanges.AutoMoveRight = true;
            this.dateTimePickerDeleteNationalDataChanges.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "DeleteNationalDataChangesDate", true));
            this.dateTimePickerDeleteNationalDataChanges.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerDeleteNationalDataChanges.Location = new System.Drawing.Point(310, 68);
            this.dateTimePickerDeleteNationalDataChanges.Name = "dateTimePickerDeleteNationalDataChanges";
            this.dateTimePickerDeleteNationalDataChanges.Size = new System.Drawing.Size(80, 20);
            this.dateTimePickerDeleteNationalDataChanges.TabIndex = 5;
            // 
            // dateTimePickerDeleteTransmittals
            // 
            this.dateTimePickerDeleteTransmittals.AllowNull = false;
            this.dateTimePickerDeleteTransmittals.AutoMoveRight = true;
            this.dateTimePickerDeleteTransmittals.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "DeleteTransmittalsDate", true));
            this.dateTimePickerDeleteTransmittals.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerDeleteTransmittals.Location = new System.Drawing.Point(310, 43);
            this.dateTimePickerDeleteTransmittals.Name = "dateTimePickerDeleteTransmittals";
            this.dateTimePickerDeleteTransmittals.Size = new System.Drawing.Size(80, 20);
            this.dateTimePickerDeleteTransmittals.TabIndex = 3;
            // 
            // dateTimePickerDeleteMemberships
            // 
            this.dateTimePickerDeleteMemberships.AllowNull = false;
            this.dateTimePickerDeleteMemberships.AutoMoveRight = true;
            this.dateTimePickerDeleteMemberships.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "DeleteMembershipsDate", true));
            this.dateTimePickerDeleteMemberships.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerDeleteMemberships.Location = new System.Drawing.Point(310, 17);
            this.dateTimePickerDeleteMemberships.Name = "dateTimePickerDeleteMemberships";
            this.dateTimePickerDeleteMemberships.Size = new System.Drawing.Size(80, 20);
            this.dateTimePickerDeleteMemberships.TabIndex = 1;
            // 
            // fenrovanComboBoxDeleteAverages
            // 
            this.fenrovanComboBoxDeleteAverages.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.ViewModelBindingSource, "DeleteAveragesSeason", true));
            this.fenrovanComboBoxDeleteAverages.DataSource = this.SeasonDelAvrBowlerBindingSource;
            this.fenrovanComboBoxDeleteAverages.DisplayMember = "Name";
            this.fenrovanComboBoxDeleteAverages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fenrovanComboBoxDeleteAverages.FormattingEnabled = true;
            this.fenrovanComboBoxDeleteAverages.Location = new System.Drawing.Point(310, 118);
            this.fenrovanComboBoxDeleteAverages.Name = "fenrovanComboBoxDeleteAverages";
            this.fenrovanComboBoxDeleteAverages.Size = new System.Drawing.Size(80, 21);
            this.fenrovanComboBoxDeleteAverages.TabIndex = 10;
            this.fenrovanComboBoxDeleteAverages.ValueMember = "Code";
            // 
            // SeasonDelAvrBowlerBindingSource
            // 
            this.SeasonDelAvrBowlerBindingSource.PropertyDataMember = "Seasons";
            this.SeasonDelAvrBowlerBindingSource.PropertyDataSource = this.ViewModelBindingSource;
            // 
            // textBoxDeleteAverages
            // 
            this.textBoxDeleteAverages.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "DeleteAveragesYear", true));
            this.textBoxDeleteAverages.LimitToOneYearRange = true;
            this.textBoxDeleteAverages.Location = new System.Drawing.Point(221, 118);
            this.textBoxDeleteAverages.MaxLength = 7;
            this.textBoxDeleteAverages.Name = "textBoxDeleteAverages";
            this.textBoxDeleteAverages.Size = new System.Drawing.Size(61, 20);
            this.textBoxDeleteAverages.TabIndex = 9;
            this.textBoxDeleteAverages.Text = "9999-99";
            // 
            // checkBoxDeleteAverages
            // 
            this.checkBoxDeleteAverages.AutoSize = true;
            this.checkBoxDeleteAverages.Checked = true;
            this.checkBoxDeleteAverages.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDeleteAverages.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ViewModelBindingSource, "DeleteAverages", true));
            this.checkBoxDeleteAverages.Location = new System.Drawing.Point(8, 120);
            this.checkBoxDeleteAverages.Name = "checkBoxDeleteAverages";
            this.checkBoxDeleteAverages.Size = new System.Drawing.Size(196, 17);
            this.checkBoxDeleteAverages.TabIndex = 8;
            this.checkBoxDeleteAverages.Text = "Delete Averages bowled before the ";
            this.checkBoxDeleteAverages.UseVisualStyleBackColor = true;
            this.checkBoxDeleteAverages.CheckedChanged += new System.EventHandler(this.checkBoxDeleteAverages_CheckedChanged);
            // 
            // checkBoxDeleteAchievements
            // 
            this.checkBoxDeleteAchievements.AutoSize = true;
            this.checkBoxDeleteAchievements.Checked = true;
            this.checkBoxDeleteAchievements.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDeleteAchievements.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ViewModelBindingSource, "DeleteAchievements", true));
            this.checkBoxDeleteAchievements.Location = new System.Drawing.Point(8, 96);
            this.checkBoxDeleteAchievements.Name = "checkBoxDeleteAchievements";
            this.checkBoxDeleteAchievements.Size = new System.Drawing.Size(279, 17);
            this.checkBoxDeleteAchievements.TabIndex = 6;
            this.checkBoxDeleteAchievements.Text = "Delete Achievements older than their retention period ";
            this.checkBoxDeleteAchievements.UseVisualStyleBackColor = true;
            // 
            // checkBoxDeleteNationalDataChanges
            // 
            this.checkBoxDeleteNationalDataChanges.AutoSize = true;
            this.checkBoxDeleteNationalDataChanges.Checked = true;
            this.checkBoxDeleteNationalDataChanges.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDeleteNationalDataChanges.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ViewModelBindingSource, "DeleteNationalDataChanges", true));
            this.checkBoxDeleteNationalDataChanges.Location = new System.Drawing.Point(8, 72);
            this.checkBoxDeleteNationalDataChanges.Name = "checkBoxDeleteNationalDataChanges";
            this.checkBoxDeleteNationalDataChanges.Size = new System.Drawing.Size(248, 17);
            this.checkBoxDeleteNationalDataChanges.TabIndex = 4;
            this.checkBoxDeleteNationalDataChanges.Text = "Delete National Data Changes created before: ";
            this.checkBoxDeleteNationalDataChanges.UseVisualStyleBackColor = true;
            this.checkBoxDeleteNationalDataChanges.CheckedChanged += new System.EventHandler(this.checkBoxDeleteNationalDataChanges_CheckedChanged);
            // 
            // checkBoxDeleteTransmittals
            // 
            this.checkBoxDeleteTransmittals.AutoSize = true;
            this.checkBoxDeleteTransmittals.Checked = true;
            this.checkBoxDeleteTransmittals.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDeleteTransmittals.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ViewModelBindingSource, "DeleteTransmittals", true));
            this.checkBoxDeleteTransmittals.Location = new System.Drawing.Point(8, 48);
            this.checkBoxDeleteTransmittals.Name = "checkBoxDeleteTransmittals";
            this.checkBoxDeleteTransmittals.Size = new System.Drawing.Size(194, 17);
            this.checkBoxDeleteTransmittals.TabIndex = 2;
            this.checkBoxDeleteTransmittals.Text = "Delete Transmittals created before: ";
            this.checkBoxDeleteTransmittals.UseVisualStyleBackColor = true;
            this.checkBoxDeleteTransmittals.CheckedChanged += new System.EventHandler(this.checkBoxDeleteTransmittals_CheckedChanged);
            // 
            // checkBoxDeleteMemberships
            // 
            this.checkBoxDeleteMemberships.AutoSize = true;
            this.checkBoxDeleteMemberships.Checked = true;
            this.checkBoxDeleteMemberships.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDeleteMemberships.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ViewModelBindingSource, "DeleteMemberships", true));
            this.checkBoxDeleteMemberships.Location = new System.Drawing.Point(8, 24);
            this.checkBoxDeleteMemberships.Name = "checkBoxDeleteMemberships";
            this.checkBoxDeleteMemberships.Size = new System.Drawing.Size(219, 17);
            this.checkBoxDeleteMemberships.TabIndex = 0;
            this.checkBoxDeleteMemberships.Text = "Delete Memberships that expired before: ";
            this.checkBoxDeleteMemberships.UseVisualStyleBackColor = true;
            this.checkBoxDeleteMemberships.CheckedChanged += new System.EventHandler(this.checkBoxDeleteMemberships_CheckedChanged);
            // 
            // SeasonBindingSource
            // 
            this.SeasonBindingSource.PropertyDataMember = "Seasons";
            this.SeasonBindingSource.PropertyDataSource = this.ViewModelBindingSource;
            // 
            // groupBoxNewSeason
            // 
            this.groupBoxNewSeason.Controls.Add(this.labelNewSeason);
            this.groupBoxNewSeason.Controls.Add(this.YearTextBox);
            this.groupBoxNewSeason.Controls.Add(this.SeasonComboBox);
            this.groupBoxNewSeason.Controls.Add(this.labelNewYear);
            this.groupBoxNewSeason.Location = new System.Drawing.Point(0, 75);
            this.groupBoxNewSeason.Name = "groupBoxNewSeason";
            this.groupBoxNewSeason.Size = new System.Drawing.Size(406, 56);
            this.groupBoxNewSeason.TabIndex = 7;
            this.groupBoxNewSeason.TabStop = false;
            this.groupBoxNewSeason.Text = "Confirm New Season";
            // 
            // labelNewSeason
            // 
            this.labelNewSeason.AutoSize = true;
            this.labelNewSeason.Location = new System.Drawing.Point(148, 22);
            this.labelNewSeason.Name = "labelNewSeason";
            this.labelNewSeason.Size = new System.Drawing.Size(68, 13);
            this.labelNewSeason.TabIndex = 4;
            this.labelNewSeason.Text = "New Season";
            // 
            // YearTextBox
            // 
            this.YearTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "NewYear", true));
            this.YearTextBox.LimitToOneYearRange = true;
            this.YearTextBox.Location = new System.Drawing.Point(67, 19);
            this.YearTextBox.MaxLength = 7;
            this.YearTextBox.Name = "YearTextBox";
            this.YearTextBox.Size = new System.Drawing.Size(50, 20);
            this.YearTextBox.TabIndex = 0;
            this.YearTextBox.Text = "9999-99";
            this.YearTextBox.TextChanged += new System.EventHandler(this.YearTextBox_TextChanged);
            // 
            // SeasonComboBox
            // 
            this.SeasonComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.ViewModelBindingSource, "NewSeason", true));
            this.SeasonComboBox.DataSource = this.SeasonBindingSource;
            this.SeasonComboBox.DisplayMember = "Name";
            this.SeasonComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SeasonComboBox.FormattingEnabled = true;
            this.SeasonComboBox.Location = new System.Drawing.Point(222, 19);
            this.SeasonComboBox.Name = "SeasonComboBox";
            this.SeasonComboBox.Size = new System.Drawing.Size(86, 21);
            this.SeasonComboBox.TabIndex = 1;
            this.SeasonComboBox.ValueMember = "Code";
            this.SeasonComboBox.SelectedIndexChanged += new System.EventHandler(this.SeasonComboBox_SelectedIndexChanged);
            // 
            // labelNewYear
            // 
            this.labelNewYear.AutoSize = true;
            this.labelNewYear.Location = new System.Drawing.Point(7, 22);
            this.labelNewYear.Name = "labelNewYear";
            this.labelNewYear.Size = new System.Drawing.Size(54, 13);
            this.labelNewYear.TabIndex = 0;
            this.labelNewYear.Text = "New Year";
            // 
            // StartNewSeasonActionPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxWarning);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBoxPurgeOptions);
            this.Controls.Add(this.groupBoxNewSeason);
            this.Name = "StartNewSeasonActionPanel";
            this.Size = new System.Drawing.Size(406, 385);
            this.Load += new System.EventHandler(this.StartNewSeasonActionPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ViewModelBindingSource)).EndInit();
            this.groupBoxWarning.ResumeLayout(false);
            this.groupBoxPurgeOptions.ResumeLayout(false);
            this.groupBoxPurgeOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerDeleteNationalDataChanges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerDeleteTransmittals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerDeleteMemberships)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeasonDelAvrBowlerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeasonBindingSource)).EndInit();
            this.groupBoxNewSeason.ResumeLayout(false);
            this.groupBoxNewSeason.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource ViewModelBindingSource;
        private System.Windows.Forms.GroupBox groupBoxWarning;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.GroupBox groupBoxPurgeOptions;
        private global::FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dateTimePickerDeleteNationalDataChanges;
        private global::FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dateTimePickerDeleteTransmittals;
        private global::FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dateTimePickerDeleteMemberships;
        private FENROVANComboBox fenrovanComboBoxDeleteAverages;
        private FENROVANYearRangeTextbox textBoxDeleteAverages;
        private System.Windows.Forms.CheckBox checkBoxDeleteAverages;
        private System.Windows.Forms.CheckBox checkBoxDeleteAchievements;
        private System.Windows.Forms.CheckBox checkBoxDeleteNationalDataChanges;
        private System.Windows.Forms.CheckBox checkBoxDeleteTransmittals;
        private System.Windows.Forms.CheckBox checkBoxDeleteMemberships;
        private System.Windows.Forms.GroupBox groupBoxNewSeason;
        private System.Windows.Forms.Label labelNewSeason;
        private FENROVANYearRangeTextbox YearTextBox;
        private FENROVANComboBox SeasonComboBox;
        private System.Windows.Forms.Label labelNewYear;
        private FENROVAN.WinLABS.WinForms.UserControls.PropertyDataMember.BindingSourceEx SeasonBindingSource;
        private FENROVAN.WinLABS.WinForms.UserControls.PropertyDataMember.BindingSourceEx SeasonDelAvrBowlerBindingSource;
    }
}
