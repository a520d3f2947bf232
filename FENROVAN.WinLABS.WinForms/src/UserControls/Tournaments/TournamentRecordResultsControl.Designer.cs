namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    partial class TournamentRecordResultsControl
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
            this.eventsAndSquadsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelEventSquad = new System.Windows.Forms.Label();
            this.comboBoxEventSquad = new System.Windows.Forms.ComboBox();
            this.buttonSubstitute = new System.Windows.Forms.Button();
            this.buttonDisqualify = new System.Windows.Forms.Button();
            this.recordResultsGrid1 = new FENROVAN.WinLABS.WinForms.UserControls.RecordResultsGrid();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventsAndSquadsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordResultsGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.TournamentRecordResultsViewModel);
            // 
            // eventsAndSquadsBindingSource
            // 
            this.eventsAndSquadsBindingSource.DataMember = "EventsAndSquads";
            this.eventsAndSquadsBindingSource.DataSource = this.bindingSource1;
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
            // buttonSubstitute
            // 
            this.buttonSubstitute.UseVisualStyleBackColor = true;
            this.buttonSubstitute.Location = new System.Drawing.Point(380, 7);
            this.buttonSubstitute.Name = "buttonSubstitute";
            this.buttonSubstitute.Size = new System.Drawing.Size(95, 23);
            this.buttonSubstitute.TabIndex = 2;
            this.buttonSubstitute.Text = "Su&bstitute...";
            this.buttonSubstitute.Click += new System.EventHandler(this.buttonSubstitute_Click);
            // 
            // buttonDisqualify
            // 
            this.buttonDisqualify.UseVisualStyleBackColor = true;
            this.buttonDisqualify.Location = new System.Drawing.Point(481, 7);
            this.buttonDisqualify.Name = "buttonDisqualify";
            this.buttonDisqualify.Size = new System.Drawing.Size(95, 23);
            this.buttonDisqualify.TabIndex = 3;
            this.buttonDisqualify.Text = "&Disqualify...";
            this.buttonDisqualify.Click += new System.EventHandler(this.buttonDisqualify_Click);
            // 
            // recordResultsGrid1
            // 
            this.recordResultsGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.recordResultsGrid1.AllowUserToAddRows = false;
            this.recordResultsGrid1.AllowUserToDeleteRows = false;
            this.recordResultsGrid1.AutoGenerateColumns = true;
            this.recordResultsGrid1.RowHeadersVisible = false;
            this.recordResultsGrid1.Location = new System.Drawing.Point(8, 38);
            this.recordResultsGrid1.Name = "recordResultsGrid1";
            this.recordResultsGrid1.Size = new System.Drawing.Size(744, 434);
            this.recordResultsGrid1.TabIndex = 4;
            this.recordResultsGrid1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.recordResultsGrid1_CellEndEdit);
            this.recordResultsGrid1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.recordResultsGrid1_DataError);
            // 
            // TournamentRecordResultsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelEventSquad);
            this.Controls.Add(this.comboBoxEventSquad);
            this.Controls.Add(this.buttonSubstitute);
            this.Controls.Add(this.buttonDisqualify);
            this.Controls.Add(this.recordResultsGrid1);
            this.Name = "TournamentRecordResultsControl";
            this.Size = new System.Drawing.Size(760, 480);
            this.Load += new System.EventHandler(this.TournamentRecordResultsControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventsAndSquadsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordResultsGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource eventsAndSquadsBindingSource;
        private System.Windows.Forms.Label labelEventSquad;
        private System.Windows.Forms.ComboBox comboBoxEventSquad;
        private System.Windows.Forms.Button buttonSubstitute;
        private System.Windows.Forms.Button buttonDisqualify;
        private FENROVAN.WinLABS.WinForms.UserControls.RecordResultsGrid recordResultsGrid1;
    }
}
