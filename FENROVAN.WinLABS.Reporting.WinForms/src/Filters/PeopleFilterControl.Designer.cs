namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    partial class PeopleFilterControl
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
            this.checkBoxExcludeSuspendedPeople = new System.Windows.Forms.CheckBox();
            this.checkBoxExcludeDeceasedPeople = new System.Windows.Forms.CheckBox();
            this.checkBoxExcludeThirdParty = new System.Windows.Forms.CheckBox();
            this.labelGender = new System.Windows.Forms.Label();
            this.labelAgesFrom = new System.Windows.Forms.Label();
            this.labellabelAgesThru = new System.Windows.Forms.Label();
            this.textBoxAgesFrom = new System.Windows.Forms.TextBox();
            this.textBoxAgesThru = new System.Windows.Forms.TextBox();
            this.panelGender = new System.Windows.Forms.Panel();
            this.radioButtonGenderBoth = new System.Windows.Forms.RadioButton();
            this.radioButtonGenderFemale = new System.Windows.Forms.RadioButton();
            this.radioButtonGenderMale = new System.Windows.Forms.RadioButton();
            this.panelGender.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxExcludeSuspendedPeople
            // 
            this.checkBoxExcludeSuspendedPeople.AutoSize = true;
            this.checkBoxExcludeSuspendedPeople.Location = new System.Drawing.Point(6, 140);
            this.checkBoxExcludeSuspendedPeople.Name = "checkBoxExcludeSuspendedPeople";
            this.checkBoxExcludeSuspendedPeople.Size = new System.Drawing.Size(154, 17);
            this.checkBoxExcludeSuspendedPeople.TabIndex = 7;
            this.checkBoxExcludeSuspendedPeople.Text = "Exclude suspended people";
            this.checkBoxExcludeSuspendedPeople.UseVisualStyleBackColor = true;
            // 
            // checkBoxExcludeDeceasedPeople
            // 
            this.checkBoxExcludeDeceasedPeople.AutoSize = true;
            this.checkBoxExcludeDeceasedPeople.Location = new System.Drawing.Point(6, 176);
            this.checkBoxExcludeDeceasedPeople.Name = "checkBoxExcludeDeceasedPeople";
            this.checkBoxExcludeDeceasedPeople.Size = new System.Drawing.Size(149, 17);
            this.checkBoxExcludeDeceasedPeople.TabIndex = 8;
            this.checkBoxExcludeDeceasedPeople.Text = "Exclude deceased people";
            this.checkBoxExcludeDeceasedPeople.UseVisualStyleBackColor = true;
            // 
            // checkBoxExcludeThirdParty
            // 
            this.checkBoxExcludeThirdParty.AutoSize = true;
            this.checkBoxExcludeThirdParty.Location = new System.Drawing.Point(6, 102);
            this.checkBoxExcludeThirdParty.Name = "checkBoxExcludeThirdParty";
            this.checkBoxExcludeThirdParty.Size = new System.Drawing.Size(258, 17);
            this.checkBoxExcludeThirdParty.TabIndex = 6;
            this.checkBoxExcludeThirdParty.Text = "Exclude people who don't want 3rd party mailings";
            this.checkBoxExcludeThirdParty.UseVisualStyleBackColor = true;
            // 
            // labelGender
            // 
            this.labelGender.AutoSize = true;
            this.labelGender.Location = new System.Drawing.Point(3, 20);
            this.labelGender.Name = "labelGender";
            this.labelGender.Size = new System.Drawing.Size(42, 13);
            this.labelGender.TabIndex = 9;
            this.labelGender.Text = "Gender";
            // 
            // labelAgesFrom
            // 
            this.labelAgesFrom.AutoSize = true;
            this.labelAgesFrom.Location = new System.Drawing.Point(3, 61);
            this.labelAgesFrom.Name = "labelAgesFrom";
            this.labelAgesFrom.Size = new System.Drawing.Size(34, 13);
            this.labelAgesFrom.TabIndex = 10;
            this.labelAgesFrom.Text = "Ages:";
            // 
            // labellabelAgesThru
            // 
            this.labellabelAgesThru.AutoSize = true;
            this.labellabelAgesThru.Location = new System.Drawing.Point(148, 61);
            this.labellabelAgesThru.Name = "labellabelAgesThru";
            this.labellabelAgesThru.Size = new System.Drawing.Size(25, 13);
            this.labellabelAgesThru.TabIndex = 11;
            this.labellabelAgesThru.Text = "thru";
            // 
            // textBoxAgesFrom
            // 
            this.textBoxAgesFrom.Location = new System.Drawing.Point(63, 58);
            this.textBoxAgesFrom.Name = "textBoxAgesFrom";
            this.textBoxAgesFrom.Size = new System.Drawing.Size(64, 20);
            this.textBoxAgesFrom.TabIndex = 2;
            // 
            // textBoxAgesThru
            // 
            this.textBoxAgesThru.Location = new System.Drawing.Point(179, 58);
            this.textBoxAgesThru.Name = "textBoxAgesThru";
            this.textBoxAgesThru.Size = new System.Drawing.Size(85, 20);
            this.textBoxAgesThru.TabIndex = 3;
            // 
            // panelGender
            // 
            this.panelGender.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGender.Controls.Add(this.radioButtonGenderBoth);
            this.panelGender.Controls.Add(this.radioButtonGenderFemale);
            this.panelGender.Controls.Add(this.radioButtonGenderMale);
            this.panelGender.Location = new System.Drawing.Point(64, 6);
            this.panelGender.Name = "panelGender";
            this.panelGender.Size = new System.Drawing.Size(204, 46);
            this.panelGender.TabIndex = 14;
            // 
            // radioButtonGenderBoth
            // 
            this.radioButtonGenderBoth.AutoSize = true;
            this.radioButtonGenderBoth.Location = new System.Drawing.Point(133, 13);
            this.radioButtonGenderBoth.Name = "radioButtonGenderBoth";
            this.radioButtonGenderBoth.Size = new System.Drawing.Size(47, 17);
            this.radioButtonGenderBoth.TabIndex = 2;
            this.radioButtonGenderBoth.TabStop = true;
            this.radioButtonGenderBoth.Text = "Both";
            this.radioButtonGenderBoth.UseVisualStyleBackColor = true;
            // 
            // radioButtonGenderFemale
            // 
            this.radioButtonGenderFemale.AutoSize = true;
            this.radioButtonGenderFemale.Location = new System.Drawing.Point(68, 13);
            this.radioButtonGenderFemale.Name = "radioButtonGenderFemale";
            this.radioButtonGenderFemale.Size = new System.Drawing.Size(59, 17);
            this.radioButtonGenderFemale.TabIndex = 1;
            this.radioButtonGenderFemale.TabStop = true;
            this.radioButtonGenderFemale.Text = "Female";
            this.radioButtonGenderFemale.UseVisualStyleBackColor = true;
            // 
            // radioButtonGenderMale
            // 
            this.radioButtonGenderMale.AutoSize = true;
            this.radioButtonGenderMale.Location = new System.Drawing.Point(14, 13);
            this.radioButtonGenderMale.Name = "radioButtonGenderMale";
            this.radioButtonGenderMale.Size = new System.Drawing.Size(48, 17);
            this.radioButtonGenderMale.TabIndex = 0;
            this.radioButtonGenderMale.TabStop = true;
            this.radioButtonGenderMale.Text = "Male";
            this.radioButtonGenderMale.UseVisualStyleBackColor = true;
            // 
            // PeopleFilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelGender);
            this.Controls.Add(this.textBoxAgesThru);
            this.Controls.Add(this.textBoxAgesFrom);
            this.Controls.Add(this.labellabelAgesThru);
            this.Controls.Add(this.labelAgesFrom);
            this.Controls.Add(this.labelGender);
            this.Controls.Add(this.checkBoxExcludeThirdParty);
            this.Controls.Add(this.checkBoxExcludeDeceasedPeople);
            this.Controls.Add(this.checkBoxExcludeSuspendedPeople);
            this.Name = "PeopleFilterControl";
            this.Size = new System.Drawing.Size(322, 250);
            this.panelGender.ResumeLayout(false);
            this.panelGender.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxExcludeSuspendedPeople;
        private System.Windows.Forms.CheckBox checkBoxExcludeDeceasedPeople;
        private System.Windows.Forms.CheckBox checkBoxExcludeThirdParty;
        private System.Windows.Forms.Label labelGender;
        private System.Windows.Forms.Label labelAgesFrom;
        private System.Windows.Forms.Label labellabelAgesThru;
        private System.Windows.Forms.TextBox textBoxAgesFrom;
        private System.Windows.Forms.TextBox textBoxAgesThru;
        private System.Windows.Forms.Panel panelGender;
        private System.Windows.Forms.RadioButton radioButtonGenderBoth;
        private System.Windows.Forms.RadioButton radioButtonGenderFemale;
        private System.Windows.Forms.RadioButton radioButtonGenderMale;
    }
}
