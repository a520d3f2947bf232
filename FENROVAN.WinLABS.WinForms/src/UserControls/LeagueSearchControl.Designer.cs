namespace FENROVAN.WinLABS.WinForms.UserControls
{
    partial class LeagueSearchControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle balanceCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonImport = new System.Windows.Forms.Button();
            this.labelResultsCount = new System.Windows.Forms.Label();
            this.ViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.buttonSelect = new System.Windows.Forms.Button();
            this.dataGridViewSearchResults = new FENROVANGrid();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CenterName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sanctionNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CombinedBowlingYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SecretaryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOWBowls = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SeasonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.teamsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sessionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBoxSearchCriteria = new System.Windows.Forms.GroupBox();
            this.LeagueOfBowlerCheck = new System.Windows.Forms.CheckBox();
            this.ActiveCheck = new System.Windows.Forms.CheckBox();
            this.comboBox2 = new FENROVANComboBox();
            this.seasonsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.BowlYearComboBox = new FENROVANComboBox();
            this.availableBowlingYearsBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.comboBoxAvailableCenters = new FENROVANComboBox();
            this.centersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelLeagueYear = new System.Windows.Forms.Label();
            this.labelAvailableCenters = new System.Windows.Forms.Label();
            this.textBoxLeagueNameFilter = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.availableBowlingYearsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.buttonCancel = new System.Windows.Forms.Button();
            this.searchComponent1 = new SearchComponent(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ViewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSearchResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionsBindingSource)).BeginInit();
            this.groupBoxSearchCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seasonsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.availableBowlingYearsBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.centersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.availableBowlingYearsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonImport
            // 
            this.buttonImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonImport.Location = new System.Drawing.Point(3, 413);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(75, 23);
            this.buttonImport.TabIndex = 2;
            this.buttonImport.Text = "Import";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Visible = false;
            // 
            // labelResultsCount
            // 
            this.labelResultsCount.AutoSize = true;
            this.labelResultsCount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "ResultsCount", true));
            this.labelResultsCount.Location = new System.Drawing.Point(3, 116);
            this.labelResultsCount.Name = "labelResultsCount";
            this.labelResultsCount.Size = new System.Drawing.Size(78, 13);
            this.labelResultsCount.TabIndex = 14;
            this.labelResultsCount.Text = "No items found";
            // 
            // ViewModelBindingSource
            // 
            this.ViewModelBindingSource.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.LeagueSearchViewModel);
            // 
            // buttonSelect
            // 
            this.buttonSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelect.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.ViewModelBindingSource, "IsLeagueSelectable", true));
            this.buttonSelect.Enabled = false;
            this.buttonSelect.Location = new System.Drawing.Point(639, 413);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonSelect.TabIndex = 3;
            this.buttonSelect.Text = "Select";
            this.buttonSelect.UseVisualStyleBackColor = true;
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // dataGridViewSearchResults
            // 
            this.dataGridViewSearchResults.AllowUserToAddRows = false;
            this.dataGridViewSearchResults.AllowUserToDeleteRows = false;
            this.dataGridViewSearchResults.AllowUserToResizeRows = false;
            alternatingRowStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridViewSearchResults.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dataGridViewSearchResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewSearchResults.AutoGenerateColumns = false;
            this.dataGridViewSearchResults.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewSearchResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSearchResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.CenterName,
            this.sanctionNoDataGridViewTextBoxColumn,
            this.CombinedBowlingYear,
            this.SecretaryName,
            this.DOWBowls,
            this.StartTime,
            this.SeasonName,
            this.teamsDataGridViewTextBoxColumn,
            this.AccountBalance});
            this.dataGridViewSearchResults.DataBindings.Add(new System.Windows.Forms.Binding("SelectedRowItem", this.ViewModelBindingSource, "SelectedLeague", true));
            this.dataGridViewSearchResults.DataSource = this.sessionsBindingSource;
            this.dataGridViewSearchResults.EnterKeyPressed = null;
            this.dataGridViewSearchResults.Location = new System.Drawing.Point(3, 132);
            this.dataGridViewSearchResults.MultiSelect = false;
            this.dataGridViewSearchResults.Name = "dataGridViewSearchResults";
            this.dataGridViewSearchResults.ReadOnly = true;
            this.dataGridViewSearchResults.RowHeadersVisible = false;
            this.dataGridViewSearchResults.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewSearchResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewSearchResults.SelectNextCellOnTabOrEnter = false;
            this.dataGridViewSearchResults.SetFillToAllColumns = false;
            this.dataGridViewSearchResults.ShowCellErrors = false;
            this.dataGridViewSearchResults.ShowCellToolTips = false;
            this.dataGridViewSearchResults.ShowEditingIcon = false;
            this.dataGridViewSearchResults.ShowRowErrors = false;
            this.dataGridViewSearchResults.Size = new System.Drawing.Size(792, 275);
            this.dataGridViewSearchResults.TabIndex = 1;
            this.dataGridViewSearchResults.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewSearchResults_CellClick);
            this.dataGridViewSearchResults.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewSearchResults_CellDoubleClick);
            this.dataGridViewSearchResults.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewSearchResults_DataBindingComplete);
            this.dataGridViewSearchResults.SelectionChanged += new System.EventHandler(this.dataGridViewSearchResults_SelectionChanged);
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.FillWeight = 50F;
            this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // CenterName
            // 
            this.CenterName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CenterName.DataPropertyName = "CenterName";
            this.CenterName.FillWeight = 40F;
            this.CenterName.HeaderText = "Center";
            this.CenterName.MinimumWidth = 4;
            this.CenterName.Name = "CenterName";
            this.CenterName.ReadOnly = true;
            // 
            // sanctionNoDataGridViewTextBoxColumn
            // 
            this.sanctionNoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sanctionNoDataGridViewTextBoxColumn.DataPropertyName = "SanctionNo";
            this.sanctionNoDataGridViewTextBoxColumn.FillWeight = 35F;
            this.sanctionNoDataGridViewTextBoxColumn.HeaderText = "Cert #";
            this.sanctionNoDataGridViewTextBoxColumn.Name = "sanctionNoDataGridViewTextBoxColumn";
            this.sanctionNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.sanctionNoDataGridViewTextBoxColumn.Width = 61;
            // 
            // CombinedBowlingYear
            // 
            this.CombinedBowlingYear.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CombinedBowlingYear.DataPropertyName = "LeagueType";
            this.CombinedBowlingYear.FillWeight = 45F;
            this.CombinedBowlingYear.HeaderText = "League Type";
            this.CombinedBowlingYear.Name = "CombinedBowlingYear";
            this.CombinedBowlingYear.ReadOnly = true;
            // 
            // SecretaryName
            // 
            this.SecretaryName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SecretaryName.DataPropertyName = "SecretaryName";
            this.SecretaryName.FillWeight = 35F;
            this.SecretaryName.HeaderText = "Secretary";
            this.SecretaryName.Name = "SecretaryName";
            this.SecretaryName.ReadOnly = true;
            this.SecretaryName.Width = 77;
            // 
            // DOWBowls
            // 
            this.DOWBowls.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DOWBowls.DataPropertyName = "DOWBowls";
            this.DOWBowls.FillWeight = 35F;
            this.DOWBowls.HeaderText = "Day";
            this.DOWBowls.Name = "DOWBowls";
            this.DOWBowls.ReadOnly = true;
            this.DOWBowls.Width = 80;
            // 
            // StartTime
            // 
            this.StartTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.StartTime.DataPropertyName = "StartTime";
            this.StartTime.FillWeight = 30F;
            this.StartTime.HeaderText = "Start Time";
            this.StartTime.MinimumWidth = 80;
            this.StartTime.Name = "StartTime";
            this.StartTime.ReadOnly = true;
            this.StartTime.Width = 80;
            // 
            // SeasonName
            // 
            this.SeasonName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.SeasonName.DataPropertyName = "ScheduleBegins";
            this.SeasonName.FillWeight = 30F;
            this.SeasonName.HeaderText = "Start Date";
            this.SeasonName.MinimumWidth = 80;
            this.SeasonName.Name = "SeasonName";
            this.SeasonName.ReadOnly = true;
            this.SeasonName.Width = 80;
            // 
            // teamsDataGridViewTextBoxColumn
            // 
            this.teamsDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.teamsDataGridViewTextBoxColumn.DataPropertyName = "ScheduleEnds";
            this.teamsDataGridViewTextBoxColumn.FillWeight = 30F;
            this.teamsDataGridViewTextBoxColumn.HeaderText = "End Date";
            this.teamsDataGridViewTextBoxColumn.MinimumWidth = 80;
            this.teamsDataGridViewTextBoxColumn.Name = "teamsDataGridViewTextBoxColumn";
            this.teamsDataGridViewTextBoxColumn.ReadOnly = true;
            this.teamsDataGridViewTextBoxColumn.Width = 80;
            // 
            // AccountBalance
            // 
            this.AccountBalance.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.AccountBalance.DataPropertyName = "AccountBalance";
            balanceCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            balanceCellStyle.Format = "C2";
            balanceCellStyle.NullValue = null;
            this.AccountBalance.DefaultCellStyle = balanceCellStyle;
            this.AccountBalance.FillWeight = 426.3959F;
            this.AccountBalance.HeaderText = "Balance";
            this.AccountBalance.Name = "AccountBalance";
            this.AccountBalance.ReadOnly = true;
            this.AccountBalance.Width = 60;
            // 
            // sessionsBindingSource
            // 
            this.sessionsBindingSource.DataMember = "Sessions";
            this.sessionsBindingSource.DataSource = this.ViewModelBindingSource;
            // 
            // groupBoxSearchCriteria
            // 
            this.groupBoxSearchCriteria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSearchCriteria.Controls.Add(this.LeagueOfBowlerCheck);
            this.groupBoxSearchCriteria.Controls.Add(this.ActiveCheck);
            this.groupBoxSearchCriteria.Controls.Add(this.comboBox2);
            this.groupBoxSearchCriteria.Controls.Add(this.label1);
            this.groupBoxSearchCriteria.Controls.Add(this.BowlYearComboBox);
            this.groupBoxSearchCriteria.Controls.Add(this.comboBoxAvailableCenters);
            this.groupBoxSearchCriteria.Controls.Add(this.labelLeagueYear);
            this.groupBoxSearchCriteria.Controls.Add(this.labelAvailableCenters);
            this.groupBoxSearchCriteria.Controls.Add(this.textBoxLeagueNameFilter);
            this.groupBoxSearchCriteria.Controls.Add(this.labelName);
            this.groupBoxSearchCriteria.Controls.Add(this.buttonSearch);
            this.groupBoxSearchCriteria.Location = new System.Drawing.Point(3, 3);
            this.groupBoxSearchCriteria.Name = "groupBoxSearchCriteria";
            this.groupBoxSearchCriteria.Size = new System.Drawing.Size(792, 110);
            this.groupBoxSearchCriteria.TabIndex = 0;
            this.groupBoxSearchCriteria.TabStop = false;
            this.groupBoxSearchCriteria.Text = "Filter Criteria";
            // 
            // LeagueOfBowlerCheck
            // 
            this.LeagueOfBowlerCheck.AutoSize = true;
            this.searchComponent1.SetIsSearchable(this.LeagueOfBowlerCheck, true);
            this.LeagueOfBowlerCheck.Location = new System.Drawing.Point(6, 77);
            this.LeagueOfBowlerCheck.Name = "LeagueOfBowlerCheck";
            this.LeagueOfBowlerCheck.Size = new System.Drawing.Size(113, 17);
            this.LeagueOfBowlerCheck.TabIndex = 2;
            this.LeagueOfBowlerCheck.Text = "Leagues of bowler";
            this.LeagueOfBowlerCheck.UseVisualStyleBackColor = true;
            this.LeagueOfBowlerCheck.Visible = false;
            this.LeagueOfBowlerCheck.CheckedChanged += new System.EventHandler(this.ActiveCheck_CheckedChanged);
            // 
            // ActiveCheck
            // 
            this.ActiveCheck.AutoSize = true;
            this.ActiveCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ViewModelBindingSource, "ShowActiveLeagues", true));
            this.searchComponent1.SetIsSearchable(this.ActiveCheck, true);
            this.ActiveCheck.Location = new System.Drawing.Point(120, 77);
            this.ActiveCheck.Name = "ActiveCheck";
            this.ActiveCheck.Size = new System.Drawing.Size(130, 17);
            this.ActiveCheck.TabIndex = 2;
            this.ActiveCheck.Text = "Show Active Leagues";
            this.ActiveCheck.UseVisualStyleBackColor = true;
            this.ActiveCheck.CheckedChanged += new System.EventHandler(this.ActiveCheck_CheckedChanged);
            // 
            // comboBox2
            // 
            this.comboBox2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.ViewModelBindingSource, "SelectedSeason", true));
            this.comboBox2.DataSource = this.seasonsBindingSource;
            this.comboBox2.DisplayMember = "Name";
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.searchComponent1.SetIsSearchable(this.comboBox2, true);
            this.comboBox2.Location = new System.Drawing.Point(415, 46);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(217, 21);
            this.comboBox2.TabIndex = 4;
            this.comboBox2.ValueMember = "Code";
            // 
            // seasonsBindingSource
            // 
            this.seasonsBindingSource.DataMember = "Seasons";
            this.seasonsBindingSource.DataSource = this.ViewModelBindingSource;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(318, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Season:";
            // 
            // BowlYearComboBox
            // 
            this.BowlYearComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.ViewModelBindingSource, "LeagueBowlingYearString", true));
            this.BowlYearComboBox.DataSource = this.availableBowlingYearsBindingSource1;
            this.BowlYearComboBox.DisplayMember = "Name";
            this.BowlYearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BowlYearComboBox.FormattingEnabled = true;
            this.searchComponent1.SetIsSearchable(this.BowlYearComboBox, true);
            this.BowlYearComboBox.Location = new System.Drawing.Point(120, 46);
            this.BowlYearComboBox.Name = "BowlYearComboBox";
            this.BowlYearComboBox.Size = new System.Drawing.Size(182, 21);
            this.BowlYearComboBox.TabIndex = 1;
            this.BowlYearComboBox.ValueMember = "Code";
            // 
            // availableBowlingYearsBindingSource1
            // 
            this.availableBowlingYearsBindingSource1.DataMember = "AvailableBowlingYears";
            this.availableBowlingYearsBindingSource1.DataSource = this.ViewModelBindingSource;
            // 
            // comboBoxAvailableCenters
            // 
            this.comboBoxAvailableCenters.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.ViewModelBindingSource, "CenterId", true));
            this.comboBoxAvailableCenters.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.ViewModelBindingSource, "IsCenterSelectionEnabled", true));
            this.comboBoxAvailableCenters.DataSource = this.centersBindingSource;
            this.comboBoxAvailableCenters.DisplayMember = "Name";
            this.comboBoxAvailableCenters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAvailableCenters.FormattingEnabled = true;
            this.searchComponent1.SetIsSearchable(this.comboBoxAvailableCenters, true);
            this.comboBoxAvailableCenters.Location = new System.Drawing.Point(415, 18);
            this.comboBoxAvailableCenters.Name = "comboBoxAvailableCenters";
            this.comboBoxAvailableCenters.Size = new System.Drawing.Size(217, 21);
            this.comboBoxAvailableCenters.TabIndex = 3;
            this.comboBoxAvailableCenters.ValueMember = "Id";
            this.comboBoxAvailableCenters.SelectedIndexChanged += new System.EventHandler(this.comboBoxAvailableCenters_SelectedIndexChanged);
            // 
            // centersBindingSource
            // 
            this.centersBindingSource.DataMember = "Centers";
            this.centersBindingSource.DataSource = this.ViewModelBindingSource;
            // 
            // labelLeagueYear
            // 
            this.labelLeagueYear.AutoSize = true;
            this.labelLeagueYear.Location = new System.Drawing.Point(6, 49);
            this.labelLeagueYear.Name = "labelLeagueYear";
            this.labelLeagueYear.Size = new System.Drawing.Size(108, 13);
            this.labelLeagueYear.TabIndex = 14;
            this.labelLeagueYear.Text = "League bowling year:";
            // 
            // labelAvailableCenters
            // 
            this.labelAvailableCenters.AutoSize = true;
            this.labelAvailableCenters.Location = new System.Drawing.Point(318, 22);
            this.labelAvailableCenters.Name = "labelAvailableCenters";
            this.labelAvailableCenters.Size = new System.Drawing.Size(91, 13);
            this.labelAvailableCenters.TabIndex = 9;
            this.labelAvailableCenters.Text = "Available centers:";
            // 
            // textBoxLeagueNameFilter
            // 
            this.textBoxLeagueNameFilter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "LeagueName", true));
            this.searchComponent1.SetIsSearchable(this.textBoxLeagueNameFilter, true);
            this.textBoxLeagueNameFilter.Location = new System.Drawing.Point(120, 19);
            this.textBoxLeagueNameFilter.Name = "textBoxLeagueNameFilter";
            this.textBoxLeagueNameFilter.Size = new System.Drawing.Size(182, 20);
            this.textBoxLeagueNameFilter.TabIndex = 0;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(6, 22);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(75, 13);
            this.labelName.TabIndex = 7;
            this.labelName.Text = "League name:";
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(415, 73);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(100, 23);
            this.buttonSearch.TabIndex = 5;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // availableBowlingYearsBindingSource
            // 
            this.availableBowlingYearsBindingSource.DataMember = "AvailableBowlingYears";
            this.availableBowlingYearsBindingSource.DataSource = this.ViewModelBindingSource;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(720, 413);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Close";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // LeagueSearchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonImport);
            this.Controls.Add(this.labelResultsCount);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.dataGridViewSearchResults);
            this.Controls.Add(this.groupBoxSearchCriteria);
            this.Name = "LeagueSearchControl";
            this.Size = new System.Drawing.Size(798, 439);
            this.Load += new System.EventHandler(this.LeagueSearchControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ViewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSearchResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionsBindingSource)).EndInit();
            this.groupBoxSearchCriteria.ResumeLayout(false);
            this.groupBoxSearchCriteria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seasonsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.availableBowlingYearsBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.availableBowlingYearsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Label labelResultsCount;
        private System.Windows.Forms.Button buttonSelect;
        private FENROVANGrid dataGridViewSearchResults;
        private System.Windows.Forms.GroupBox groupBoxSearchCriteria;
        private FENROVANComboBox comboBoxAvailableCenters;
        private System.Windows.Forms.Label labelLeagueYear;
        private System.Windows.Forms.Label labelAvailableCenters;
        private System.Windows.Forms.TextBox textBoxLeagueNameFilter;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.BindingSource ViewModelBindingSource;
        private System.Windows.Forms.BindingSource centersBindingSource;
        private System.Windows.Forms.BindingSource sessionsBindingSource;
        private System.Windows.Forms.BindingSource availableBowlingYearsBindingSource;
        private FENROVANComboBox BowlYearComboBox;
        private System.Windows.Forms.BindingSource availableBowlingYearsBindingSource1;
        private System.Windows.Forms.Button buttonCancel;
        private FENROVANComboBox comboBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource seasonsBindingSource;
        private System.Windows.Forms.CheckBox ActiveCheck;
        private SearchComponent searchComponent1;
        private System.Windows.Forms.CheckBox LeagueOfBowlerCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn CenterName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sanctionNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn CombinedBowlingYear;
        private System.Windows.Forms.DataGridViewTextBoxColumn SecretaryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOWBowls;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn SeasonName;
        private System.Windows.Forms.DataGridViewTextBoxColumn teamsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountBalance;
    }
}
