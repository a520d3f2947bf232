namespace FENROVAN.WinLABS.WinForms.Forms.Tools.Import
{
    partial class LeagueImportPerson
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
            this.labelPrompt = new System.Windows.Forms.Label();
            this.groupBoxPerson = new System.Windows.Forms.GroupBox();
            this.labelGenderValue = new System.Windows.Forms.Label();
            this.labelGender = new System.Windows.Forms.Label();
            this.labelBirthdayValue = new System.Windows.Forms.Label();
            this.labelBirthday = new System.Windows.Forms.Label();
            this.labelAddressValue = new System.Windows.Forms.Label();
            this.labelAddress = new System.Windows.Forms.Label();
            this.labelNameValue = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.buttonSelectExisting = new System.Windows.Forms.Button();
            this.buttonAddNew = new System.Windows.Forms.Button();
            this.groupBoxPerson.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPrompt
            // 
            this.labelPrompt.Location = new System.Drawing.Point(12, 9);
            this.labelPrompt.Name = "labelPrompt";
            this.labelPrompt.Size = new System.Drawing.Size(380, 30);
            this.labelPrompt.TabIndex = 0;
            this.labelPrompt.Text = "No person in this association matches this person from the import file. Select the person it is, or add it as a new person.";
            // 
            // groupBoxPerson
            // 
            this.groupBoxPerson.Controls.Add(this.labelGenderValue);
            this.groupBoxPerson.Controls.Add(this.labelGender);
            this.groupBoxPerson.Controls.Add(this.labelBirthdayValue);
            this.groupBoxPerson.Controls.Add(this.labelBirthday);
            this.groupBoxPerson.Controls.Add(this.labelAddressValue);
            this.groupBoxPerson.Controls.Add(this.labelAddress);
            this.groupBoxPerson.Controls.Add(this.labelNameValue);
            this.groupBoxPerson.Controls.Add(this.labelName);
            this.groupBoxPerson.Location = new System.Drawing.Point(12, 45);
            this.groupBoxPerson.Name = "groupBoxPerson";
            this.groupBoxPerson.Size = new System.Drawing.Size(380, 140);
            this.groupBoxPerson.TabIndex = 1;
            this.groupBoxPerson.TabStop = false;
            this.groupBoxPerson.Text = "Person in the import file";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(10, 22);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(38, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name:";
            // 
            // labelNameValue
            // 
            this.labelNameValue.Location = new System.Drawing.Point(80, 22);
            this.labelNameValue.Name = "labelNameValue";
            this.labelNameValue.Size = new System.Drawing.Size(290, 13);
            this.labelNameValue.TabIndex = 1;
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.Location = new System.Drawing.Point(10, 42);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(48, 13);
            this.labelAddress.TabIndex = 2;
            this.labelAddress.Text = "Address:";
            // 
            // labelAddressValue
            // 
            this.labelAddressValue.Location = new System.Drawing.Point(80, 42);
            this.labelAddressValue.Name = "labelAddressValue";
            this.labelAddressValue.Size = new System.Drawing.Size(290, 45);
            this.labelAddressValue.TabIndex = 3;
            // 
            // labelBirthday
            // 
            this.labelBirthday.AutoSize = true;
            this.labelBirthday.Location = new System.Drawing.Point(10, 92);
            this.labelBirthday.Name = "labelBirthday";
            this.labelBirthday.Size = new System.Drawing.Size(48, 13);
            this.labelBirthday.TabIndex = 4;
            this.labelBirthday.Text = "Birthday:";
            // 
            // labelBirthdayValue
            // 
            this.labelBirthdayValue.Location = new System.Drawing.Point(80, 92);
            this.labelBirthdayValue.Name = "labelBirthdayValue";
            this.labelBirthdayValue.Size = new System.Drawing.Size(290, 13);
            this.labelBirthdayValue.TabIndex = 5;
            // 
            // labelGender
            // 
            this.labelGender.AutoSize = true;
            this.labelGender.Location = new System.Drawing.Point(10, 112);
            this.labelGender.Name = "labelGender";
            this.labelGender.Size = new System.Drawing.Size(45, 13);
            this.labelGender.TabIndex = 6;
            this.labelGender.Text = "Gender:";
            // 
            // labelGenderValue
            // 
            this.labelGenderValue.Location = new System.Drawing.Point(80, 112);
            this.labelGenderValue.Name = "labelGenderValue";
            this.labelGenderValue.Size = new System.Drawing.Size(290, 13);
            this.labelGenderValue.TabIndex = 7;
            // 
            // buttonSelectExisting
            // 
            this.buttonSelectExisting.Location = new System.Drawing.Point(136, 195);
            this.buttonSelectExisting.Name = "buttonSelectExisting";
            this.buttonSelectExisting.Size = new System.Drawing.Size(130, 23);
            this.buttonSelectExisting.TabIndex = 2;
            this.buttonSelectExisting.Text = "Select Existing Person";
            this.buttonSelectExisting.UseVisualStyleBackColor = true;
            this.buttonSelectExisting.Click += new System.EventHandler(this.buttonSelectExisting_Click);
            // 
            // buttonAddNew
            // 
            this.buttonAddNew.Location = new System.Drawing.Point(272, 195);
            this.buttonAddNew.Name = "buttonAddNew";
            this.buttonAddNew.Size = new System.Drawing.Size(120, 23);
            this.buttonAddNew.TabIndex = 3;
            this.buttonAddNew.Text = "Add as New Person";
            this.buttonAddNew.UseVisualStyleBackColor = true;
            this.buttonAddNew.Click += new System.EventHandler(this.buttonAddNew_Click);
            // 
            // LeagueImportPerson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 230);
            this.Controls.Add(this.buttonAddNew);
            this.Controls.Add(this.buttonSelectExisting);
            this.Controls.Add(this.groupBoxPerson);
            this.Controls.Add(this.labelPrompt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LeagueImportPerson";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import League - New Person";
            this.Title = "Import League - New Person";
            this.groupBoxPerson.ResumeLayout(false);
            this.groupBoxPerson.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelPrompt;
        private System.Windows.Forms.GroupBox groupBoxPerson;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelNameValue;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.Label labelAddressValue;
        private System.Windows.Forms.Label labelBirthday;
        private System.Windows.Forms.Label labelBirthdayValue;
        private System.Windows.Forms.Label labelGender;
        private System.Windows.Forms.Label labelGenderValue;
        private System.Windows.Forms.Button buttonSelectExisting;
        private System.Windows.Forms.Button buttonAddNew;
    }
}
