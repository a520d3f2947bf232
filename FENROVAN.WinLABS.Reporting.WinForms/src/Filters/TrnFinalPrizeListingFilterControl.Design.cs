/*
 * Lays out the final prize listing filter with tournament, event and division drop-downs stacked
 * top to bottom. Below them are City/Center origin radio buttons, with City checked by default,
 * and a handicap checkbox. Each drop-down's SelectedIndexChanged is wired to a handler in the code
 * file, and those handlers drive the cascade between the lists.
 */
namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
	partial class TrnFinalPrizeListingFilterControl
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
			// Container components are released only on explicit disposal, before the base control
			// cleans up.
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
			this.labelEvents = new System.Windows.Forms.Label();
			this.labelTournament = new System.Windows.Forms.Label();
			this.comboBoxTournaments = new System.Windows.Forms.ComboBox();
			this.comboBoxEvents = new System.Windows.Forms.ComboBox();
			this.labelDivisions = new System.Windows.Forms.Label();
			this.comboBoxDivisions = new System.Windows.Forms.ComboBox();
			this.labelShowAsOrigin = new System.Windows.Forms.Label();
			this.CityRadioButton = new System.Windows.Forms.RadioButton();
			this.CenterRadioButton = new System.Windows.Forms.RadioButton();
			this.checkBoxShowHandicap = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// labelEvents
			// 
			this.labelEvents.AutoSize = true;
			this.labelEvents.Location = new System.Drawing.Point(6, 35);
			this.labelEvents.Name = "labelEvents";
			this.labelEvents.Size = new System.Drawing.Size(46, 13);
			this.labelEvents.TabIndex = 14;
			this.labelEvents.Text = "Events: ";
			// 
			// labelTournament
			// 
			this.labelTournament.AutoSize = true;
			this.labelTournament.Location = new System.Drawing.Point(6, 11);
			this.labelTournament.Name = "labelTournament";
			this.labelTournament.Size = new System.Drawing.Size(67, 13);
			this.labelTournament.TabIndex = 13;
			this.labelTournament.Text = "Tournament:";
			// 
			// comboBoxTournaments
			// 
			this.comboBoxTournaments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTournaments.FormattingEnabled = true;
			this.comboBoxTournaments.Location = new System.Drawing.Point(78, 3);
			this.comboBoxTournaments.Name = "comboBoxTournaments";
			this.comboBoxTournaments.Size = new System.Drawing.Size(256, 21);
			this.comboBoxTournaments.TabIndex = 12;
			this.comboBoxTournaments.SelectedIndexChanged += new System.EventHandler(this.comboBoxTournaments_SelectedIndexChanged);
			// 
			// comboBoxEvents
			// 
			this.comboBoxEvents.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEvents.FormattingEnabled = true;
			this.comboBoxEvents.Location = new System.Drawing.Point(78, 30);
			this.comboBoxEvents.Name = "comboBoxEvents";
			this.comboBoxEvents.Size = new System.Drawing.Size(256, 21);
			this.comboBoxEvents.TabIndex = 11;
			this.comboBoxEvents.SelectedIndexChanged += new System.EventHandler(this.comboBoxEvents_SelectedIndexChanged);
			// 
			// labelDivisions
			// 
			this.labelDivisions.AutoSize = true;
			this.labelDivisions.Location = new System.Drawing.Point(6, 62);
			this.labelDivisions.Name = "labelDivisions";
			this.labelDivisions.Size = new System.Drawing.Size(55, 13);
			this.labelDivisions.TabIndex = 16;
			this.labelDivisions.Text = "Divisions: ";
			// 
			// comboBoxDivisions
			// 
			this.comboBoxDivisions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDivisions.FormattingEnabled = true;
			this.comboBoxDivisions.Location = new System.Drawing.Point(78, 57);
			this.comboBoxDivisions.Name = "comboBoxDivisions";
			this.comboBoxDivisions.Size = new System.Drawing.Size(256, 21);
			this.comboBoxDivisions.TabIndex = 15;
			this.comboBoxDivisions.SelectedIndexChanged += new System.EventHandler(this.comboBoxDivisions_SelectedIndexChanged);
			// 
			// labelShowAsOrigin
			// 
			this.labelShowAsOrigin.AutoSize = true;
			this.labelShowAsOrigin.Location = new System.Drawing.Point(75, 95);
			this.labelShowAsOrigin.Name = "labelShowAsOrigin";
			this.labelShowAsOrigin.Size = new System.Drawing.Size(79, 13);
			this.labelShowAsOrigin.TabIndex = 19;
			this.labelShowAsOrigin.Text = "Show as origin:";
			// 
			// CityRadioButton
			// 
			this.CityRadioButton.AutoSize = true;
			this.CityRadioButton.Checked = true;
			this.CityRadioButton.Location = new System.Drawing.Point(208, 91);
			this.CityRadioButton.Name = "CityRadioButton";
			this.CityRadioButton.Size = new System.Drawing.Size(42, 17);
			this.CityRadioButton.TabIndex = 17;
			this.CityRadioButton.TabStop = true;
			this.CityRadioButton.Text = "City";
			this.CityRadioButton.UseVisualStyleBackColor = true;
			// 
			// CenterRadioButton
			// 
			this.CenterRadioButton.AutoSize = true;
			this.CenterRadioButton.Location = new System.Drawing.Point(278, 91);
			this.CenterRadioButton.Name = "CenterRadioButton";
			this.CenterRadioButton.Size = new System.Drawing.Size(56, 17);
			this.CenterRadioButton.TabIndex = 18;
			this.CenterRadioButton.Text = "Center";
			this.CenterRadioButton.UseVisualStyleBackColor = true;
			// 
			// checkBoxShowHandicap
			// 
			this.checkBoxShowHandicap.AutoSize = true;
			this.checkBoxShowHandicap.Location = new System.Drawing.Point(78, 123);
			this.checkBoxShowHandicap.Name = "checkBoxShowHandicap";
			this.checkBoxShowHandicap.Size = new System.Drawing.Size(100, 17);
			this.checkBoxShowHandicap.TabIndex = 20;
			this.checkBoxShowHandicap.Text = "Show handicap";
			this.checkBoxShowHandicap.UseVisualStyleBackColor = true;
			// 
			// TrnFinalPrizeListingFilterControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.checkBoxShowHandicap);
			this.Controls.Add(this.labelShowAsOrigin);
			this.Controls.Add(this.CityRadioButton);
			this.Controls.Add(this.CenterRadioButton);
			this.Controls.Add(this.labelDivisions);
			this.Controls.Add(this.comboBoxDivisions);
			this.Controls.Add(this.labelEvents);
			this.Controls.Add(this.labelTournament);
			this.Controls.Add(this.comboBoxTournaments);
			this.Controls.Add(this.comboBoxEvents);
			this.Name = "TournamentEventDivisionReportFilters";
			this.Size = new System.Drawing.Size(354, 143);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Label labelEvents;
		private System.Windows.Forms.Label labelTournament;
		private System.Windows.Forms.ComboBox comboBoxTournaments;
		private System.Windows.Forms.ComboBox comboBoxEvents;
		private System.Windows.Forms.Label labelDivisions;
		private System.Windows.Forms.ComboBox comboBoxDivisions;
		private System.Windows.Forms.Label labelShowAsOrigin;
		private System.Windows.Forms.RadioButton CityRadioButton;
		private System.Windows.Forms.RadioButton CenterRadioButton;
		private System.Windows.Forms.CheckBox checkBoxShowHandicap;
	}
}
