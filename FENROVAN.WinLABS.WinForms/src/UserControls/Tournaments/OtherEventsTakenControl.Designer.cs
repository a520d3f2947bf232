namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    partial class OtherEventsTakenControl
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
            this.otherEventsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelOtherEvents = new System.Windows.Forms.Label();
            this.shouldBowlInColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.eventNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.squadNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewOtherEvents = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.otherEventsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOtherEvents)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.OtherEventsTakenViewModel);
            // 
            // otherEventsBindingSource
            // 
            this.otherEventsBindingSource.DataMember = "OtherEvents";
            this.otherEventsBindingSource.DataSource = this.bindingSource1;
            // 
            // labelOtherEvents
            // 
            this.labelOtherEvents.AutoSize = true;
            this.labelOtherEvents.Location = new System.Drawing.Point(8, 8);
            this.labelOtherEvents.Name = "labelOtherEvents";
            this.labelOtherEvents.TabIndex = 0;
            this.labelOtherEvents.Text = "The substitute also bowls in:";
            // 
            // shouldBowlInColumn
            // 
            this.shouldBowlInColumn.DataPropertyName = "ShouldBowlIn";
            this.shouldBowlInColumn.HeaderText = "Bowls In";
            this.shouldBowlInColumn.Name = "shouldBowlInColumn";
            this.shouldBowlInColumn.ReadOnly = false;
            this.shouldBowlInColumn.Width = 60;
            // 
            // eventNameColumn
            // 
            this.eventNameColumn.DataPropertyName = "EventName";
            this.eventNameColumn.HeaderText = "Event";
            this.eventNameColumn.Name = "eventNameColumn";
            this.eventNameColumn.ReadOnly = true;
            this.eventNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // squadNameColumn
            // 
            this.squadNameColumn.DataPropertyName = "SquadName";
            this.squadNameColumn.HeaderText = "Squad";
            this.squadNameColumn.Name = "squadNameColumn";
            this.squadNameColumn.ReadOnly = true;
            this.squadNameColumn.Width = 100;
            // 
            // dataGridViewOtherEvents
            // 
            this.dataGridViewOtherEvents.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridViewOtherEvents.AllowUserToAddRows = false;
            this.dataGridViewOtherEvents.AllowUserToDeleteRows = false;
            this.dataGridViewOtherEvents.AutoGenerateColumns = false;
            this.dataGridViewOtherEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.shouldBowlInColumn,
            this.eventNameColumn,
            this.squadNameColumn});
            this.dataGridViewOtherEvents.DataSource = this.otherEventsBindingSource;
            this.dataGridViewOtherEvents.MultiSelect = false;
            this.dataGridViewOtherEvents.ReadOnly = false;
            this.dataGridViewOtherEvents.RowHeadersVisible = false;
            this.dataGridViewOtherEvents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewOtherEvents.Location = new System.Drawing.Point(8, 28);
            this.dataGridViewOtherEvents.Name = "dataGridViewOtherEvents";
            this.dataGridViewOtherEvents.Size = new System.Drawing.Size(460, 200);
            this.dataGridViewOtherEvents.TabIndex = 1;
            // 
            // OtherEventsTakenControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelOtherEvents);
            this.Controls.Add(this.dataGridViewOtherEvents);
            this.Name = "OtherEventsTakenControl";
            this.Size = new System.Drawing.Size(476, 235);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.otherEventsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOtherEvents)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource otherEventsBindingSource;
        private System.Windows.Forms.Label labelOtherEvents;
        private System.Windows.Forms.DataGridViewCheckBoxColumn shouldBowlInColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn eventNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn squadNameColumn;
        private System.Windows.Forms.DataGridView dataGridViewOtherEvents;
    }
}
