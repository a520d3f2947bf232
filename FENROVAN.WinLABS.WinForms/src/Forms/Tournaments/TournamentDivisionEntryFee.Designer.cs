namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    partial class TournamentDivisionEntryFee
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxPrizeandExpenseFees = new System.Windows.Forms.GroupBox();
            this.labelDoubleAsterisk = new System.Windows.Forms.Label();
            this.checkBoxRequiredFees = new System.Windows.Forms.CheckBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.textBoxPrizeFeePerPerson = new System.Windows.Forms.TextBox();
            this.labelExpenseFee = new System.Windows.Forms.Label();
            this.textBoxExpenseFeePerPerson = new System.Windows.Forms.TextBox();
            this.labelPrizeFee = new System.Windows.Forms.Label();
            this.groupBoxLinageFees = new System.Windows.Forms.GroupBox();
            this.labelSingleAsterisk = new System.Windows.Forms.Label();
            this.checkBoxIncludeLinageFeeInSummary = new System.Windows.Forms.CheckBox();
            this.textBoxLinageFeePerPerson = new System.Windows.Forms.TextBox();
            this.labelLineageFee = new System.Windows.Forms.Label();
            this.groupBoxFeeSummary = new System.Windows.Forms.GroupBox();
            this.textBoxRequiredFeePerTeam = new System.Windows.Forms.TextBox();
            this.labelRequiredPerTeam = new System.Windows.Forms.Label();
            this.labelOptionalPerTeam = new System.Windows.Forms.Label();
            this.textBoxOptionalFeePerTeam = new System.Windows.Forms.TextBox();
            this.textBoxOptionalFeePerPerson = new System.Windows.Forms.TextBox();
            this.labelOptionalFee = new System.Windows.Forms.Label();
            this.textBoxRequiredFeePerPerson = new System.Windows.Forms.TextBox();
            this.labelRequiredEntryFee = new System.Windows.Forms.Label();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelTrophyMessage = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelOncePerDivision = new System.Windows.Forms.Label();
            this.groupBoxPrizeandExpenseFees.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.groupBoxLinageFees.SuspendLayout();
            this.groupBoxFeeSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxPrizeandExpenseFees
            // 
            this.groupBoxPrizeandExpenseFees.Controls.Add(this.labelDoubleAsterisk);
            this.groupBoxPrizeandExpenseFees.Controls.Add(this.checkBoxRequiredFees);
            this.groupBoxPrizeandExpenseFees.Controls.Add(this.textBoxPrizeFeePerPerson);
            this.groupBoxPrizeandExpenseFees.Controls.Add(this.labelExpenseFee);
            this.groupBoxPrizeandExpenseFees.Controls.Add(this.textBoxExpenseFeePerPerson);
            this.groupBoxPrizeandExpenseFees.Controls.Add(this.labelPrizeFee);
            this.groupBoxPrizeandExpenseFees.Location = new System.Drawing.Point(12, 12);
            this.groupBoxPrizeandExpenseFees.Name = "groupBoxPrizeandExpenseFees";
            this.groupBoxPrizeandExpenseFees.Size = new System.Drawing.Size(548, 90);
            this.groupBoxPrizeandExpenseFees.TabIndex = 0;
            this.groupBoxPrizeandExpenseFees.TabStop = false;
            this.groupBoxPrizeandExpenseFees.Text = "Prize and Expense Fees";
            // 
            // labelDoubleAsterisk
            // 
            this.labelDoubleAsterisk.AutoSize = true;
            this.labelDoubleAsterisk.Location = new System.Drawing.Point(391, 27);
            this.labelDoubleAsterisk.Name = "labelDoubleAsterisk";
            this.labelDoubleAsterisk.Size = new System.Drawing.Size(15, 13);
            this.labelDoubleAsterisk.TabIndex = 26;
            this.labelDoubleAsterisk.Text = "**";
            // 
            // checkBoxRequiredFees
            // 
            this.checkBoxRequiredFees.AutoSize = true;
            this.checkBoxRequiredFees.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "IsFeeOptional", true));
            this.checkBoxRequiredFees.Location = new System.Drawing.Point(256, 28);
            this.checkBoxRequiredFees.Name = "checkBoxRequiredFees";
            this.checkBoxRequiredFees.Size = new System.Drawing.Size(143, 17);
            this.checkBoxRequiredFees.TabIndex = 1;
            this.checkBoxRequiredFees.Text = "These fees are optional. ";
            this.checkBoxRequiredFees.UseVisualStyleBackColor = true;
            this.checkBoxRequiredFees.CheckedChanged += new System.EventHandler(this.checkBoxRequiredFees_CheckedChanged);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.TournamentDivisionEntryFeeViewModel);
            // 
            // textBoxPrizeFeePerPerson
            // 
            this.textBoxPrizeFeePerPerson.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PrizeFee", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textBoxPrizeFeePerPerson.Location = new System.Drawing.Point(139, 26);
            this.textBoxPrizeFeePerPerson.Name = "textBoxPrizeFeePerPerson";
            this.textBoxPrizeFeePerPerson.Size = new System.Drawing.Size(53, 20);
            this.textBoxPrizeFeePerPerson.TabIndex = 0;
            this.textBoxPrizeFeePerPerson.TextChanged += new System.EventHandler(this.textBoxPrizeFeePerPerson_TextChanged);
            this.textBoxPrizeFeePerPerson.Leave += new System.EventHandler(this.textBoxPrizeFeePerPerson_Leave);
            // 
            // labelExpenseFee
            // 
            this.labelExpenseFee.AutoSize = true;
            this.labelExpenseFee.Location = new System.Drawing.Point(10, 60);
            this.labelExpenseFee.Name = "labelExpenseFee";
            this.labelExpenseFee.Size = new System.Drawing.Size(122, 13);
            this.labelExpenseFee.TabIndex = 23;
            this.labelExpenseFee.Text = "Expense fee per person:";
            // 
            // textBoxExpenseFeePerPerson
            // 
            this.textBoxExpenseFeePerPerson.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ExpenseFee", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textBoxExpenseFeePerPerson.Location = new System.Drawing.Point(139, 56);
            this.textBoxExpenseFeePerPerson.Name = "textBoxExpenseFeePerPerson";
            this.textBoxExpenseFeePerPerson.Size = new System.Drawing.Size(53, 20);
            this.textBoxExpenseFeePerPerson.TabIndex = 2;
            this.textBoxExpenseFeePerPerson.TextChanged += new System.EventHandler(this.textBoxExpenseFeePerPerson_TextChanged);
            this.textBoxExpenseFeePerPerson.Leave += new System.EventHandler(this.textBoxExpenseFeePerPerson_Leave);
            // 
            // labelPrizeFee
            // 
            this.labelPrizeFee.AutoSize = true;
            this.labelPrizeFee.Location = new System.Drawing.Point(10, 29);
            this.labelPrizeFee.Name = "labelPrizeFee";
            this.labelPrizeFee.Size = new System.Drawing.Size(104, 13);
            this.labelPrizeFee.TabIndex = 21;
            this.labelPrizeFee.Text = "Prize fee per person:";
            // 
            // groupBoxLinageFees
            // 
            this.groupBoxLinageFees.Controls.Add(this.labelSingleAsterisk);
            this.groupBoxLinageFees.Controls.Add(this.checkBoxIncludeLinageFeeInSummary);
            this.groupBoxLinageFees.Controls.Add(this.textBoxLinageFeePerPerson);
            this.groupBoxLinageFees.Controls.Add(this.labelLineageFee);
            this.groupBoxLinageFees.Location = new System.Drawing.Point(12, 160);
            this.groupBoxLinageFees.Name = "groupBoxLinageFees";
            this.groupBoxLinageFees.Size = new System.Drawing.Size(548, 74);
            this.groupBoxLinageFees.TabIndex = 3;
            this.groupBoxLinageFees.TabStop = false;
            this.groupBoxLinageFees.Text = "Linage Fees";
            // 
            // labelSingleAsterisk
            // 
            this.labelSingleAsterisk.AutoSize = true;
            this.labelSingleAsterisk.Location = new System.Drawing.Point(419, 26);
            this.labelSingleAsterisk.Name = "labelSingleAsterisk";
            this.labelSingleAsterisk.Size = new System.Drawing.Size(11, 13);
            this.labelSingleAsterisk.TabIndex = 27;
            this.labelSingleAsterisk.Text = "*";
            // 
            // checkBoxIncludeLinageFeeInSummary
            // 
            this.checkBoxIncludeLinageFeeInSummary.AutoSize = true;
            this.checkBoxIncludeLinageFeeInSummary.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "ShowLinageFee", true));
            this.checkBoxIncludeLinageFeeInSummary.Location = new System.Drawing.Point(256, 29);
            this.checkBoxIncludeLinageFeeInSummary.Name = "checkBoxIncludeLinageFeeInSummary";
            this.checkBoxIncludeLinageFeeInSummary.Size = new System.Drawing.Size(168, 17);
            this.checkBoxIncludeLinageFeeInSummary.TabIndex = 5;
            this.checkBoxIncludeLinageFeeInSummary.Text = "Include linage fee in summary.";
            this.checkBoxIncludeLinageFeeInSummary.UseVisualStyleBackColor = true;
            this.checkBoxIncludeLinageFeeInSummary.CheckedChanged += new System.EventHandler(this.checkBoxIncludeLinageFeeInSummary_CheckedChanged);
            // 
            // textBoxLinageFeePerPerson
            // 
            this.textBoxLinageFeePerPerson.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "LinageFee", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textBoxLinageFeePerPerson.Enabled = false;
            this.textBoxLinageFeePerPerson.Location = new System.Drawing.Point(139, 27);
            this.textBoxLinageFeePerPerson.Name = "textBoxLinageFeePerPerson";
            this.textBoxLinageFeePerPerson.Size = new System.Drawing.Size(53, 20);
            this.textBoxLinageFeePerPerson.TabIndex = 4;
            // 
            // labelLineageFee
            // 
            this.labelLineageFee.AutoSize = true;
            this.labelLineageFee.Location = new System.Drawing.Point(10, 29);
            this.labelLineageFee.Name = "labelLineageFee";
            this.labelLineageFee.Size = new System.Drawing.Size(119, 13);
            this.labelLineageFee.TabIndex = 21;
            this.labelLineageFee.Text = "Lineage fee per person:";
            // 
            // groupBoxFeeSummary
            // 
            this.groupBoxFeeSummary.Controls.Add(this.textBoxRequiredFeePerTeam);
            this.groupBoxFeeSummary.Controls.Add(this.labelRequiredPerTeam);
            this.groupBoxFeeSummary.Controls.Add(this.labelOptionalPerTeam);
            this.groupBoxFeeSummary.Controls.Add(this.textBoxOptionalFeePerTeam);
            this.groupBoxFeeSummary.Controls.Add(this.textBoxOptionalFeePerPerson);
            this.groupBoxFeeSummary.Controls.Add(this.labelOptionalFee);
            this.groupBoxFeeSummary.Controls.Add(this.textBoxRequiredFeePerPerson);
            this.groupBoxFeeSummary.Controls.Add(this.labelRequiredEntryFee);
            this.groupBoxFeeSummary.Location = new System.Drawing.Point(12, 291);
            this.groupBoxFeeSummary.Name = "groupBoxFeeSummary";
            this.groupBoxFeeSummary.Size = new System.Drawing.Size(548, 90);
            this.groupBoxFeeSummary.TabIndex = 6;
            this.groupBoxFeeSummary.TabStop = false;
            this.groupBoxFeeSummary.Text = "Fee Summary";
            // 
            // textBoxRequiredFeePerTeam
            // 
            this.textBoxRequiredFeePerTeam.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "RequiredFeePerTeam", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textBoxRequiredFeePerTeam.Enabled = false;
            this.textBoxRequiredFeePerTeam.Location = new System.Drawing.Point(400, 23);
            this.textBoxRequiredFeePerTeam.Name = "textBoxRequiredFeePerTeam";
            this.textBoxRequiredFeePerTeam.Size = new System.Drawing.Size(61, 20);
            this.textBoxRequiredFeePerTeam.TabIndex = 8;
            // 
            // labelRequiredPerTeam
            // 
            this.labelRequiredPerTeam.AutoSize = true;
            this.labelRequiredPerTeam.Location = new System.Drawing.Point(253, 26);
            this.labelRequiredPerTeam.Name = "labelRequiredPerTeam";
            this.labelRequiredPerTeam.Size = new System.Drawing.Size(141, 13);
            this.labelRequiredPerTeam.TabIndex = 28;
            this.labelRequiredPerTeam.Text = "Required entry fee per team:";
            // 
            // labelOptionalPerTeam
            // 
            this.labelOptionalPerTeam.AutoSize = true;
            this.labelOptionalPerTeam.Location = new System.Drawing.Point(253, 60);
            this.labelOptionalPerTeam.Name = "labelOptionalPerTeam";
            this.labelOptionalPerTeam.Size = new System.Drawing.Size(111, 13);
            this.labelOptionalPerTeam.TabIndex = 27;
            this.labelOptionalPerTeam.Text = "Optional fee per team:";
            // 
            // textBoxOptionalFeePerTeam
            // 
            this.textBoxOptionalFeePerTeam.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "OptionalFeePerTeam", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textBoxOptionalFeePerTeam.Enabled = false;
            this.textBoxOptionalFeePerTeam.Location = new System.Drawing.Point(400, 57);
            this.textBoxOptionalFeePerTeam.Name = "textBoxOptionalFeePerTeam";
            this.textBoxOptionalFeePerTeam.Size = new System.Drawing.Size(61, 20);
            this.textBoxOptionalFeePerTeam.TabIndex = 10;
            // 
            // textBoxOptionalFeePerPerson
            // 
            this.textBoxOptionalFeePerPerson.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "OptionalFeePerPerson", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textBoxOptionalFeePerPerson.Enabled = false;
            this.textBoxOptionalFeePerPerson.Location = new System.Drawing.Point(166, 57);
            this.textBoxOptionalFeePerPerson.Name = "textBoxOptionalFeePerPerson";
            this.textBoxOptionalFeePerPerson.Size = new System.Drawing.Size(53, 20);
            this.textBoxOptionalFeePerPerson.TabIndex = 9;
            // 
            // labelOptionalFee
            // 
            this.labelOptionalFee.AutoSize = true;
            this.labelOptionalFee.Location = new System.Drawing.Point(10, 60);
            this.labelOptionalFee.Name = "labelOptionalFee";
            this.labelOptionalFee.Size = new System.Drawing.Size(120, 13);
            this.labelOptionalFee.TabIndex = 23;
            this.labelOptionalFee.Text = "Optional fee per person:";
            // 
            // textBoxRequiredFeePerPerson
            // 
            this.textBoxRequiredFeePerPerson.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "RequiredFeePerPerson", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textBoxRequiredFeePerPerson.Enabled = false;
            this.textBoxRequiredFeePerPerson.Location = new System.Drawing.Point(166, 26);
            this.textBoxRequiredFeePerPerson.Name = "textBoxRequiredFeePerPerson";
            this.textBoxRequiredFeePerPerson.Size = new System.Drawing.Size(53, 20);
            this.textBoxRequiredFeePerPerson.TabIndex = 7;
            // 
            // labelRequiredEntryFee
            // 
            this.labelRequiredEntryFee.AutoSize = true;
            this.labelRequiredEntryFee.Location = new System.Drawing.Point(10, 29);
            this.labelRequiredEntryFee.Name = "labelRequiredEntryFee";
            this.labelRequiredEntryFee.Size = new System.Drawing.Size(150, 13);
            this.labelRequiredEntryFee.TabIndex = 21;
            this.labelRequiredEntryFee.Text = "Required entry fee per person:";
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(224, 398);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 13;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(331, 398);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 11;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(436, 398);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 12;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelTrophyMessage
            // 
            this.labelTrophyMessage.AutoSize = true;
            this.labelTrophyMessage.Location = new System.Drawing.Point(23, 120);
            this.labelTrophyMessage.Name = "labelTrophyMessage";
            this.labelTrophyMessage.Size = new System.Drawing.Size(334, 13);
            this.labelTrophyMessage.TabIndex = 62;
            this.labelTrophyMessage.Text = "Bowlers who do not pay the optional fees are only eligible for trophies.";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 118);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(15, 13);
            this.label9.TabIndex = 63;
            this.label9.Text = "**";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 249);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 13);
            this.label1.TabIndex = 65;
            this.label1.Text = "*";
            // 
            // labelOncePerDivision
            // 
            this.labelOncePerDivision.AutoSize = true;
            this.labelOncePerDivision.Location = new System.Drawing.Point(23, 251);
            this.labelOncePerDivision.Name = "labelOncePerDivision";
            this.labelOncePerDivision.Size = new System.Drawing.Size(273, 13);
            this.labelOncePerDivision.TabIndex = 64;
            this.labelOncePerDivision.Text = "Linage is charged once per event, not once per division.";
            // 
            // TournamentDivisionEntryFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 444);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelOncePerDivision);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.labelTrophyMessage);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.groupBoxFeeSummary);
            this.Controls.Add(this.groupBoxLinageFees);
            this.Controls.Add(this.groupBoxPrizeandExpenseFees);
            this.Name = "TournamentDivisionEntryFee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Division Entry Fees";
            this.Title = "Division Entry Fees";
            this.Load += new System.EventHandler(this.TournamentDivisionEntryFee_Load);
            this.groupBoxPrizeandExpenseFees.ResumeLayout(false);
            this.groupBoxPrizeandExpenseFees.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.groupBoxLinageFees.ResumeLayout(false);
            this.groupBoxLinageFees.PerformLayout();
            this.groupBoxFeeSummary.ResumeLayout(false);
            this.groupBoxFeeSummary.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxPrizeandExpenseFees;
        private System.Windows.Forms.Label labelDoubleAsterisk;
        private System.Windows.Forms.CheckBox checkBoxRequiredFees;
        private System.Windows.Forms.TextBox textBoxPrizeFeePerPerson;
        private System.Windows.Forms.Label labelExpenseFee;
        private System.Windows.Forms.TextBox textBoxExpenseFeePerPerson;
        private System.Windows.Forms.Label labelPrizeFee;
        private System.Windows.Forms.GroupBox groupBoxLinageFees;
        private System.Windows.Forms.TextBox textBoxLinageFeePerPerson;
        private System.Windows.Forms.Label labelLineageFee;
        private System.Windows.Forms.GroupBox groupBoxFeeSummary;
        private System.Windows.Forms.Label labelOptionalPerTeam;
        private System.Windows.Forms.TextBox textBoxOptionalFeePerTeam;
        private System.Windows.Forms.TextBox textBoxOptionalFeePerPerson;
        private System.Windows.Forms.Label labelOptionalFee;
        private System.Windows.Forms.TextBox textBoxRequiredFeePerPerson;
        private System.Windows.Forms.Label labelRequiredEntryFee;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelTrophyMessage;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelSingleAsterisk;
        private System.Windows.Forms.CheckBox checkBoxIncludeLinageFeeInSummary;
        private System.Windows.Forms.TextBox textBoxRequiredFeePerTeam;
        private System.Windows.Forms.Label labelRequiredPerTeam;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelOncePerDivision;
        private System.Windows.Forms.BindingSource bindingSource1;
    }
}
