namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    partial class AssociationOfficialReportFilterControl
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
            this.labelRole = new System.Windows.Forms.Label();
            this.comboBoxRole = new System.Windows.Forms.ComboBox();
            this.labelAffiliation = new System.Windows.Forms.Label();
            this.comboBoxAffiliation = new System.Windows.Forms.ComboBox();
            this.checkBoxCurrentOfficialsOnly = new System.Windows.Forms.CheckBox();
            this.checkBoxExcludeDelegates = new System.Windows.Forms.CheckBox();
            this.checkBoxExcludeLifeMembers = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // labelRole
            // 
            this.labelRole.AutoSize = true;
            this.labelRole.Location = new System.Drawing.Point(3, 11);
            this.labelRole.Name = "labelRole";
            this.labelRole.Size = new System.Drawing.Size(32, 13);
            this.labelRole.TabIndex = 0;
            this.labelRole.Text = "Role:";
            // 
            // comboBoxRole
            // 
            this.comboBoxRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRole.FormattingEnabled = true;
            this.comboBoxRole.Location = new System.Drawing.Point(76, 8);
            this.comboBoxRole.Name = "comboBoxRole";
            this.comboBoxRole.Size = new System.Drawing.Size(256, 21);
            this.comboBoxRole.TabIndex = 1;
            // 
            // labelAffiliation
            // 
            this.labelAffiliation.AutoSize = true;
            this.labelAffiliation.Location = new System.Drawing.Point(3, 38);
            this.labelAffiliation.Name = "labelAffiliation";
            this.labelAffiliation.Size = new System.Drawing.Size(52, 13);
            this.labelAffiliation.TabIndex = 2;
            this.labelAffiliation.Text = "Affiliation:";
            // 
            // comboBoxAffiliation
            // 
            this.comboBoxAffiliation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAffiliation.FormattingEnabled = true;
            this.comboBoxAffiliation.Location = new System.Drawing.Point(76, 35);
            this.comboBoxAffiliation.Name = "comboBoxAffiliation";
            this.comboBoxAffiliation.Size = new System.Drawing.Size(256, 21);
            this.comboBoxAffiliation.TabIndex = 3;
            // 
            // checkBoxCurrentOfficialsOnly
            // 
            this.checkBoxCurrentOfficialsOnly.AutoSize = true;
            this.checkBoxCurrentOfficialsOnly.Location = new System.Drawing.Point(76, 64);
            this.checkBoxCurrentOfficialsOnly.Name = "checkBoxCurrentOfficialsOnly";
            this.checkBoxCurrentOfficialsOnly.Size = new System.Drawing.Size(125, 17);
            this.checkBoxCurrentOfficialsOnly.TabIndex = 4;
            this.checkBoxCurrentOfficialsOnly.Text = "Current officials only";
            this.checkBoxCurrentOfficialsOnly.UseVisualStyleBackColor = true;
            // 
            // checkBoxExcludeDelegates
            // 
            this.checkBoxExcludeDelegates.AutoSize = true;
            this.checkBoxExcludeDelegates.Location = new System.Drawing.Point(76, 87);
            this.checkBoxExcludeDelegates.Name = "checkBoxExcludeDelegates";
            this.checkBoxExcludeDelegates.Size = new System.Drawing.Size(112, 17);
            this.checkBoxExcludeDelegates.TabIndex = 5;
            this.checkBoxExcludeDelegates.Text = "Exclude delegates";
            this.checkBoxExcludeDelegates.UseVisualStyleBackColor = true;
            // 
            // checkBoxExcludeLifeMembers
            // 
            this.checkBoxExcludeLifeMembers.AutoSize = true;
            this.checkBoxExcludeLifeMembers.Location = new System.Drawing.Point(76, 110);
            this.checkBoxExcludeLifeMembers.Name = "checkBoxExcludeLifeMembers";
            this.checkBoxExcludeLifeMembers.Size = new System.Drawing.Size(124, 17);
            this.checkBoxExcludeLifeMembers.TabIndex = 6;
            this.checkBoxExcludeLifeMembers.Text = "Exclude life members";
            this.checkBoxExcludeLifeMembers.UseVisualStyleBackColor = true;
            // 
            // AssociationOfficialReportFilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelRole);
            this.Controls.Add(this.comboBoxRole);
            this.Controls.Add(this.labelAffiliation);
            this.Controls.Add(this.comboBoxAffiliation);
            this.Controls.Add(this.checkBoxCurrentOfficialsOnly);
            this.Controls.Add(this.checkBoxExcludeDelegates);
            this.Controls.Add(this.checkBoxExcludeLifeMembers);
            this.Name = "AssociationOfficialReportFilterControl";
            this.Size = new System.Drawing.Size(354, 136);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelRole;
        private System.Windows.Forms.ComboBox comboBoxRole;
        private System.Windows.Forms.Label labelAffiliation;
        private System.Windows.Forms.ComboBox comboBoxAffiliation;
        private System.Windows.Forms.CheckBox checkBoxCurrentOfficialsOnly;
        private System.Windows.Forms.CheckBox checkBoxExcludeDelegates;
        private System.Windows.Forms.CheckBox checkBoxExcludeLifeMembers;
    }
}
