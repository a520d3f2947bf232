/*
 * Lays out the prize payout checks filter. It holds a tournament drop-down, a Print all and Print
 * range pair of radio buttons with Print all checked by default, from and to check number boxes,
 * and a reprint checkbox, each wired to handlers in the code file.
 */
namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
	partial class TrnPrizePayoutChecksFilterControl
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
			// Components are released only on explicit disposal, then the base control cleans up.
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
			this.ReprintChecksCheckBox = new System.Windows.Forms.CheckBox();
			this.labelTournament = new System.Windows.Forms.Label();
			this.comboBoxTournaments = new System.Windows.Forms.ComboBox();
			this.PrintAllRadioButton = new System.Windows.Forms.RadioButton();
			this.PrintRangeRadioButton = new System.Windows.Forms.RadioButton();
			this.textNumTo = new System.Windows.Forms.TextBox();
			this.textBoxNumFrom = new System.Windows.Forms.TextBox();
			this.labelchecksTo = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// ReprintChecksCheckBox
			// 
			this.ReprintChecksCheckBox.AutoSize = true;
			this.ReprintChecksCheckBox.Location = new System.Drawing.Point(114, 98);
			this.ReprintChecksCheckBox.Name = "ReprintChecksCheckBox";
			this.ReprintChecksCheckBox.Size = new System.Drawing.Size(170, 17);
			this.ReprintChecksCheckBox.TabIndex = 15;
			this.ReprintChecksCheckBox.Text = "Reprint checks already printed";
			this.ReprintChecksCheckBox.UseVisualStyleBackColor = true;
			this.ReprintChecksCheckBox.TextChanged += new System.EventHandler(this.ReprintChecksCheckBoxTextChanged);
			// 
			// labelTournament
			// 
			this.labelTournament.AutoSize = true;
			this.labelTournament.Location = new System.Drawing.Point(41, 25);
			this.labelTournament.Name = "labelTournament";
			this.labelTournament.Size = new System.Drawing.Size(67, 13);
			this.labelTournament.TabIndex = 14;
			this.labelTournament.Text = "Tournament:";
			// 
			// comboBoxTournaments
			// 
			this.comboBoxTournaments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTournaments.FormattingEnabled = true;
			this.comboBoxTournaments.Location = new System.Drawing.Point(114, 25);
			this.comboBoxTournaments.Name = "comboBoxTournaments";
			this.comboBoxTournaments.Size = new System.Drawing.Size(256, 21);
			this.comboBoxTournaments.TabIndex = 13;
			this.comboBoxTournaments.SelectedIndexChanged += new System.EventHandler(this.ComboBoxTournamentsSelectedIndexChanged);
			// 
			// PrintAllRadioButton
			// 
			this.PrintAllRadioButton.AutoSize = true;
			this.PrintAllRadioButton.Checked = true;
			this.PrintAllRadioButton.Location = new System.Drawing.Point(114, 52);
			this.PrintAllRadioButton.Name = "PrintAllRadioButton";
			this.PrintAllRadioButton.Size = new System.Drawing.Size(97, 17);
			this.PrintAllRadioButton.TabIndex = 20;
			this.PrintAllRadioButton.TabStop = true;
			this.PrintAllRadioButton.Text = "Print all checks";
			this.PrintAllRadioButton.UseVisualStyleBackColor = true;
			this.PrintAllRadioButton.CheckedChanged += new System.EventHandler(this.PrintAllRadioButtonCheckedChanged);
			// 
			// PrintRangeRadioButton
			// 
			this.PrintRangeRadioButton.AutoSize = true;
			this.PrintRangeRadioButton.Location = new System.Drawing.Point(114, 75);
			this.PrintRangeRadioButton.Name = "PrintRangeRadioButton";
			this.PrintRangeRadioButton.Size = new System.Drawing.Size(119, 17);
			this.PrintRangeRadioButton.TabIndex = 22;
			this.PrintRangeRadioButton.Text = "Print check #\'s from";
			this.PrintRangeRadioButton.UseVisualStyleBackColor = true;
			this.PrintRangeRadioButton.CheckedChanged += new System.EventHandler(this.PrintRangeRadioButtonCheckedChanged);
			// 
			// textNumTo
			// 
			this.textNumTo.Location = new System.Drawing.Point(325, 72);
			this.textNumTo.Name = "textNumTo";
			this.textNumTo.Size = new System.Drawing.Size(45, 20);
			this.textNumTo.TabIndex = 24;
			this.textNumTo.TextChanged += new System.EventHandler(this.TextNumToTextChanged);
			this.textNumTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextNumToKeyPress);
			// 
			// textBoxNumFrom
			// 
			this.textBoxNumFrom.Location = new System.Drawing.Point(252, 72);
			this.textBoxNumFrom.Name = "textBoxNumFrom";
			this.textBoxNumFrom.Size = new System.Drawing.Size(45, 20);
			this.textBoxNumFrom.TabIndex = 23;
			this.textBoxNumFrom.TextChanged += new System.EventHandler(this.TextBoxNumFromTextChanged);
			this.textBoxNumFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBoxNumFromKeyPress);
			// 
			// labelchecksTo
			// 
			this.labelchecksTo.AutoSize = true;
			this.labelchecksTo.Location = new System.Drawing.Point(303, 77);
			this.labelchecksTo.Name = "labelchecksTo";
			this.labelchecksTo.Size = new System.Drawing.Size(16, 13);
			this.labelchecksTo.TabIndex = 25;
			this.labelchecksTo.Text = "to";
			// 
			// TrnPrizePayoutChecksFilterControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelchecksTo);
			this.Controls.Add(this.textNumTo);
			this.Controls.Add(this.textBoxNumFrom);
			this.Controls.Add(this.PrintRangeRadioButton);
			this.Controls.Add(this.PrintAllRadioButton);
			this.Controls.Add(this.ReprintChecksCheckBox);
			this.Controls.Add(this.labelTournament);
			this.Controls.Add(this.comboBoxTournaments);
			this.Name = "TrnPrizePayoutChecksFilterControl";
			this.Size = new System.Drawing.Size(537, 143);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.CheckBox ReprintChecksCheckBox;
		private System.Windows.Forms.Label labelTournament;
		private System.Windows.Forms.ComboBox comboBoxTournaments;
		private System.Windows.Forms.RadioButton PrintAllRadioButton;
		private System.Windows.Forms.RadioButton PrintRangeRadioButton;
		private System.Windows.Forms.TextBox textNumTo;
		private System.Windows.Forms.TextBox textBoxNumFrom;
		private System.Windows.Forms.Label labelchecksTo;
	}
}
