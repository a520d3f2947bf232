namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    partial class TournamentPrepareForSquadControl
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
            this.teamsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eventsAndSquadsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelEventSquad = new System.Windows.Forms.Label();
            this.comboBoxEventSquad = new System.Windows.Forms.ComboBox();
            this.entryNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startingLaneColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bowlerNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enteringAverageColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.confirmedAverageColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.averageVerifiedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.memberVerifiedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTeams = new System.Windows.Forms.DataGridView();
            this.buttonAutoAssignLanes = new System.Windows.Forms.Button();
            this.buttonVerifyAverages = new System.Windows.Forms.Button();
            this.buttonVerifyMemberships = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventsAndSquadsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTeams)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.TournamentPrepareForSquadViewModel);
            // 
            // eventsAndSquadsBindingSource
            // 
            this.eventsAndSquadsBindingSource.DataMember = "EventsAndSquads";
            this.eventsAndSquadsBindingSource.DataSource = this.bindingSource1;
            // 
            // teamsBindingSource
            // 
            this.teamsBindingSource.DataMember = "prepareForSquadGridRows";
            this.teamsBindingSource.DataSource = this.bindingSource1;
            // 
            // labelEventSquad
            // 
            this.labelEventSquad.AutoSize = true;
            this.labelEventSquad.Location = new System.Drawing.Point(8, 11);
            this.labelEventSquad.Name = "labelEventSquad";
            this.labelEventSquad.TabIndex = 0;
            this.labelEventSquad.Text = "Event and squad:";
            // 
            // comboBoxEventSquad
            // 
            this.comboBoxEventSquad.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "SelectedSquadId", true));
            this.comboBoxEventSquad.DataSource = this.eventsAndSquadsBindingSource;
            this.comboBoxEventSquad.DisplayMember = "Name";
            this.comboBoxEventSquad.ValueMember = "SquadId";
            this.comboBoxEventSquad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEventSquad.Location = new System.Drawing.Point(104, 8);
            this.comboBoxEventSquad.Name = "comboBoxEventSquad";
            this.comboBoxEventSquad.Size = new System.Drawing.Size(260, 21);
            this.comboBoxEventSquad.TabIndex = 1;
            this.comboBoxEventSquad.SelectionChangeCommitted += new System.EventHandler(this.comboBoxEventSquad_SelectionChangeCommitted);
            // 
            // entryNoColumn
            // 
            this.entryNoColumn.DataPropertyName = "DisplayEntryNo";
            this.entryNoColumn.HeaderText = "Entry";
            this.entryNoColumn.Name = "entryNoColumn";
            this.entryNoColumn.ReadOnly = true;
            this.entryNoColumn.Width = 60;
            // 
            // startingLaneColumn
            // 
            this.startingLaneColumn.DataPropertyName = "StartingLane";
            this.startingLaneColumn.HeaderText = "Lane";
            this.startingLaneColumn.Name = "startingLaneColumn";
            this.startingLaneColumn.ReadOnly = false;
            this.startingLaneColumn.Width = 60;
            // 
            // bowlerNameColumn
            // 
            this.bowlerNameColumn.DataPropertyName = "BowlerName";
            this.bowlerNameColumn.HeaderText = "Bowler";
            this.bowlerNameColumn.Name = "bowlerNameColumn";
            this.bowlerNameColumn.ReadOnly = true;
            this.bowlerNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // enteringAverageColumn
            // 
            this.enteringAverageColumn.DataPropertyName = "EnteringAverage";
            this.enteringAverageColumn.HeaderText = "Entering Avg";
            this.enteringAverageColumn.Name = "enteringAverageColumn";
            this.enteringAverageColumn.ReadOnly = false;
            this.enteringAverageColumn.Width = 90;
            // 
            // confirmedAverageColumn
            // 
            this.confirmedAverageColumn.DataPropertyName = "ConfirmedAverage";
            this.confirmedAverageColumn.HeaderText = "Confirmed Avg";
            this.confirmedAverageColumn.Name = "confirmedAverageColumn";
            this.confirmedAverageColumn.ReadOnly = true;
            this.confirmedAverageColumn.Width = 90;
            // 
            // averageVerifiedColumn
            // 
            this.averageVerifiedColumn.DataPropertyName = "AverageVerified";
            this.averageVerifiedColumn.HeaderText = "Avg Verified";
            this.averageVerifiedColumn.Name = "averageVerifiedColumn";
            this.averageVerifiedColumn.ReadOnly = false;
            this.averageVerifiedColumn.Width = 80;
            // 
            // memberVerifiedColumn
            // 
            this.memberVerifiedColumn.DataPropertyName = "MemberVerified";
            this.memberVerifiedColumn.HeaderText = "Member Verified";
            this.memberVerifiedColumn.Name = "memberVerifiedColumn";
            this.memberVerifiedColumn.ReadOnly = false;
            this.memberVerifiedColumn.Width = 90;
            // 
            // dataGridViewTeams
            // 
            this.dataGridViewTeams.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridViewTeams.AllowUserToAddRows = false;
            this.dataGridViewTeams.AllowUserToDeleteRows = false;
            this.dataGridViewTeams.AutoGenerateColumns = false;
            this.dataGridViewTeams.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.entryNoColumn,
            this.startingLaneColumn,
            this.bowlerNameColumn,
            this.enteringAverageColumn,
            this.confirmedAverageColumn,
            this.averageVerifiedColumn,
            this.memberVerifiedColumn});
            this.dataGridViewTeams.DataSource = this.teamsBindingSource;
            this.dataGridViewTeams.MultiSelect = false;
            this.dataGridViewTeams.ReadOnly = false;
            this.dataGridViewTeams.RowHeadersVisible = false;
            this.dataGridViewTeams.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewTeams.Location = new System.Drawing.Point(8, 38);
            this.dataGridViewTeams.Name = "dataGridViewTeams";
            this.dataGridViewTeams.Size = new System.Drawing.Size(744, 434);
            this.dataGridViewTeams.TabIndex = 2;
            this.dataGridViewTeams.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTeams_CellValueChanged);
            this.dataGridViewTeams.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewTeams_CurrentCellDirtyStateChanged);
            this.dataGridViewTeams.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewTeams_DataError);
            // 
            // buttonAutoAssignLanes
            // 
            this.buttonAutoAssignLanes.Location = new System.Drawing.Point(374, 7);
            this.buttonAutoAssignLanes.Name = "buttonAutoAssignLanes";
            this.buttonAutoAssignLanes.Size = new System.Drawing.Size(120, 23);
            this.buttonAutoAssignLanes.TabIndex = 3;
            this.buttonAutoAssignLanes.Text = "Auto-Assign Lanes...";
            this.buttonAutoAssignLanes.Click += new System.EventHandler(this.buttonAutoAssignLanes_Click);
            // 
            // buttonVerifyAverages
            // 
            this.buttonVerifyAverages.Location = new System.Drawing.Point(500, 7);
            this.buttonVerifyAverages.Name = "buttonVerifyAverages";
            this.buttonVerifyAverages.Size = new System.Drawing.Size(120, 23);
            this.buttonVerifyAverages.TabIndex = 4;
            this.buttonVerifyAverages.Text = "Verify Averages...";
            this.buttonVerifyAverages.Click += new System.EventHandler(this.buttonVerifyAverages_Click);
            // 
            // buttonVerifyMemberships
            // 
            this.buttonVerifyMemberships.Location = new System.Drawing.Point(626, 7);
            this.buttonVerifyMemberships.Name = "buttonVerifyMemberships";
            this.buttonVerifyMemberships.Size = new System.Drawing.Size(126, 23);
            this.buttonVerifyMemberships.TabIndex = 5;
            this.buttonVerifyMemberships.Text = "Verify Memberships...";
            this.buttonVerifyMemberships.Click += new System.EventHandler(this.buttonVerifyMemberships_Click);
            // 
            // TournamentPrepareForSquadControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelEventSquad);
            this.Controls.Add(this.comboBoxEventSquad);
            this.Controls.Add(this.dataGridViewTeams);
            this.Controls.Add(this.buttonAutoAssignLanes);
            this.Controls.Add(this.buttonVerifyAverages);
            this.Controls.Add(this.buttonVerifyMemberships);
            this.Name = "TournamentPrepareForSquadControl";
            this.Size = new System.Drawing.Size(760, 480);
            this.Load += new System.EventHandler(this.TournamentPrepareForSquadControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventsAndSquadsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTeams)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource eventsAndSquadsBindingSource;
        private System.Windows.Forms.BindingSource teamsBindingSource;
        private System.Windows.Forms.Label labelEventSquad;
        private System.Windows.Forms.ComboBox comboBoxEventSquad;
        private System.Windows.Forms.DataGridViewTextBoxColumn entryNoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn startingLaneColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bowlerNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn enteringAverageColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn confirmedAverageColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn averageVerifiedColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn memberVerifiedColumn;
        private System.Windows.Forms.Button buttonAutoAssignLanes;
        private System.Windows.Forms.Button buttonVerifyAverages;
        private System.Windows.Forms.Button buttonVerifyMemberships;
        private System.Windows.Forms.DataGridView dataGridViewTeams;
    }
}
