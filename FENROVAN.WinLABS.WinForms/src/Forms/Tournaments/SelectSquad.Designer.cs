namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    partial class SelectSquad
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.squadsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eventsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelEvent = new System.Windows.Forms.Label();
            this.comboBoxEvent = new System.Windows.Forms.ComboBox();
            this.choiceNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bowlingBeginsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.centerNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startingLaneColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endingLaneColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.capacityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.availableColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewSquads = new System.Windows.Forms.DataGridView();
            this.buttonSelect = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.squadsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSquads)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp.SelectSquadViewModel);
            // 
            // eventsBindingSource
            // 
            this.eventsBindingSource.DataMember = "Events";
            this.eventsBindingSource.DataSource = this.bindingSource1;
            // 
            // squadsBindingSource
            // 
            this.squadsBindingSource.DataMember = "Squads";
            this.squadsBindingSource.DataSource = this.bindingSource1;
            // 
            // labelEvent
            // 
            this.labelEvent.AutoSize = true;
            this.labelEvent.Location = new System.Drawing.Point(8, 11);
            this.labelEvent.Name = "labelEvent";
            this.labelEvent.TabIndex = 0;
            this.labelEvent.Text = "Event:";
            // 
            // comboBoxEvent
            // 
            this.comboBoxEvent.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "SelectedEventId", true));
            this.comboBoxEvent.DataSource = this.eventsBindingSource;
            this.comboBoxEvent.DisplayMember = "Name";
            this.comboBoxEvent.ValueMember = "Id";
            this.comboBoxEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEvent.Location = new System.Drawing.Point(56, 8);
            this.comboBoxEvent.Name = "comboBoxEvent";
            this.comboBoxEvent.Size = new System.Drawing.Size(300, 21);
            this.comboBoxEvent.TabIndex = 1;
            this.comboBoxEvent.SelectionChangeCommitted += new System.EventHandler(this.comboBoxEvent_SelectionChangeCommitted);
            // 
            // choiceNumberColumn
            // 
            this.choiceNumberColumn.DataPropertyName = "ChoiceNumber";
            this.choiceNumberColumn.HeaderText = "Squad";
            this.choiceNumberColumn.Name = "choiceNumberColumn";
            this.choiceNumberColumn.ReadOnly = true;
            this.choiceNumberColumn.Width = 55;
            // 
            // bowlingBeginsColumn
            // 
            this.bowlingBeginsColumn.DataPropertyName = "BowlingBegins";
            this.bowlingBeginsColumn.HeaderText = "Bowling Begins";
            this.bowlingBeginsColumn.Name = "bowlingBeginsColumn";
            this.bowlingBeginsColumn.ReadOnly = true;
            this.bowlingBeginsColumn.Width = 130;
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
            this.startingLaneColumn.HeaderText = "First Lane";
            this.startingLaneColumn.Name = "startingLaneColumn";
            this.startingLaneColumn.ReadOnly = true;
            this.startingLaneColumn.Width = 70;
            // 
            // endingLaneColumn
            // 
            this.endingLaneColumn.DataPropertyName = "EndingLane";
            this.endingLaneColumn.HeaderText = "Last Lane";
            this.endingLaneColumn.Name = "endingLaneColumn";
            this.endingLaneColumn.ReadOnly = true;
            this.endingLaneColumn.Width = 70;
            // 
            // capacityColumn
            // 
            this.capacityColumn.DataPropertyName = "MaximumTeamCapacity";
            this.capacityColumn.HeaderText = "Capacity";
            this.capacityColumn.Name = "capacityColumn";
            this.capacityColumn.ReadOnly = true;
            this.capacityColumn.Width = 65;
            // 
            // availableColumn
            // 
            this.availableColumn.DataPropertyName = "TeamsAvailable";
            this.availableColumn.HeaderText = "Available";
            this.availableColumn.Name = "availableColumn";
            this.availableColumn.ReadOnly = true;
            this.availableColumn.Width = 65;
            // 
            // dataGridViewSquads
            // 
            this.dataGridViewSquads.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridViewSquads.AllowUserToAddRows = false;
            this.dataGridViewSquads.AllowUserToDeleteRows = false;
            this.dataGridViewSquads.AutoGenerateColumns = false;
            this.dataGridViewSquads.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.choiceNumberColumn,
            this.bowlingBeginsColumn,
            this.centerNameColumn,
            this.startingLaneColumn,
            this.endingLaneColumn,
            this.capacityColumn,
            this.availableColumn});
            this.dataGridViewSquads.DataSource = this.squadsBindingSource;
            this.dataGridViewSquads.MultiSelect = false;
            this.dataGridViewSquads.ReadOnly = true;
            this.dataGridViewSquads.RowHeadersVisible = false;
            this.dataGridViewSquads.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewSquads.Location = new System.Drawing.Point(8, 36);
            this.dataGridViewSquads.Name = "dataGridViewSquads";
            this.dataGridViewSquads.Size = new System.Drawing.Size(624, 262);
            this.dataGridViewSquads.TabIndex = 2;
            this.dataGridViewSquads.SelectionChanged += new System.EventHandler(this.dataGridViewSquads_SelectionChanged);
            this.dataGridViewSquads.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewSquads_CellDoubleClick);
            // 
            // buttonSelect
            // 
            this.buttonSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.buttonSelect.UseVisualStyleBackColor = true;
            this.buttonSelect.Location = new System.Drawing.Point(476, 308);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonSelect.TabIndex = 3;
            this.buttonSelect.Text = "&Select";
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Location = new System.Drawing.Point(557, 308);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "&Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // SelectSquad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelEvent);
            this.Controls.Add(this.comboBoxEvent);
            this.Controls.Add(this.dataGridViewSquads);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.buttonClose);
            this.Name = "SelectSquad";
            this.ClientSize = new System.Drawing.Size(640, 340);
            this.Text = "Select Squad";
            this.Load += new System.EventHandler(this.SelectSquad_Load);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.squadsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSquads)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource eventsBindingSource;
        private System.Windows.Forms.BindingSource squadsBindingSource;
        private System.Windows.Forms.Label labelEvent;
        private System.Windows.Forms.ComboBox comboBoxEvent;
        private System.Windows.Forms.DataGridViewTextBoxColumn choiceNumberColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bowlingBeginsColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn centerNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn startingLaneColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn endingLaneColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn capacityColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn availableColumn;
        private System.Windows.Forms.DataGridView dataGridViewSquads;
        private System.Windows.Forms.Button buttonSelect;
        private System.Windows.Forms.Button buttonClose;
    }
}
