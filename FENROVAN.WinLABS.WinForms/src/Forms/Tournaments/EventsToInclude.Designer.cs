namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    partial class EventsToInclude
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
            this.bowledEventsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelEvents = new System.Windows.Forms.Label();
            this.isIncludedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewEvents = new System.Windows.Forms.DataGridView();
            this.labelGrouping = new System.Windows.Forms.Label();
            this.radioButtonSeparate = new System.Windows.Forms.RadioButton();
            this.radioButtonTeamSize = new System.Windows.Forms.RadioButton();
            this.radioButtonMoreThanTwo = new System.Windows.Forms.RadioButton();
            this.labelScore = new System.Windows.Forms.Label();
            this.panelScore = new System.Windows.Forms.Panel();
            this.radioButtonFirstScore = new System.Windows.Forms.RadioButton();
            this.radioButtonHighestScore = new System.Windows.Forms.RadioButton();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bowledEventsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEvents)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.EventsToIncludeViewModel);
            // 
            // bowledEventsBindingSource
            // 
            this.bowledEventsBindingSource.DataMember = "BowlEvents";
            this.bowledEventsBindingSource.DataSource = this.bindingSource1;
            // 
            // labelEvents
            // 
            this.labelEvents.AutoSize = true;
            this.labelEvents.Location = new System.Drawing.Point(8, 8);
            this.labelEvents.Name = "labelEvents";
            this.labelEvents.TabIndex = 0;
            this.labelEvents.Text = "Bowled events that count toward this event:";
            // 
            // isIncludedColumn
            // 
            this.isIncludedColumn.DataPropertyName = "IsIncluded";
            this.isIncludedColumn.HeaderText = "Include";
            this.isIncludedColumn.Name = "isIncludedColumn";
            this.isIncludedColumn.ReadOnly = false;
            this.isIncludedColumn.Width = 60;
            // 
            // nameColumn
            // 
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Event";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.ReadOnly = true;
            this.nameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // dataGridViewEvents
            // 
            this.dataGridViewEvents.AllowUserToAddRows = false;
            this.dataGridViewEvents.AllowUserToDeleteRows = false;
            this.dataGridViewEvents.AutoGenerateColumns = false;
            this.dataGridViewEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.isIncludedColumn,
            this.nameColumn});
            this.dataGridViewEvents.DataSource = this.bowledEventsBindingSource;
            this.dataGridViewEvents.MultiSelect = false;
            this.dataGridViewEvents.ReadOnly = false;
            this.dataGridViewEvents.RowHeadersVisible = false;
            this.dataGridViewEvents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEvents.Location = new System.Drawing.Point(8, 28);
            this.dataGridViewEvents.Name = "dataGridViewEvents";
            this.dataGridViewEvents.Size = new System.Drawing.Size(464, 150);
            this.dataGridViewEvents.TabIndex = 1;
            // 
            // labelGrouping
            // 
            this.labelGrouping.AutoSize = true;
            this.labelGrouping.Location = new System.Drawing.Point(8, 188);
            this.labelGrouping.Name = "labelGrouping";
            this.labelGrouping.TabIndex = 2;
            this.labelGrouping.Text = "Multiple events:";
            // 
            // radioButtonSeparate
            // 
            this.radioButtonSeparate.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "SeparateEvent", true));
            this.radioButtonSeparate.AutoSize = true;
            this.radioButtonSeparate.UseVisualStyleBackColor = true;
            this.radioButtonSeparate.Location = new System.Drawing.Point(20, 208);
            this.radioButtonSeparate.Name = "radioButtonSeparate";
            this.radioButtonSeparate.TabIndex = 3;
            this.radioButtonSeparate.Text = "Each event is separate";
            // 
            // radioButtonTeamSize
            // 
            this.radioButtonTeamSize.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "NoOFPlayerAsOneEvent", true));
            this.radioButtonTeamSize.AutoSize = true;
            this.radioButtonTeamSize.UseVisualStyleBackColor = true;
            this.radioButtonTeamSize.Location = new System.Drawing.Point(20, 230);
            this.radioButtonTeamSize.Name = "radioButtonTeamSize";
            this.radioButtonTeamSize.TabIndex = 4;
            this.radioButtonTeamSize.Text = "Events of the same number of players count as one";
            // 
            // radioButtonMoreThanTwo
            // 
            this.radioButtonMoreThanTwo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "ThreeOrMorePlayerAsOneEvent", true));
            this.radioButtonMoreThanTwo.AutoSize = true;
            this.radioButtonMoreThanTwo.UseVisualStyleBackColor = true;
            this.radioButtonMoreThanTwo.Location = new System.Drawing.Point(20, 252);
            this.radioButtonMoreThanTwo.Name = "radioButtonMoreThanTwo";
            this.radioButtonMoreThanTwo.TabIndex = 5;
            this.radioButtonMoreThanTwo.Text = "Events of three or more players count as one";
            // 
            // labelScore
            // 
            this.labelScore.AutoSize = true;
            this.labelScore.Location = new System.Drawing.Point(8, 280);
            this.labelScore.Name = "labelScore";
            this.labelScore.TabIndex = 6;
            this.labelScore.Text = "When a bowler bowled more than once, count:";
            // 
            // panelScore
            // 
            this.panelScore.Controls.Add(this.radioButtonFirstScore);
            this.panelScore.Controls.Add(this.radioButtonHighestScore);
            this.panelScore.Location = new System.Drawing.Point(14, 298);
            this.panelScore.Name = "panelScore";
            this.panelScore.Size = new System.Drawing.Size(300, 44);
            this.panelScore.TabIndex = 7;
            // 
            // radioButtonFirstScore
            // 
            this.radioButtonFirstScore.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "FirstScore", true));
            this.radioButtonFirstScore.AutoSize = true;
            this.radioButtonFirstScore.UseVisualStyleBackColor = true;
            this.radioButtonFirstScore.Location = new System.Drawing.Point(6, 2);
            this.radioButtonFirstScore.Name = "radioButtonFirstScore";
            this.radioButtonFirstScore.TabIndex = 8;
            this.radioButtonFirstScore.Text = "The first series score";
            // 
            // radioButtonHighestScore
            // 
            this.radioButtonHighestScore.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "HighestScore", true));
            this.radioButtonHighestScore.AutoSize = true;
            this.radioButtonHighestScore.UseVisualStyleBackColor = true;
            this.radioButtonHighestScore.Location = new System.Drawing.Point(6, 24);
            this.radioButtonHighestScore.Name = "radioButtonHighestScore";
            this.radioButtonHighestScore.TabIndex = 9;
            this.radioButtonHighestScore.Text = "The highest series score";
            // 
            // buttonOK
            // 
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Location = new System.Drawing.Point(316, 348);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 10;
            this.buttonOK.Text = "&OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Location = new System.Drawing.Point(397, 348);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 11;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // EventsToInclude
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelEvents);
            this.Controls.Add(this.dataGridViewEvents);
            this.Controls.Add(this.labelGrouping);
            this.Controls.Add(this.radioButtonSeparate);
            this.Controls.Add(this.radioButtonTeamSize);
            this.Controls.Add(this.radioButtonMoreThanTwo);
            this.Controls.Add(this.labelScore);
            this.Controls.Add(this.panelScore);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Name = "EventsToInclude";
            this.ClientSize = new System.Drawing.Size(480, 380);
            this.Text = "Events to Include";
            this.Load += new System.EventHandler(this.EventsToInclude_Load);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bowledEventsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEvents)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource bowledEventsBindingSource;
        private System.Windows.Forms.Label labelEvents;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isIncludedColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridView dataGridViewEvents;
        private System.Windows.Forms.Label labelGrouping;
        private System.Windows.Forms.RadioButton radioButtonSeparate;
        private System.Windows.Forms.RadioButton radioButtonTeamSize;
        private System.Windows.Forms.RadioButton radioButtonMoreThanTwo;
        private System.Windows.Forms.Label labelScore;
        private System.Windows.Forms.Panel panelScore;
        private System.Windows.Forms.RadioButton radioButtonFirstScore;
        private System.Windows.Forms.RadioButton radioButtonHighestScore;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
