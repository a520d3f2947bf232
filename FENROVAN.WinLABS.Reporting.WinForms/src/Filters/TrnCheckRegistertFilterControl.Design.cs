/*
 * Builds the check-register filter layout: a tournament label, a drop-down that accepts only
 * listed items, and a reconciled-checks checkbox, all added to the control, whose component
 * container is disposed with it.
 */
namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
	partial class TrnCheckRegistertFilterControl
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
			// Container components are freed only on explicit disposal; otherwise the call goes
			// straight to the base control.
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
			this.PrintReconciledCheckBox = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// labelTournament
			// 
			this.labelTournament.AutoSize = true;
			this.labelTournament.Location = new System.Drawing.Point(3, 34);
			this.labelTournament.Name = "labelTournament";
			this.labelTournament.Size = new System.Drawing.Size(67, 13);
			this.labelTournament.TabIndex = 11;
			this.labelTournament.Text = "Tournament:";
			// 
			// comboBoxTournaments
			// 
			this.comboBoxTournaments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTournaments.FormattingEnabled = true;
			this.comboBoxTournaments.Location = new System.Drawing.Point(76, 34);
			this.comboBoxTournaments.Name = "comboBoxTournaments";
			this.comboBoxTournaments.Size = new System.Drawing.Size(256, 21);
			this.comboBoxTournaments.TabIndex = 10;
			// 
			// PrintReconciledCheckBox
			// 
			this.PrintReconciledCheckBox.AutoSize = true;
			this.PrintReconciledCheckBox.Location = new System.Drawing.Point(56, 61);
			this.PrintReconciledCheckBox.Name = "PrintReconciledCheckBox";
			this.PrintReconciledCheckBox.Size = new System.Drawing.Size(137, 17);
			this.PrintReconciledCheckBox.TabIndex = 12;
			this.PrintReconciledCheckBox.Text = "Print reconciled checks";
			this.PrintReconciledCheckBox.UseVisualStyleBackColor = true;
			// 
			// TrnCheckRegistertFilterControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PrintReconciledCheckBox);
			this.Controls.Add(this.labelTournament);
			this.Controls.Add(this.comboBoxTournaments);
			this.Name = "TournamentReportFilters";
			this.Size = new System.Drawing.Size(354, 88);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Label labelTournament;
		private System.Windows.Forms.ComboBox comboBoxTournaments;
		private System.Windows.Forms.CheckBox PrintReconciledCheckBox;
	}
}
