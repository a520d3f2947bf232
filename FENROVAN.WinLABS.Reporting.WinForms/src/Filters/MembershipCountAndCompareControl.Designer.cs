namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    partial class MembershipCountAndCompareControl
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
            this.lblWith = new System.Windows.Forms.Label();
            this.lblYearsToCompare = new System.Windows.Forms.Label();
            this.lblTypeMemToCount = new System.Windows.Forms.Label();
            this.cboMemberTypes = new System.Windows.Forms.ComboBox();
            this.chkIncludeYouthMembers = new System.Windows.Forms.CheckBox();
            this.comboBoxYearOne = new System.Windows.Forms.ComboBox();
            this.comboBoxYearTwo = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblWith
            //
            this.lblWith.AutoSize = true;
            this.lblWith.Location = new System.Drawing.Point(227, 38);
            this.lblWith.Margin = new System.Windows.Forms.Padding(3);
            this.lblWith.Name = "lblWith";
            this.lblWith.Size = new System.Drawing.Size(26, 13);
            this.lblWith.TabIndex = 69;
            this.lblWith.Text = "with";
            // 
            // lblYearsToCompare
            //
            this.lblYearsToCompare.AutoSize = true;
            this.lblYearsToCompare.Location = new System.Drawing.Point(3, 38);
            this.lblYearsToCompare.Margin = new System.Windows.Forms.Padding(3);
            this.lblYearsToCompare.Name = "lblYearsToCompare";
            this.lblYearsToCompare.Size = new System.Drawing.Size(90, 13);
            this.lblYearsToCompare.TabIndex = 68;
            this.lblYearsToCompare.Text = "Years to compare";
            // 
            // lblTypeMemToCount
            //
            this.lblTypeMemToCount.AutoSize = true;
            this.lblTypeMemToCount.Location = new System.Drawing.Point(3, 11);
            this.lblTypeMemToCount.Margin = new System.Windows.Forms.Padding(3);
            this.lblTypeMemToCount.Name = "lblTypeMemToCount";
            this.lblTypeMemToCount.Size = new System.Drawing.Size(130, 13);
            this.lblTypeMemToCount.TabIndex = 78;
            this.lblTypeMemToCount.Text = "Type of members to count";
            // 
            // cboMemberTypes
            //
            this.cboMemberTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMemberTypes.FormattingEnabled = true;
            this.cboMemberTypes.Location = new System.Drawing.Point(150, 8);
            this.cboMemberTypes.Name = "cboMemberTypes";
            this.cboMemberTypes.Size = new System.Drawing.Size(180, 21);
            this.cboMemberTypes.TabIndex = 79;
            // 
            // chkIncludeYouthMembers
            // 
            this.chkIncludeYouthMembers.AutoSize = true;
            this.chkIncludeYouthMembers.Location = new System.Drawing.Point(6, 62);
            this.chkIncludeYouthMembers.Name = "chkIncludeYouthMembers";
            this.chkIncludeYouthMembers.Size = new System.Drawing.Size(138, 17);
            this.chkIncludeYouthMembers.TabIndex = 83;
            this.chkIncludeYouthMembers.Text = "Include Youth Members";
            this.chkIncludeYouthMembers.UseVisualStyleBackColor = true;
            //
            // comboBoxYearOne
            //
            this.comboBoxYearOne.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxYearOne.FormattingEnabled = true;
            this.comboBoxYearOne.Location = new System.Drawing.Point(150, 35);
            this.comboBoxYearOne.Name = "comboBoxYearOne";
            this.comboBoxYearOne.Size = new System.Drawing.Size(71, 21);
            this.comboBoxYearOne.TabIndex = 84;
            this.comboBoxYearOne.Leave += new System.EventHandler(this.comboBoxYearOne_Leave);
            // 
            // comboBoxYearTwo
            // 
            this.comboBoxYearTwo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxYearTwo.FormattingEnabled = true;
            this.comboBoxYearTwo.Location = new System.Drawing.Point(259, 35);
            this.comboBoxYearTwo.Name = "comboBoxYearTwo";
            this.comboBoxYearTwo.Size = new System.Drawing.Size(71, 21);
            this.comboBoxYearTwo.TabIndex = 85;
            this.comboBoxYearTwo.Leave += new System.EventHandler(this.comboBoxYearTwo_Leave);
            // 
            // MembershipCountAndCompareControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxYearTwo);
            this.Controls.Add(this.comboBoxYearOne);
            this.Controls.Add(this.chkIncludeYouthMembers);
            this.Controls.Add(this.cboMemberTypes);
            this.Controls.Add(this.lblTypeMemToCount);
            this.Controls.Add(this.lblWith);
            this.Controls.Add(this.lblYearsToCompare);
            this.Name = "MembershipCountAndCompareControl";
            this.Size = new System.Drawing.Size(345, 90);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblWith;
        private System.Windows.Forms.Label lblYearsToCompare;
        private System.Windows.Forms.Label lblTypeMemToCount;
        private System.Windows.Forms.ComboBox cboMemberTypes;
        private System.Windows.Forms.CheckBox chkIncludeYouthMembers;

        private System.Windows.Forms.ComboBox comboBoxYearOne;
        private System.Windows.Forms.ComboBox comboBoxYearTwo;
        
    }
}
