namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    partial class TournamentSquadsInEventControl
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
            this.shareEventsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.squadsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.checkBoxShareSquads = new System.Windows.Forms.CheckBox();
            this.comboBoxShareEvent = new System.Windows.Forms.ComboBox();
            this.checkBoxCrossOver = new System.Windows.Forms.CheckBox();
            this.squadNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.centerNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startingLaneColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endingLaneColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bowlingBeginsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewSquads = new System.Windows.Forms.DataGridView();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonCenter = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.squadsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shareEventsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSquads)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.TournamentSquadsInEventControlViewModel);
            // 
            // squadsBindingSource
            // 
            this.squadsBindingSource.DataMember = "squadsWithCenterName_List";
            this.squadsBindingSource.DataSource = this.bindingSource1;
            // 
            // shareEventsBindingSource
            // 
            this.shareEventsBindingSource.DataMember = "ListOfPossibleEventsToShare";
            this.shareEventsBindingSource.DataSource = this.bindingSource1;
            // 
            // checkBoxShareSquads
            // 
            this.checkBoxShareSquads.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "IsShareSquadChecked", true));
            this.checkBoxShareSquads.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsShareSquadEnabled", true));
            this.checkBoxShareSquads.AutoSize = true;
            this.checkBoxShareSquads.UseVisualStyleBackColor = true;
            this.checkBoxShareSquads.Location = new System.Drawing.Point(8, 10);
            this.checkBoxShareSquads.Name = "checkBoxShareSquads";
            this.checkBoxShareSquads.TabIndex = 0;
            this.checkBoxShareSquads.Text = "Share squads with:";
            // 
            // comboBoxShareEvent
            // 
            this.comboBoxShareEvent.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "SquadsSharedWithEventId", true));
            this.comboBoxShareEvent.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsShareSquadChecked", true));
            this.comboBoxShareEvent.DataSource = this.shareEventsBindingSource;
            this.comboBoxShareEvent.DisplayMember = "Name";
            this.comboBoxShareEvent.ValueMember = "Id";
            this.comboBoxShareEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxShareEvent.Location = new System.Drawing.Point(130, 8);
            this.comboBoxShareEvent.Name = "comboBoxShareEvent";
            this.comboBoxShareEvent.Size = new System.Drawing.Size(220, 21);
            this.comboBoxShareEvent.TabIndex = 1;
            // 
            // checkBoxCrossOver
            // 
            this.checkBoxCrossOver.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "IsStandardCrossOverLane", true));
            this.checkBoxCrossOver.AutoSize = true;
            this.checkBoxCrossOver.UseVisualStyleBackColor = true;
            this.checkBoxCrossOver.Location = new System.Drawing.Point(370, 10);
            this.checkBoxCrossOver.Name = "checkBoxCrossOver";
            this.checkBoxCrossOver.TabIndex = 2;
            this.checkBoxCrossOver.Text = "Standard cross-over lanes";
            this.checkBoxCrossOver.CheckedChanged += new System.EventHandler(this.checkBoxCrossOver_CheckedChanged);
            // 
            // squadNumberColumn
            // 
            this.squadNumberColumn.DataPropertyName = "SquadNumber";
            this.squadNumberColumn.HeaderText = "Squad";
            this.squadNumberColumn.Name = "squadNumberColumn";
            this.squadNumberColumn.ReadOnly = false;
            this.squadNumberColumn.Width = 60;
            // 
            // centerNameColumn
            // 
            this.centerNameColumn.DataPropertyName = "CenterName";
            this.centerNameColumn.HeaderText = "Center";
            this.centerNameColumn.Name = "centerNameColumn";
            this.centerNameColumn.ReadOnly = true;
            this.centerNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // startingLaneColumn
            // 
            this.startingLaneColumn.DataPropertyName = "StartingLane";
            this.startingLaneColumn.HeaderText = "Starting Lane";
            this.startingLaneColumn.Name = "startingLaneColumn";
            this.startingLaneColumn.ReadOnly = false;
            this.startingLaneColumn.Width = 90;
            // 
            // endingLaneColumn
            // 
            this.endingLaneColumn.DataPropertyName = "EndingLane";
            this.endingLaneColumn.HeaderText = "Ending Lane";
            this.endingLaneColumn.Name = "endingLaneColumn";
            this.endingLaneColumn.ReadOnly = false;
            this.endingLaneColumn.Width = 90;
            // 
            // bowlingBeginsColumn
            // 
            this.bowlingBeginsColumn.DataPropertyName = "BowlingBegins";
            this.bowlingBeginsColumn.HeaderText = "Bowling Begins";
            this.bowlingBeginsColumn.Name = "bowlingBeginsColumn";
            this.bowlingBeginsColumn.ReadOnly = false;
            this.bowlingBeginsColumn.Width = 140;
            // 
            // dataGridViewSquads
            // 
            this.dataGridViewSquads.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridViewSquads.AllowUserToAddRows = false;
            this.dataGridViewSquads.AllowUserToDeleteRows = false;
            this.dataGridViewSquads.AutoGenerateColumns = false;
            this.dataGridViewSquads.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.squadNumberColumn,
            this.centerNameColumn,
            this.startingLaneColumn,
            this.endingLaneColumn,
            this.bowlingBeginsColumn});
            this.dataGridViewSquads.DataSource = this.squadsBindingSource;
            this.dataGridViewSquads.MultiSelect = false;
            this.dataGridViewSquads.ReadOnly = false;
            this.dataGridViewSquads.RowHeadersVisible = false;
            this.dataGridViewSquads.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewSquads.Location = new System.Drawing.Point(8, 38);
            this.dataGridViewSquads.Name = "dataGridViewSquads";
            this.dataGridViewSquads.Size = new System.Drawing.Size(744, 400);
            this.dataGridViewSquads.TabIndex = 3;
            this.dataGridViewSquads.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewSquads_CellValueChanged);
            this.dataGridViewSquads.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewSquads_DataError);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Location = new System.Drawing.Point(8, 446);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 4;
            this.buttonAdd.Text = "&Add";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Location = new System.Drawing.Point(89, 446);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 5;
            this.buttonDelete.Text = "&Delete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonCenter
            // 
            this.buttonCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonCenter.UseVisualStyleBackColor = true;
            this.buttonCenter.Location = new System.Drawing.Point(170, 446);
            this.buttonCenter.Name = "buttonCenter";
            this.buttonCenter.Size = new System.Drawing.Size(75, 23);
            this.buttonCenter.TabIndex = 6;
            this.buttonCenter.Text = "&Center...";
            this.buttonCenter.Click += new System.EventHandler(this.buttonCenter_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Location = new System.Drawing.Point(251, 446);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 7;
            this.buttonSave.Text = "&Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // TournamentSquadsInEventControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxShareSquads);
            this.Controls.Add(this.comboBoxShareEvent);
            this.Controls.Add(this.checkBoxCrossOver);
            this.Controls.Add(this.dataGridViewSquads);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonCenter);
            this.Controls.Add(this.buttonSave);
            this.Name = "TournamentSquadsInEventControl";
            this.Size = new System.Drawing.Size(760, 480);
            this.Load += new System.EventHandler(this.TournamentSquadsInEventControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.squadsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shareEventsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSquads)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource squadsBindingSource;
        private System.Windows.Forms.BindingSource shareEventsBindingSource;
        private System.Windows.Forms.CheckBox checkBoxShareSquads;
        private System.Windows.Forms.ComboBox comboBoxShareEvent;
        private System.Windows.Forms.CheckBox checkBoxCrossOver;
        private System.Windows.Forms.DataGridViewTextBoxColumn squadNumberColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn centerNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn startingLaneColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn endingLaneColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bowlingBeginsColumn;
        private System.Windows.Forms.DataGridView dataGridViewSquads;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonCenter;
        private System.Windows.Forms.Button buttonSave;
    }
}
