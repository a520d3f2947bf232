namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    partial class TournamentDetermineWinnersControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.eventDivisionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelEventDivision = new System.Windows.Forms.Label();
            this.comboBoxEventDivision = new System.Windows.Forms.ComboBox();
            this.checkBoxHideDuplicateTeams = new System.Windows.Forms.CheckBox();
            this.radioButtonOneDivision = new System.Windows.Forms.RadioButton();
            this.radioButtonAllDivisionsInEvent = new System.Windows.Forms.RadioButton();
            this.radioButtonAllEvents = new System.Windows.Forms.RadioButton();
            this.checkBoxCheckForDuplicates = new System.Windows.Forms.CheckBox();
            this.checkBoxRemoveDuplicateMarkers = new System.Windows.Forms.CheckBox();
            this.buttonUpdateRanks = new System.Windows.Forms.Button();
            this.rankColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.entryNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.squadColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.averageColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scratchScoreColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.duplicateColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.disqualifiedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewWinners = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventDivisionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWinners)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.TournamentDetermineWinnersViewModel);
            // 
            // eventDivisionsBindingSource
            // 
            this.eventDivisionsBindingSource.DataMember = "ListOfEventDivisions";
            this.eventDivisionsBindingSource.DataSource = this.bindingSource1;
            // 
            // labelEventDivision
            // 
            this.labelEventDivision.AutoSize = true;
            this.labelEventDivision.Location = new System.Drawing.Point(8, 11);
            this.labelEventDivision.Name = "labelEventDivision";
            this.labelEventDivision.TabIndex = 0;
            this.labelEventDivision.Text = "Event division:";
            // 
            // comboBoxEventDivision
            // 
            this.comboBoxEventDivision.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "SelectedDivisionId", true));
            this.comboBoxEventDivision.DataSource = this.eventDivisionsBindingSource;
            this.comboBoxEventDivision.DisplayMember = "Name";
            this.comboBoxEventDivision.ValueMember = "Id";
            this.comboBoxEventDivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEventDivision.Location = new System.Drawing.Point(94, 8);
            this.comboBoxEventDivision.Name = "comboBoxEventDivision";
            this.comboBoxEventDivision.Size = new System.Drawing.Size(260, 21);
            this.comboBoxEventDivision.TabIndex = 1;
            this.comboBoxEventDivision.SelectionChangeCommitted += new System.EventHandler(this.comboBoxEventDivision_SelectionChangeCommitted);
            // 
            // checkBoxHideDuplicateTeams
            // 
            this.checkBoxHideDuplicateTeams.AutoSize = true;
            this.checkBoxHideDuplicateTeams.UseVisualStyleBackColor = true;
            this.checkBoxHideDuplicateTeams.Location = new System.Drawing.Point(370, 10);
            this.checkBoxHideDuplicateTeams.Name = "checkBoxHideDuplicateTeams";
            this.checkBoxHideDuplicateTeams.TabIndex = 2;
            this.checkBoxHideDuplicateTeams.Text = "Hide duplicate teams";
            this.checkBoxHideDuplicateTeams.CheckedChanged += new System.EventHandler(this.checkBoxHideDuplicateTeams_CheckedChanged);
            // 
            // radioButtonOneDivision
            // 
            this.radioButtonOneDivision.AutoSize = true;
            this.radioButtonOneDivision.Checked = true;
            this.radioButtonOneDivision.UseVisualStyleBackColor = true;
            this.radioButtonOneDivision.Location = new System.Drawing.Point(8, 38);
            this.radioButtonOneDivision.Name = "radioButtonOneDivision";
            this.radioButtonOneDivision.TabIndex = 3;
            this.radioButtonOneDivision.Text = "This division";
            // 
            // radioButtonAllDivisionsInEvent
            // 
            this.radioButtonAllDivisionsInEvent.AutoSize = true;
            this.radioButtonAllDivisionsInEvent.UseVisualStyleBackColor = true;
            this.radioButtonAllDivisionsInEvent.Location = new System.Drawing.Point(110, 38);
            this.radioButtonAllDivisionsInEvent.Name = "radioButtonAllDivisionsInEvent";
            this.radioButtonAllDivisionsInEvent.TabIndex = 4;
            this.radioButtonAllDivisionsInEvent.Text = "All divisions in the event";
            // 
            // radioButtonAllEvents
            // 
            this.radioButtonAllEvents.AutoSize = true;
            this.radioButtonAllEvents.UseVisualStyleBackColor = true;
            this.radioButtonAllEvents.Location = new System.Drawing.Point(270, 38);
            this.radioButtonAllEvents.Name = "radioButtonAllEvents";
            this.radioButtonAllEvents.TabIndex = 5;
            this.radioButtonAllEvents.Text = "All events";
            // 
            // checkBoxCheckForDuplicates
            // 
            this.checkBoxCheckForDuplicates.AutoSize = true;
            this.checkBoxCheckForDuplicates.UseVisualStyleBackColor = true;
            this.checkBoxCheckForDuplicates.Location = new System.Drawing.Point(360, 38);
            this.checkBoxCheckForDuplicates.Name = "checkBoxCheckForDuplicates";
            this.checkBoxCheckForDuplicates.TabIndex = 6;
            this.checkBoxCheckForDuplicates.Text = "Check for duplicate teams";
            // 
            // checkBoxRemoveDuplicateMarkers
            // 
            this.checkBoxRemoveDuplicateMarkers.AutoSize = true;
            this.checkBoxRemoveDuplicateMarkers.UseVisualStyleBackColor = true;
            this.checkBoxRemoveDuplicateMarkers.Location = new System.Drawing.Point(520, 38);
            this.checkBoxRemoveDuplicateMarkers.Name = "checkBoxRemoveDuplicateMarkers";
            this.checkBoxRemoveDuplicateMarkers.TabIndex = 7;
            this.checkBoxRemoveDuplicateMarkers.Text = "Remove duplicate marks";
            // 
            // buttonUpdateRanks
            // 
            this.buttonUpdateRanks.UseVisualStyleBackColor = true;
            this.buttonUpdateRanks.Location = new System.Drawing.Point(660, 34);
            this.buttonUpdateRanks.Name = "buttonUpdateRanks";
            this.buttonUpdateRanks.Size = new System.Drawing.Size(92, 23);
            this.buttonUpdateRanks.TabIndex = 8;
            this.buttonUpdateRanks.Text = "&Update Ranks";
            this.buttonUpdateRanks.Click += new System.EventHandler(this.buttonUpdateRanks_Click);
            // 
            // rankColumn
            // 
            this.rankColumn.DataPropertyName = "Rank";
            this.rankColumn.HeaderText = "Rank";
            this.rankColumn.Name = "rankColumn";
            this.rankColumn.ReadOnly = true;
            this.rankColumn.Width = 50;
            // 
            // entryNumberColumn
            // 
            this.entryNumberColumn.DataPropertyName = "EntryNumber";
            this.entryNumberColumn.HeaderText = "Entry";
            this.entryNumberColumn.Name = "entryNumberColumn";
            this.entryNumberColumn.ReadOnly = true;
            this.entryNumberColumn.Width = 60;
            // 
            // nameColumn
            // 
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Team";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.ReadOnly = true;
            this.nameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // squadColumn
            // 
            this.squadColumn.DataPropertyName = "SquadNumber";
            this.squadColumn.HeaderText = "Squad";
            this.squadColumn.Name = "squadColumn";
            this.squadColumn.ReadOnly = true;
            this.squadColumn.Width = 60;
            // 
            // averageColumn
            // 
            this.averageColumn.DataPropertyName = "EnteringAverage";
            this.averageColumn.HeaderText = "Entering Avg";
            this.averageColumn.Name = "averageColumn";
            this.averageColumn.ReadOnly = true;
            this.averageColumn.Width = 85;
            // 
            // scratchScoreColumn
            // 
            this.scratchScoreColumn.DataPropertyName = "ScratchScore";
            this.scratchScoreColumn.HeaderText = "Scratch";
            this.scratchScoreColumn.Name = "scratchScoreColumn";
            this.scratchScoreColumn.ReadOnly = true;
            this.scratchScoreColumn.Width = 70;
            // 
            // duplicateColumn
            // 
            this.duplicateColumn.DataPropertyName = "DuplicateTeam";
            this.duplicateColumn.HeaderText = "Duplicate";
            this.duplicateColumn.Name = "duplicateColumn";
            this.duplicateColumn.ReadOnly = true;
            this.duplicateColumn.Width = 65;
            // 
            // disqualifiedColumn
            // 
            this.disqualifiedColumn.DataPropertyName = "Disqualified";
            this.disqualifiedColumn.HeaderText = "Disqualified";
            this.disqualifiedColumn.Name = "disqualifiedColumn";
            this.disqualifiedColumn.ReadOnly = true;
            this.disqualifiedColumn.Width = 70;
            // 
            // dataGridViewWinners
            // 
            this.dataGridViewWinners.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridViewWinners.AllowUserToAddRows = false;
            this.dataGridViewWinners.AllowUserToDeleteRows = false;
            this.dataGridViewWinners.AutoGenerateColumns = false;
            this.dataGridViewWinners.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rankColumn,
            this.entryNumberColumn,
            this.nameColumn,
            this.squadColumn,
            this.averageColumn,
            this.scratchScoreColumn,
            this.duplicateColumn,
            this.disqualifiedColumn});
            this.dataGridViewWinners.DataSource = null;
            this.dataGridViewWinners.MultiSelect = false;
            this.dataGridViewWinners.ReadOnly = true;
            this.dataGridViewWinners.RowHeadersVisible = false;
            this.dataGridViewWinners.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewWinners.Location = new System.Drawing.Point(8, 64);
            this.dataGridViewWinners.Name = "dataGridViewWinners";
            this.dataGridViewWinners.Size = new System.Drawing.Size(744, 408);
            this.dataGridViewWinners.TabIndex = 9;
            // 
            // TournamentDetermineWinnersControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelEventDivision);
            this.Controls.Add(this.comboBoxEventDivision);
            this.Controls.Add(this.checkBoxHideDuplicateTeams);
            this.Controls.Add(this.radioButtonOneDivision);
            this.Controls.Add(this.radioButtonAllDivisionsInEvent);
            this.Controls.Add(this.radioButtonAllEvents);
            this.Controls.Add(this.checkBoxCheckForDuplicates);
            this.Controls.Add(this.checkBoxRemoveDuplicateMarkers);
            this.Controls.Add(this.buttonUpdateRanks);
            this.Controls.Add(this.dataGridViewWinners);
            this.Name = "TournamentDetermineWinnersControl";
            this.Size = new System.Drawing.Size(760, 480);
            this.Load += new System.EventHandler(this.TournamentDetermineWinnersControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventDivisionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWinners)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource eventDivisionsBindingSource;
        private System.Windows.Forms.Label labelEventDivision;
        private System.Windows.Forms.ComboBox comboBoxEventDivision;
        private System.Windows.Forms.CheckBox checkBoxHideDuplicateTeams;
        private System.Windows.Forms.RadioButton radioButtonOneDivision;
        private System.Windows.Forms.RadioButton radioButtonAllDivisionsInEvent;
        private System.Windows.Forms.RadioButton radioButtonAllEvents;
        private System.Windows.Forms.CheckBox checkBoxCheckForDuplicates;
        private System.Windows.Forms.CheckBox checkBoxRemoveDuplicateMarkers;
        private System.Windows.Forms.Button buttonUpdateRanks;
        private System.Windows.Forms.DataGridViewTextBoxColumn rankColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn entryNumberColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn squadColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn averageColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn scratchScoreColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn duplicateColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn disqualifiedColumn;
        private System.Windows.Forms.DataGridView dataGridViewWinners;
    }
}
