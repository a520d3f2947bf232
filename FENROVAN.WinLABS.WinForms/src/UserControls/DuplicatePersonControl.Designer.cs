namespace FENROVAN.WinLABS.WinForms.UserControls
{
    partial class DuplicatePersonControl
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
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.groupBoxPerson = new System.Windows.Forms.GroupBox();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxLastName = new System.Windows.Forms.TextBox();
            this.textBoxFirstName = new System.Windows.Forms.TextBox();
            this.textBoxInitial = new System.Windows.Forms.TextBox();
            this.textBoxLineage = new System.Windows.Forms.TextBox();
            this.labelNationalId = new System.Windows.Forms.Label();
            this.textBoxNationalId = new System.Windows.Forms.TextBox();
            this.labelSsn = new System.Windows.Forms.Label();
            this.textBoxSsn = new System.Windows.Forms.TextBox();
            this.labelBirthDay = new System.Windows.Forms.Label();
            this.textBoxBirthDay = new System.Windows.Forms.TextBox();
            this.labelGender = new System.Windows.Forms.Label();
            this.textBoxGender = new System.Windows.Forms.TextBox();
            this.labelMembership = new System.Windows.Forms.Label();
            this.textBoxMembership = new System.Windows.Forms.TextBox();
            this.groupBoxContact = new System.Windows.Forms.GroupBox();
            this.labelAddress = new System.Windows.Forms.Label();
            this.textBoxAddress1 = new System.Windows.Forms.TextBox();
            this.textBoxAddress2 = new System.Windows.Forms.TextBox();
            this.labelCity = new System.Windows.Forms.Label();
            this.textBoxCity = new System.Windows.Forms.TextBox();
            this.labelState = new System.Windows.Forms.Label();
            this.textBoxState = new System.Windows.Forms.TextBox();
            this.labelZip = new System.Windows.Forms.Label();
            this.textBoxZip = new System.Windows.Forms.TextBox();
            this.labelCountry = new System.Windows.Forms.Label();
            this.textBoxCountry = new System.Windows.Forms.TextBox();
            this.labelEveningPhone = new System.Windows.Forms.Label();
            this.textBoxEveningPhone = new System.Windows.Forms.TextBox();
            this.labelDayPhone = new System.Windows.Forms.Label();
            this.textBoxDayPhone = new System.Windows.Forms.TextBox();
            this.labelEmail = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.groupBoxPerson.SuspendLayout();
            this.groupBoxContact.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxPerson
            // 
            this.groupBoxPerson.Controls.Add(this.labelName);
            this.groupBoxPerson.Controls.Add(this.textBoxLastName);
            this.groupBoxPerson.Controls.Add(this.textBoxFirstName);
            this.groupBoxPerson.Controls.Add(this.textBoxInitial);
            this.groupBoxPerson.Controls.Add(this.textBoxLineage);
            this.groupBoxPerson.Controls.Add(this.labelNationalId);
            this.groupBoxPerson.Controls.Add(this.textBoxNationalId);
            this.groupBoxPerson.Controls.Add(this.labelSsn);
            this.groupBoxPerson.Controls.Add(this.textBoxSsn);
            this.groupBoxPerson.Controls.Add(this.labelBirthDay);
            this.groupBoxPerson.Controls.Add(this.textBoxBirthDay);
            this.groupBoxPerson.Controls.Add(this.labelGender);
            this.groupBoxPerson.Controls.Add(this.textBoxGender);
            this.groupBoxPerson.Controls.Add(this.labelMembership);
            this.groupBoxPerson.Controls.Add(this.textBoxMembership);
            this.groupBoxPerson.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxPerson.Location = new System.Drawing.Point(0, 0);
            this.groupBoxPerson.Name = "groupBoxPerson";
            this.groupBoxPerson.Size = new System.Drawing.Size(471, 122);
            this.groupBoxPerson.TabIndex = 0;
            this.groupBoxPerson.TabStop = false;
            this.groupBoxPerson.Text = "";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(6, 17);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(32, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name:";
            // 
            // textBoxLastName
            // 
            this.textBoxLastName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "LastName", true));
            this.textBoxLastName.Location = new System.Drawing.Point(76, 14);
            this.textBoxLastName.Name = "textBoxLastName";
            this.textBoxLastName.Size = new System.Drawing.Size(110, 20);
            this.textBoxLastName.TabIndex = 1;
            this.textBoxLastName.ReadOnly = true;
            // 
            // textBoxFirstName
            // 
            this.textBoxFirstName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "FirstName", true));
            this.textBoxFirstName.Location = new System.Drawing.Point(190, 14);
            this.textBoxFirstName.Name = "textBoxFirstName";
            this.textBoxFirstName.Size = new System.Drawing.Size(90, 20);
            this.textBoxFirstName.TabIndex = 2;
            this.textBoxFirstName.ReadOnly = true;
            // 
            // textBoxInitial
            // 
            this.textBoxInitial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "InitialName", true));
            this.textBoxInitial.Location = new System.Drawing.Point(284, 14);
            this.textBoxInitial.Name = "textBoxInitial";
            this.textBoxInitial.Size = new System.Drawing.Size(24, 20);
            this.textBoxInitial.TabIndex = 3;
            this.textBoxInitial.ReadOnly = true;
            // 
            // textBoxLineage
            // 
            this.textBoxLineage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "NamePrefix", true));
            this.textBoxLineage.Location = new System.Drawing.Point(312, 14);
            this.textBoxLineage.Name = "textBoxLineage";
            this.textBoxLineage.Size = new System.Drawing.Size(40, 20);
            this.textBoxLineage.TabIndex = 4;
            this.textBoxLineage.ReadOnly = true;
            // 
            // labelNationalId
            // 
            this.labelNationalId.AutoSize = true;
            this.labelNationalId.Location = new System.Drawing.Point(6, 41);
            this.labelNationalId.Name = "labelNationalId";
            this.labelNationalId.Size = new System.Drawing.Size(74, 13);
            this.labelNationalId.TabIndex = 5;
            this.labelNationalId.Text = "National Id:";
            // 
            // textBoxNationalId
            // 
            this.textBoxNationalId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "NationalId", true));
            this.textBoxNationalId.Location = new System.Drawing.Point(76, 38);
            this.textBoxNationalId.Name = "textBoxNationalId";
            this.textBoxNationalId.Size = new System.Drawing.Size(90, 20);
            this.textBoxNationalId.TabIndex = 6;
            this.textBoxNationalId.ReadOnly = true;
            // 
            // labelSsn
            // 
            this.labelSsn.AutoSize = true;
            this.labelSsn.Location = new System.Drawing.Point(180, 41);
            this.labelSsn.Name = "labelSsn";
            this.labelSsn.Size = new System.Drawing.Size(26, 13);
            this.labelSsn.TabIndex = 7;
            this.labelSsn.Text = "SSN:";
            // 
            // textBoxSsn
            // 
            this.textBoxSsn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Ssn", true));
            this.textBoxSsn.Location = new System.Drawing.Point(215, 38);
            this.textBoxSsn.Name = "textBoxSsn";
            this.textBoxSsn.Size = new System.Drawing.Size(90, 20);
            this.textBoxSsn.TabIndex = 8;
            this.textBoxSsn.ReadOnly = true;
            // 
            // labelBirthDay
            // 
            this.labelBirthDay.AutoSize = true;
            this.labelBirthDay.Location = new System.Drawing.Point(6, 65);
            this.labelBirthDay.Name = "labelBirthDay";
            this.labelBirthDay.Size = new System.Drawing.Size(68, 13);
            this.labelBirthDay.TabIndex = 9;
            this.labelBirthDay.Text = "Birth date:";
            // 
            // textBoxBirthDay
            // 
            this.textBoxBirthDay.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "BirthDay", true));
            this.textBoxBirthDay.Location = new System.Drawing.Point(76, 62);
            this.textBoxBirthDay.Name = "textBoxBirthDay";
            this.textBoxBirthDay.Size = new System.Drawing.Size(90, 20);
            this.textBoxBirthDay.TabIndex = 10;
            this.textBoxBirthDay.ReadOnly = true;
            // 
            // labelGender
            // 
            this.labelGender.AutoSize = true;
            this.labelGender.Location = new System.Drawing.Point(180, 65);
            this.labelGender.Name = "labelGender";
            this.labelGender.Size = new System.Drawing.Size(44, 13);
            this.labelGender.TabIndex = 11;
            this.labelGender.Text = "Gender:";
            // 
            // textBoxGender
            // 
            this.textBoxGender.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Gender", true));
            this.textBoxGender.Location = new System.Drawing.Point(230, 62);
            this.textBoxGender.Name = "textBoxGender";
            this.textBoxGender.Size = new System.Drawing.Size(30, 20);
            this.textBoxGender.TabIndex = 12;
            this.textBoxGender.ReadOnly = true;
            // 
            // labelMembership
            // 
            this.labelMembership.AutoSize = true;
            this.labelMembership.Location = new System.Drawing.Point(6, 89);
            this.labelMembership.Name = "labelMembership";
            this.labelMembership.Size = new System.Drawing.Size(68, 13);
            this.labelMembership.TabIndex = 13;
            this.labelMembership.Text = "Membership:";
            // 
            // textBoxMembership
            // 
            this.textBoxMembership.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Membership", true));
            this.textBoxMembership.Location = new System.Drawing.Point(76, 86);
            this.textBoxMembership.Name = "textBoxMembership";
            this.textBoxMembership.Size = new System.Drawing.Size(200, 20);
            this.textBoxMembership.TabIndex = 14;
            this.textBoxMembership.ReadOnly = true;
            // 
            // groupBoxContact
            // 
            this.groupBoxContact.Controls.Add(this.labelAddress);
            this.groupBoxContact.Controls.Add(this.textBoxAddress1);
            this.groupBoxContact.Controls.Add(this.textBoxAddress2);
            this.groupBoxContact.Controls.Add(this.labelCity);
            this.groupBoxContact.Controls.Add(this.textBoxCity);
            this.groupBoxContact.Controls.Add(this.labelState);
            this.groupBoxContact.Controls.Add(this.textBoxState);
            this.groupBoxContact.Controls.Add(this.labelZip);
            this.groupBoxContact.Controls.Add(this.textBoxZip);
            this.groupBoxContact.Controls.Add(this.labelCountry);
            this.groupBoxContact.Controls.Add(this.textBoxCountry);
            this.groupBoxContact.Controls.Add(this.labelEveningPhone);
            this.groupBoxContact.Controls.Add(this.textBoxEveningPhone);
            this.groupBoxContact.Controls.Add(this.labelDayPhone);
            this.groupBoxContact.Controls.Add(this.textBoxDayPhone);
            this.groupBoxContact.Controls.Add(this.labelEmail);
            this.groupBoxContact.Controls.Add(this.textBoxEmail);
            this.groupBoxContact.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxContact.Location = new System.Drawing.Point(0, 128);
            this.groupBoxContact.Name = "groupBoxContact";
            this.groupBoxContact.Size = new System.Drawing.Size(471, 198);
            this.groupBoxContact.TabIndex = 1;
            this.groupBoxContact.TabStop = false;
            this.groupBoxContact.Text = "Contact";
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.Location = new System.Drawing.Point(6, 19);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(50, 13);
            this.labelAddress.TabIndex = 0;
            this.labelAddress.Text = "Address:";
            // 
            // textBoxAddress1
            // 
            this.textBoxAddress1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Address1", true));
            this.textBoxAddress1.Location = new System.Drawing.Point(76, 16);
            this.textBoxAddress1.Name = "textBoxAddress1";
            this.textBoxAddress1.Size = new System.Drawing.Size(300, 20);
            this.textBoxAddress1.TabIndex = 1;
            this.textBoxAddress1.ReadOnly = true;
            // 
            // textBoxAddress2
            // 
            this.textBoxAddress2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Address2", true));
            this.textBoxAddress2.Location = new System.Drawing.Point(76, 40);
            this.textBoxAddress2.Name = "textBoxAddress2";
            this.textBoxAddress2.Size = new System.Drawing.Size(300, 20);
            this.textBoxAddress2.TabIndex = 2;
            this.textBoxAddress2.ReadOnly = true;
            // 
            // labelCity
            // 
            this.labelCity.AutoSize = true;
            this.labelCity.Location = new System.Drawing.Point(6, 67);
            this.labelCity.Name = "labelCity";
            this.labelCity.Size = new System.Drawing.Size(32, 13);
            this.labelCity.TabIndex = 3;
            this.labelCity.Text = "City:";
            // 
            // textBoxCity
            // 
            this.textBoxCity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "City", true));
            this.textBoxCity.Location = new System.Drawing.Point(76, 64);
            this.textBoxCity.Name = "textBoxCity";
            this.textBoxCity.Size = new System.Drawing.Size(130, 20);
            this.textBoxCity.TabIndex = 4;
            this.textBoxCity.ReadOnly = true;
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Location = new System.Drawing.Point(212, 67);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(38, 13);
            this.labelState.TabIndex = 5;
            this.labelState.Text = "State:";
            // 
            // textBoxState
            // 
            this.textBoxState.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "State", true));
            this.textBoxState.Location = new System.Drawing.Point(250, 64);
            this.textBoxState.Name = "textBoxState";
            this.textBoxState.Size = new System.Drawing.Size(30, 20);
            this.textBoxState.TabIndex = 6;
            this.textBoxState.ReadOnly = true;
            // 
            // labelZip
            // 
            this.labelZip.AutoSize = true;
            this.labelZip.Location = new System.Drawing.Point(286, 67);
            this.labelZip.Name = "labelZip";
            this.labelZip.Size = new System.Drawing.Size(26, 13);
            this.labelZip.TabIndex = 7;
            this.labelZip.Text = "Zip:";
            // 
            // textBoxZip
            // 
            this.textBoxZip.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Zip", true));
            this.textBoxZip.Location = new System.Drawing.Point(312, 64);
            this.textBoxZip.Name = "textBoxZip";
            this.textBoxZip.Size = new System.Drawing.Size(64, 20);
            this.textBoxZip.TabIndex = 8;
            this.textBoxZip.ReadOnly = true;
            // 
            // labelCountry
            // 
            this.labelCountry.AutoSize = true;
            this.labelCountry.Location = new System.Drawing.Point(6, 91);
            this.labelCountry.Name = "labelCountry";
            this.labelCountry.Size = new System.Drawing.Size(50, 13);
            this.labelCountry.TabIndex = 9;
            this.labelCountry.Text = "Country:";
            // 
            // textBoxCountry
            // 
            this.textBoxCountry.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Country", true));
            this.textBoxCountry.Location = new System.Drawing.Point(76, 88);
            this.textBoxCountry.Name = "textBoxCountry";
            this.textBoxCountry.Size = new System.Drawing.Size(30, 20);
            this.textBoxCountry.TabIndex = 10;
            this.textBoxCountry.ReadOnly = true;
            // 
            // labelEveningPhone
            // 
            this.labelEveningPhone.AutoSize = true;
            this.labelEveningPhone.Location = new System.Drawing.Point(6, 115);
            this.labelEveningPhone.Name = "labelEveningPhone";
            this.labelEveningPhone.Size = new System.Drawing.Size(50, 13);
            this.labelEveningPhone.TabIndex = 11;
            this.labelEveningPhone.Text = "Evening:";
            // 
            // textBoxEveningPhone
            // 
            this.textBoxEveningPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EveningPhone", true));
            this.textBoxEveningPhone.Location = new System.Drawing.Point(76, 112);
            this.textBoxEveningPhone.Name = "textBoxEveningPhone";
            this.textBoxEveningPhone.Size = new System.Drawing.Size(100, 20);
            this.textBoxEveningPhone.TabIndex = 12;
            this.textBoxEveningPhone.ReadOnly = true;
            // 
            // labelDayPhone
            // 
            this.labelDayPhone.AutoSize = true;
            this.labelDayPhone.Location = new System.Drawing.Point(190, 115);
            this.labelDayPhone.Name = "labelDayPhone";
            this.labelDayPhone.Size = new System.Drawing.Size(26, 13);
            this.labelDayPhone.TabIndex = 13;
            this.labelDayPhone.Text = "Day:";
            // 
            // textBoxDayPhone
            // 
            this.textBoxDayPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "DayPhone", true));
            this.textBoxDayPhone.Location = new System.Drawing.Point(220, 112);
            this.textBoxDayPhone.Name = "textBoxDayPhone";
            this.textBoxDayPhone.Size = new System.Drawing.Size(100, 20);
            this.textBoxDayPhone.TabIndex = 14;
            this.textBoxDayPhone.ReadOnly = true;
            // 
            // labelEmail
            // 
            this.labelEmail.AutoSize = true;
            this.labelEmail.Location = new System.Drawing.Point(6, 139);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(44, 13);
            this.labelEmail.TabIndex = 15;
            this.labelEmail.Text = "E-mail:";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Email", true));
            this.textBoxEmail.Location = new System.Drawing.Point(76, 136);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(300, 20);
            this.textBoxEmail.TabIndex = 16;
            this.textBoxEmail.ReadOnly = true;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tools.DuplicatePersonViewModel);
            // 
            // DuplicatePersonControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxContact);
            this.Controls.Add(this.groupBoxPerson);
            this.Name = "DuplicatePersonControl";
            this.Size = new System.Drawing.Size(471, 330);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.groupBoxPerson.ResumeLayout(false);
            this.groupBoxPerson.PerformLayout();
            this.groupBoxContact.ResumeLayout(false);
            this.groupBoxContact.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.GroupBox groupBoxPerson;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxLastName;
        private System.Windows.Forms.TextBox textBoxFirstName;
        private System.Windows.Forms.TextBox textBoxInitial;
        private System.Windows.Forms.TextBox textBoxLineage;
        private System.Windows.Forms.Label labelNationalId;
        private System.Windows.Forms.TextBox textBoxNationalId;
        private System.Windows.Forms.Label labelSsn;
        private System.Windows.Forms.TextBox textBoxSsn;
        private System.Windows.Forms.Label labelBirthDay;
        private System.Windows.Forms.TextBox textBoxBirthDay;
        private System.Windows.Forms.Label labelGender;
        private System.Windows.Forms.TextBox textBoxGender;
        private System.Windows.Forms.Label labelMembership;
        private System.Windows.Forms.TextBox textBoxMembership;
        private System.Windows.Forms.GroupBox groupBoxContact;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox textBoxAddress1;
        private System.Windows.Forms.TextBox textBoxAddress2;
        private System.Windows.Forms.Label labelCity;
        private System.Windows.Forms.TextBox textBoxCity;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.TextBox textBoxState;
        private System.Windows.Forms.Label labelZip;
        private System.Windows.Forms.TextBox textBoxZip;
        private System.Windows.Forms.Label labelCountry;
        private System.Windows.Forms.TextBox textBoxCountry;
        private System.Windows.Forms.Label labelEveningPhone;
        private System.Windows.Forms.TextBox textBoxEveningPhone;
        private System.Windows.Forms.Label labelDayPhone;
        private System.Windows.Forms.TextBox textBoxDayPhone;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.TextBox textBoxEmail;
    }
}
