namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    partial class TournamentEventReportFilterControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTournament = new System.Windows.Forms.Label();
            this.comboBoxTournaments = new System.Windows.Forms.ComboBox();
            this.labelEvent = new System.Windows.Forms.Label();
            this.comboBoxEvents = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            this.labelTournament.AutoSize = true;
            this.labelTournament.Location = new System.Drawing.Point(3, 11);
            this.labelTournament.Name = "labelTournament";
            this.labelTournament.TabIndex = 0;
            this.labelTournament.Text = "Tournament:";
            this.comboBoxTournaments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTournaments.Location = new System.Drawing.Point(76, 8);
            this.comboBoxTournaments.Name = "comboBoxTournaments";
            this.comboBoxTournaments.Size = new System.Drawing.Size(256, 21);
            this.comboBoxTournaments.TabIndex = 1;
            this.comboBoxTournaments.SelectedIndexChanged += new System.EventHandler(this.comboBoxTournaments_SelectedIndexChanged);
            this.labelEvent.AutoSize = true;
            this.labelEvent.Location = new System.Drawing.Point(3, 38);
            this.labelEvent.Name = "labelEvent";
            this.labelEvent.TabIndex = 2;
            this.labelEvent.Text = "Event:";
            this.comboBoxEvents.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEvents.Location = new System.Drawing.Point(76, 35);
            this.comboBoxEvents.Name = "comboBoxEvents";
            this.comboBoxEvents.Size = new System.Drawing.Size(256, 21);
            this.comboBoxEvents.TabIndex = 3;
            this.Controls.Add(this.labelTournament);
            this.Controls.Add(this.comboBoxTournaments);
            this.Controls.Add(this.labelEvent);
            this.Controls.Add(this.comboBoxEvents);
            // 
            // TournamentEventReportFilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TournamentEventReportFilterControl";
            this.Size = new System.Drawing.Size(354, 66);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelTournament;
        private System.Windows.Forms.ComboBox comboBoxTournaments;
        private System.Windows.Forms.Label labelEvent;
        private System.Windows.Forms.ComboBox comboBoxEvents;
    }
}
