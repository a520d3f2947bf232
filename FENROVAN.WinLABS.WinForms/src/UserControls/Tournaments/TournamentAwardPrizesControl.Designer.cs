namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    partial class TournamentAwardPrizesControl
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
            this.prizesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eventDivisionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelEventDivision = new System.Windows.Forms.Label();
            this.comboBoxEventDivision = new System.Windows.Forms.ComboBox();
            this.checkBoxHideDuplicateTeams = new System.Windows.Forms.CheckBox();
            this.buttonAssignPrizes = new System.Windows.Forms.Button();
            this.buttonDisclaimPrize = new System.Windows.Forms.Button();
            this.rankColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.entryNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.averageColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scoreColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cashPrizeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paidFeeColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.disclaimedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.disqualifiedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewPrizes = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventDivisionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prizesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPrizes)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.TournamentAwardPrizesViewModel);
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
            // prizesBindingSource
            // 
            this.prizesBindingSource.DataMember = "ListOfAwardPrizes";
            this.prizesBindingSource.DataSource = this.bindingSource1;
            // 
            // buttonAssignPrizes
            // 
            this.buttonAssignPrizes.UseVisualStyleBackColor = true;
            this.buttonAssignPrizes.Location = new System.Drawing.Point(540, 7);
            this.buttonAssignPrizes.Name = "buttonAssignPrizes";
            this.buttonAssignPrizes.Size = new System.Drawing.Size(100, 23);
            this.buttonAssignPrizes.TabIndex = 3;
            this.buttonAssignPrizes.Text = "&Assign Prizes";
            this.buttonAssignPrizes.Click += new System.EventHandler(this.buttonAssignPrizes_Click);
            // 
            // buttonDisclaimPrize
            // 
            this.buttonDisclaimPrize.UseVisualStyleBackColor = true;
            this.buttonDisclaimPrize.Location = new System.Drawing.Point(646, 7);
            this.buttonDisclaimPrize.Name = "buttonDisclaimPrize";
            this.buttonDisclaimPrize.Size = new System.Drawing.Size(100, 23);
            this.buttonDisclaimPrize.TabIndex = 4;
            this.buttonDisclaimPrize.Text = "&Disclaim Prize";
            this.buttonDisclaimPrize.Click += new System.EventHandler(this.buttonDisclaimPrize_Click);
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
            // averageColumn
            // 
            this.averageColumn.DataPropertyName = "EnteringAverage";
            this.averageColumn.HeaderText = "Entering Avg";
            this.averageColumn.Name = "averageColumn";
            this.averageColumn.ReadOnly = true;
            this.averageColumn.Width = 85;
            // 
            // scoreColumn
            // 
            this.scoreColumn.DataPropertyName = "Score";
            this.scoreColumn.HeaderText = "Score";
            this.scoreColumn.Name = "scoreColumn";
            this.scoreColumn.ReadOnly = true;
            this.scoreColumn.Width = 70;
            // 
            // cashPrizeColumn
            // 
            this.cashPrizeColumn.DataPropertyName = "CashPrize";
            this.cashPrizeColumn.HeaderText = "Cash Prize";
            this.cashPrizeColumn.Name = "cashPrizeColumn";
            this.cashPrizeColumn.ReadOnly = true;
            this.cashPrizeColumn.Width = 80;
            // 
            // paidFeeColumn
            // 
            this.paidFeeColumn.DataPropertyName = "PaidFee";
            this.paidFeeColumn.HeaderText = "Paid Fee";
            this.paidFeeColumn.Name = "paidFeeColumn";
            this.paidFeeColumn.ReadOnly = true;
            this.paidFeeColumn.Width = 60;
            // 
            // disclaimedColumn
            // 
            this.disclaimedColumn.DataPropertyName = "DisclaimedPrize";
            this.disclaimedColumn.HeaderText = "Disclaimed";
            this.disclaimedColumn.Name = "disclaimedColumn";
            this.disclaimedColumn.ReadOnly = true;
            this.disclaimedColumn.Width = 70;
            // 
            // disqualifiedColumn
            // 
            this.disqualifiedColumn.DataPropertyName = "Disqualified";
            this.disqualifiedColumn.HeaderText = "Disqualified";
            this.disqualifiedColumn.Name = "disqualifiedColumn";
            this.disqualifiedColumn.ReadOnly = true;
            this.disqualifiedColumn.Width = 70;
            // 
            // dataGridViewPrizes
            // 
            this.dataGridViewPrizes.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridViewPrizes.AllowUserToAddRows = false;
            this.dataGridViewPrizes.AllowUserToDeleteRows = false;
            this.dataGridViewPrizes.AutoGenerateColumns = false;
            this.dataGridViewPrizes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rankColumn,
            this.entryNumberColumn,
            this.nameColumn,
            this.averageColumn,
            this.scoreColumn,
            this.cashPrizeColumn,
            this.paidFeeColumn,
            this.disclaimedColumn,
            this.disqualifiedColumn});
            this.dataGridViewPrizes.DataSource = this.prizesBindingSource;
            this.dataGridViewPrizes.MultiSelect = false;
            this.dataGridViewPrizes.ReadOnly = true;
            this.dataGridViewPrizes.RowHeadersVisible = false;
            this.dataGridViewPrizes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewPrizes.Location = new System.Drawing.Point(8, 38);
            this.dataGridViewPrizes.Name = "dataGridViewPrizes";
            this.dataGridViewPrizes.Size = new System.Drawing.Size(744, 434);
            this.dataGridViewPrizes.TabIndex = 5;
            // 
            // TournamentAwardPrizesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelEventDivision);
            this.Controls.Add(this.comboBoxEventDivision);
            this.Controls.Add(this.checkBoxHideDuplicateTeams);
            this.Controls.Add(this.buttonAssignPrizes);
            this.Controls.Add(this.buttonDisclaimPrize);
            this.Controls.Add(this.dataGridViewPrizes);
            this.Name = "TournamentAwardPrizesControl";
            this.Size = new System.Drawing.Size(760, 480);
            this.Load += new System.EventHandler(this.TournamentAwardPrizesControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventDivisionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prizesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPrizes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource eventDivisionsBindingSource;
        private System.Windows.Forms.Label labelEventDivision;
        private System.Windows.Forms.ComboBox comboBoxEventDivision;
        private System.Windows.Forms.CheckBox checkBoxHideDuplicateTeams;
        private System.Windows.Forms.BindingSource prizesBindingSource;
        private System.Windows.Forms.Button buttonAssignPrizes;
        private System.Windows.Forms.Button buttonDisclaimPrize;
        private System.Windows.Forms.DataGridViewTextBoxColumn rankColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn entryNumberColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn averageColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn scoreColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cashPrizeColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn paidFeeColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn disclaimedColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn disqualifiedColumn;
        private System.Windows.Forms.DataGridView dataGridViewPrizes;
    }
}
