namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    partial class TrnConfirmationLetterFilterControl
    {
        private System.ComponentModel.IContainer components = null;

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
            this.labelTournament = new System.Windows.Forms.Label();
            this.comboBoxTournaments = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // labelTournament
            // 
            this.labelTournament.AutoSize = true;
            this.labelTournament.Location = new System.Drawing.Point(3, 35);
            this.labelTournament.Name = "labelTournament";
            this.labelTournament.Size = new System.Drawing.Size(67, 13);
            this.labelTournament.TabIndex = 13;
            this.labelTournament.Text = "Tournament:";
            // 
            // comboBoxTournaments
            // 
            this.comboBoxTournaments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTournaments.FormattingEnabled = true;
            this.comboBoxTournaments.Location = new System.Drawing.Point(76, 35);
            this.comboBoxTournaments.Name = "comboBoxTournaments";
            this.comboBoxTournaments.Size = new System.Drawing.Size(256, 21);
            this.comboBoxTournaments.TabIndex = 12;
            // 
            // TrnConfirmationLetterFilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelTournament);
            this.Controls.Add(this.comboBoxTournaments);
            this.Name = "TrnConfirmationLetterFilterControl";
            this.Size = new System.Drawing.Size(354, 88);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelTournament;
        private System.Windows.Forms.ComboBox comboBoxTournaments;
    }
}
