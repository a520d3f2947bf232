namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    partial class TournamentSignUpTeamControl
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
            this.bowlerNamesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rowsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelTeamName = new System.Windows.Forms.Label();
            this.textBoxTeamName = new System.Windows.Forms.TextBox();
            this.labelTotals = new System.Windows.Forms.Label();
            this.numberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bowlerColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.squadColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.laneColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.handicapDivisionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paidHandicappedFeeColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.scratchDivisionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paidScratchFeeColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTeams = new System.Windows.Forms.DataGridView();
            this.buttonNewTeam = new System.Windows.Forms.Button();
            this.buttonDeleteTeam = new System.Windows.Forms.Button();
            this.buttonAutofill = new System.Windows.Forms.Button();
            this.buttonSquad = new System.Windows.Forms.Button();
            this.buttonHandicapDivision = new System.Windows.Forms.Button();
            this.buttonScratchDivision = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bowlerNamesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTeams)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp.SignUpTeamViewModel);
            // 
            // rowsBindingSource
            // 
            this.rowsBindingSource.DataMember = "TeamParticipantRows";
            this.rowsBindingSource.DataSource = this.bindingSource1;
            // 
            // bowlerNamesBindingSource
            // 
            this.bowlerNamesBindingSource.DataMember = "BowlerNames";
            this.bowlerNamesBindingSource.DataSource = this.bindingSource1;
            // 
            // labelTeamName
            // 
            this.labelTeamName.AutoSize = true;
            this.labelTeamName.Location = new System.Drawing.Point(8, 11);
            this.labelTeamName.Name = "labelTeamName";
            this.labelTeamName.TabIndex = 0;
            this.labelTeamName.Text = "Team name:";
            // 
            // textBoxTeamName
            // 
            this.textBoxTeamName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TeamName", true));
            this.textBoxTeamName.Location = new System.Drawing.Point(80, 8);
            this.textBoxTeamName.Name = "textBoxTeamName";
            this.textBoxTeamName.Size = new System.Drawing.Size(260, 20);
            this.textBoxTeamName.TabIndex = 1;
            this.textBoxTeamName.Leave += new System.EventHandler(this.textBoxTeamName_Leave);
            // 
            // labelTotals
            // 
            this.labelTotals.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Totals", true));
            this.labelTotals.AutoSize = true;
            this.labelTotals.Location = new System.Drawing.Point(360, 11);
            this.labelTotals.Name = "labelTotals";
            this.labelTotals.TabIndex = 2;
            // 
            // numberColumn
            // 
            this.numberColumn.DataPropertyName = "Number";
            this.numberColumn.HeaderText = "#";
            this.numberColumn.Name = "numberColumn";
            this.numberColumn.ReadOnly = true;
            this.numberColumn.Width = 40;
            // 
            // bowlerColumn
            // 
            this.bowlerColumn.DataPropertyName = "RosterParticipantId";
            this.bowlerColumn.DataSource = this.bowlerNamesBindingSource;
            this.bowlerColumn.DisplayMember = "BowlerName";
            this.bowlerColumn.ValueMember = "Id";
            this.bowlerColumn.HeaderText = "Bowler";
            this.bowlerColumn.Name = "bowlerColumn";
            this.bowlerColumn.ReadOnly = false;
            this.bowlerColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // squadColumn
            // 
            this.squadColumn.DataPropertyName = "SquadNum";
            this.squadColumn.HeaderText = "Squad";
            this.squadColumn.Name = "squadColumn";
            this.squadColumn.ReadOnly = false;
            this.squadColumn.Width = 60;
            // 
            // laneColumn
            // 
            this.laneColumn.DataPropertyName = "Lane";
            this.laneColumn.HeaderText = "Lane";
            this.laneColumn.Name = "laneColumn";
            this.laneColumn.ReadOnly = true;
            this.laneColumn.Width = 50;
            // 
            // handicapDivisionColumn
            // 
            this.handicapDivisionColumn.DataPropertyName = "HandicapDivision";
            this.handicapDivisionColumn.HeaderText = "Hdcp Div";
            this.handicapDivisionColumn.Name = "handicapDivisionColumn";
            this.handicapDivisionColumn.ReadOnly = false;
            this.handicapDivisionColumn.Width = 70;
            // 
            // paidHandicappedFeeColumn
            // 
            this.paidHandicappedFeeColumn.DataPropertyName = "PaidHandicappedFee";
            this.paidHandicappedFeeColumn.HeaderText = "Hdcp Fee Paid";
            this.paidHandicappedFeeColumn.Name = "paidHandicappedFeeColumn";
            this.paidHandicappedFeeColumn.ReadOnly = false;
            this.paidHandicappedFeeColumn.Width = 85;
            // 
            // scratchDivisionColumn
            // 
            this.scratchDivisionColumn.DataPropertyName = "ScratchDivision";
            this.scratchDivisionColumn.HeaderText = "Scratch Div";
            this.scratchDivisionColumn.Name = "scratchDivisionColumn";
            this.scratchDivisionColumn.ReadOnly = false;
            this.scratchDivisionColumn.Width = 75;
            // 
            // paidScratchFeeColumn
            // 
            this.paidScratchFeeColumn.DataPropertyName = "PaidScratchFee";
            this.paidScratchFeeColumn.HeaderText = "Scratch Fee Paid";
            this.paidScratchFeeColumn.Name = "paidScratchFeeColumn";
            this.paidScratchFeeColumn.ReadOnly = false;
            this.paidScratchFeeColumn.Width = 95;
            // 
            // dataGridViewTeams
            // 
            this.dataGridViewTeams.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridViewTeams.AllowUserToAddRows = false;
            this.dataGridViewTeams.AllowUserToDeleteRows = false;
            this.dataGridViewTeams.AutoGenerateColumns = false;
            this.dataGridViewTeams.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.numberColumn,
            this.bowlerColumn,
            this.squadColumn,
            this.laneColumn,
            this.handicapDivisionColumn,
            this.paidHandicappedFeeColumn,
            this.scratchDivisionColumn,
            this.paidScratchFeeColumn});
            this.dataGridViewTeams.DataSource = this.rowsBindingSource;
            this.dataGridViewTeams.MultiSelect = false;
            this.dataGridViewTeams.ReadOnly = false;
            this.dataGridViewTeams.RowHeadersVisible = false;
            this.dataGridViewTeams.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewTeams.Location = new System.Drawing.Point(8, 36);
            this.dataGridViewTeams.Name = "dataGridViewTeams";
            this.dataGridViewTeams.Size = new System.Drawing.Size(869, 540);
            this.dataGridViewTeams.TabIndex = 3;
            this.dataGridViewTeams.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTeams_CellValueChanged);
            this.dataGridViewTeams.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewTeams_CurrentCellDirtyStateChanged);
            this.dataGridViewTeams.SelectionChanged += new System.EventHandler(this.dataGridViewTeams_SelectionChanged);
            this.dataGridViewTeams.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewTeams_DataError);
            // 
            // buttonNewTeam
            // 
            this.buttonNewTeam.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonNewTeam.UseVisualStyleBackColor = true;
            this.buttonNewTeam.Location = new System.Drawing.Point(8, 590);
            this.buttonNewTeam.Name = "buttonNewTeam";
            this.buttonNewTeam.Size = new System.Drawing.Size(105, 23);
            this.buttonNewTeam.TabIndex = 4;
            this.buttonNewTeam.Text = "&New Team";
            this.buttonNewTeam.Click += new System.EventHandler(this.buttonNewTeam_Click);
            // 
            // buttonDeleteTeam
            // 
            this.buttonDeleteTeam.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonDeleteTeam.UseVisualStyleBackColor = true;
            this.buttonDeleteTeam.Location = new System.Drawing.Point(119, 590);
            this.buttonDeleteTeam.Name = "buttonDeleteTeam";
            this.buttonDeleteTeam.Size = new System.Drawing.Size(105, 23);
            this.buttonDeleteTeam.TabIndex = 5;
            this.buttonDeleteTeam.Text = "&Delete Team";
            this.buttonDeleteTeam.Click += new System.EventHandler(this.buttonDeleteTeam_Click);
            // 
            // buttonAutofill
            // 
            this.buttonAutofill.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonAutofill.UseVisualStyleBackColor = true;
            this.buttonAutofill.Location = new System.Drawing.Point(230, 590);
            this.buttonAutofill.Name = "buttonAutofill";
            this.buttonAutofill.Size = new System.Drawing.Size(105, 23);
            this.buttonAutofill.TabIndex = 6;
            this.buttonAutofill.Text = "&Autofill";
            this.buttonAutofill.Click += new System.EventHandler(this.buttonAutofill_Click);
            // 
            // buttonSquad
            // 
            this.buttonSquad.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonSquad.UseVisualStyleBackColor = true;
            this.buttonSquad.Location = new System.Drawing.Point(341, 590);
            this.buttonSquad.Name = "buttonSquad";
            this.buttonSquad.Size = new System.Drawing.Size(105, 23);
            this.buttonSquad.TabIndex = 7;
            this.buttonSquad.Text = "S&quad...";
            this.buttonSquad.Click += new System.EventHandler(this.buttonSquad_Click);
            // 
            // buttonHandicapDivision
            // 
            this.buttonHandicapDivision.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonHandicapDivision.UseVisualStyleBackColor = true;
            this.buttonHandicapDivision.Location = new System.Drawing.Point(452, 590);
            this.buttonHandicapDivision.Name = "buttonHandicapDivision";
            this.buttonHandicapDivision.Size = new System.Drawing.Size(105, 23);
            this.buttonHandicapDivision.TabIndex = 8;
            this.buttonHandicapDivision.Text = "&Hdcp Division...";
            this.buttonHandicapDivision.Click += new System.EventHandler(this.buttonHandicapDivision_Click);
            // 
            // buttonScratchDivision
            // 
            this.buttonScratchDivision.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonScratchDivision.UseVisualStyleBackColor = true;
            this.buttonScratchDivision.Location = new System.Drawing.Point(563, 590);
            this.buttonScratchDivision.Name = "buttonScratchDivision";
            this.buttonScratchDivision.Size = new System.Drawing.Size(105, 23);
            this.buttonScratchDivision.TabIndex = 9;
            this.buttonScratchDivision.Text = "S&cratch Division...";
            this.buttonScratchDivision.Click += new System.EventHandler(this.buttonScratchDivision_Click);
            // 
            // TournamentSignUpTeamControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelTeamName);
            this.Controls.Add(this.textBoxTeamName);
            this.Controls.Add(this.labelTotals);
            this.Controls.Add(this.dataGridViewTeams);
            this.Controls.Add(this.buttonNewTeam);
            this.Controls.Add(this.buttonDeleteTeam);
            this.Controls.Add(this.buttonAutofill);
            this.Controls.Add(this.buttonSquad);
            this.Controls.Add(this.buttonHandicapDivision);
            this.Controls.Add(this.buttonScratchDivision);
            this.Name = "TournamentSignUpTeamControl";
            this.Size = new System.Drawing.Size(885, 622);
            this.Load += new System.EventHandler(this.TournamentSignUpTeamControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bowlerNamesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTeams)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource rowsBindingSource;
        private System.Windows.Forms.BindingSource bowlerNamesBindingSource;
        private System.Windows.Forms.Label labelTeamName;
        private System.Windows.Forms.TextBox textBoxTeamName;
        private System.Windows.Forms.Label labelTotals;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn bowlerColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn squadColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn laneColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn handicapDivisionColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn paidHandicappedFeeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn scratchDivisionColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn paidScratchFeeColumn;
        private System.Windows.Forms.DataGridView dataGridViewTeams;
        private System.Windows.Forms.Button buttonNewTeam;
        private System.Windows.Forms.Button buttonDeleteTeam;
        private System.Windows.Forms.Button buttonAutofill;
        private System.Windows.Forms.Button buttonSquad;
        private System.Windows.Forms.Button buttonHandicapDivision;
        private System.Windows.Forms.Button buttonScratchDivision;
    }
}
