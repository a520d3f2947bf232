using FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    partial class PersonDetailControl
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
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelDeceasedDate = new System.Windows.Forms.Label();
            this.comboBoxType = new FENROVANComboBox();
            this.suspensionTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelType = new System.Windows.Forms.Label();
            this.labelSuspensionDate = new System.Windows.Forms.Label();
            this.cboGender = new FENROVANComboBox();
            this.gendersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkBoxExcludeFromEmail = new System.Windows.Forms.CheckBox();
            this.checkBoxExcludeFromThirdPartyMail = new System.Windows.Forms.CheckBox();
            this.labelGender = new System.Windows.Forms.Label();
            this.labelBirthdate = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.labelEmail = new System.Windows.Forms.Label();
            this.groupBoxTop = new System.Windows.Forms.GroupBox();
            this.StateTextbox = new FENROVAN.WinLABS.WinForms.UserControls.ZipCodeTextBox();
            this.btnMail = new System.Windows.Forms.Button();
            this.dtpBirthdate = new DatePickerMax();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonSelectPerson = new System.Windows.Forms.Button();
            this.buttonSearchZip = new System.Windows.Forms.Button();
            this.cboCountry = new FENROVANComboBox();
            this.countriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cboStates = new FENROVANComboBox();
            this.statesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textBoxSecondaryPhone = new PhoneNumberTextBox();
            this.labelSecondary = new System.Windows.Forms.Label();
            this.textBoxPrimaryPhone = new PhoneNumberTextBox();
            this.labelPrimary = new System.Windows.Forms.Label();
            this.labelCountry = new System.Windows.Forms.Label();
            this.labelState = new System.Windows.Forms.Label();
            this.textBoxCity = new System.Windows.Forms.TextBox();
            this.labelCity = new System.Windows.Forms.Label();
            this.textBoxZip = new ZipCodeTextBox();
            this.labelZip = new System.Windows.Forms.Label();
            this.textBoxAddress2 = new System.Windows.Forms.TextBox();
            this.labelAddress2 = new System.Windows.Forms.Label();
            this.textBoxAddress1 = new System.Windows.Forms.TextBox();
            this.labelAddress1 = new System.Windows.Forms.Label();
            this.textBoxJrSr = new System.Windows.Forms.TextBox();
            this.labelJrSr = new System.Windows.Forms.Label();
            this.textBoxInitial = new System.Windows.Forms.TextBox();
            this.labelInitial = new System.Windows.Forms.Label();
            this.textBoxFirstName = new System.Windows.Forms.TextBox();
            this.labelFirstName = new System.Windows.Forms.Label();
            this.textBoxLastName = new System.Windows.Forms.TextBox();
            this.labelLastName = new System.Windows.Forms.Label();
            this.textBoxSocSecNo = new System.Windows.Forms.TextBox();
            this.textBoxNationalId = new FENROVANNatIdTextbox();
            this.labelNationalId = new System.Windows.Forms.Label();
            this.groupDeceasedSuspension = new System.Windows.Forms.Panel();
            this.dtpDeceased = new DatePickerMax();
            this.dtpSuspended = new DatePickerMax();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.suspensionTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gendersBindingSource)).BeginInit();
            this.groupBoxTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBirthdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statesBindingSource)).BeginInit();
            this.groupDeceasedSuspension.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeceased)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSuspended)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.PersonDetailViewModel);
            // 
            // labelDeceasedDate
            // 
            this.labelDeceasedDate.AutoSize = true;
            this.labelDeceasedDate.Location = new System.Drawing.Point(9, 33);
            this.labelDeceasedDate.Name = "labelDeceasedDate";
            this.labelDeceasedDate.Size = new System.Drawing.Size(83, 13);
            this.labelDeceasedDate.TabIndex = 38;
            this.labelDeceasedDate.Text = "Deceased date:";
            // 
            // comboBoxType
            // 
            this.comboBoxType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "SuspensionType", true));
            this.comboBoxType.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Enabled", true));
            this.comboBoxType.DataSource = this.suspensionTypesBindingSource;
            this.comboBoxType.DisplayMember = "Name";
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.FormattingEnabled = true;
            this.comboBoxType.Location = new System.Drawing.Point(351, 10);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(121, 21);
            this.comboBoxType.TabIndex = 25;
            this.comboBoxType.ValueMember = "Code";
            this.comboBoxType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxType_KeyDown);
            // 
            // suspensionTypesBindingSource
            // 
            this.suspensionTypesBindingSource.DataMember = "SuspensionTypes";
            this.suspensionTypesBindingSource.DataSource = this.bindingSource1;
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(307, 13);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(34, 13);
            this.labelType.TabIndex = 36;
            this.labelType.Text = "Type:";
            // 
            // labelSuspensionDate
            // 
            this.labelSuspensionDate.AutoSize = true;
            this.labelSuspensionDate.Location = new System.Drawing.Point(9, 13);
            this.labelSuspensionDate.Name = "labelSuspensionDate";
            this.labelSuspensionDate.Size = new System.Drawing.Size(89, 13);
            this.labelSuspensionDate.TabIndex = 34;
            this.labelSuspensionDate.Text = "Suspension date:";
            // 
            // cboGender
            // 
            this.cboGender.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "Gender", true));
            this.cboGender.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Enabled", true));
            this.cboGender.DataSource = this.gendersBindingSource;
            this.cboGender.DisplayMember = "Name";
            this.cboGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGender.FormattingEnabled = true;
            this.cboGender.Location = new System.Drawing.Point(352, 229);
            this.cboGender.Name = "cboGender";
            this.cboGender.Size = new System.Drawing.Size(122, 21);
            this.cboGender.TabIndex = 18;
            this.cboGender.ValueMember = "Code";
            this.cboGender.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboGender_KeyDown);
            // 
            // gendersBindingSource
            // 
            this.gendersBindingSource.DataMember = "Genders";
            this.gendersBindingSource.DataSource = this.bindingSource1;
            // 
            // checkBoxExcludeFromEmail
            // 
            this.checkBoxExcludeFromEmail.AutoSize = true;
            this.checkBoxExcludeFromEmail.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "ExcludeFromEmail", true));
            this.checkBoxExcludeFromEmail.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Enabled", true));
            this.checkBoxExcludeFromEmail.Location = new System.Drawing.Point(101, 306);
            this.checkBoxExcludeFromEmail.Name = "checkBoxExcludeFromEmail";
            this.checkBoxExcludeFromEmail.Size = new System.Drawing.Size(114, 17);
            this.checkBoxExcludeFromEmail.TabIndex = 22;
            this.checkBoxExcludeFromEmail.Text = "Exclude from email";
            this.checkBoxExcludeFromEmail.UseVisualStyleBackColor = true;
            // 
            // checkBoxExcludeFromThirdPartyMail
            // 
            this.checkBoxExcludeFromThirdPartyMail.AutoSize = true;
            this.checkBoxExcludeFromThirdPartyMail.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "ExcludeFromMailings", true));
            this.checkBoxExcludeFromThirdPartyMail.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Enabled", true));
            this.checkBoxExcludeFromThirdPartyMail.Location = new System.Drawing.Point(101, 283);
            this.checkBoxExcludeFromThirdPartyMail.Name = "checkBoxExcludeFromThirdPartyMail";
            this.checkBoxExcludeFromThirdPartyMail.Size = new System.Drawing.Size(171, 17);
            this.checkBoxExcludeFromThirdPartyMail.TabIndex = 21;
            this.checkBoxExcludeFromThirdPartyMail.Text = "Exclude from 3rd party mailings";
            this.checkBoxExcludeFromThirdPartyMail.UseVisualStyleBackColor = true;
            // 
            // labelGender
            // 
            this.labelGender.AutoSize = true;
            this.labelGender.Location = new System.Drawing.Point(284, 233);
            this.labelGender.Name = "labelGender";
            this.labelGender.Size = new System.Drawing.Size(45, 13);
            this.labelGender.TabIndex = 30;
            this.labelGender.Text = "Gender:";
            // 
            // labelBirthdate
            // 
            this.labelBirthdate.AutoSize = true;
            this.labelBirthdate.Location = new System.Drawing.Point(6, 235);
            this.labelBirthdate.Name = "labelBirthdate";
            this.labelBirthdate.Size = new System.Drawing.Size(52, 13);
            this.labelBirthdate.TabIndex = 28;
            this.labelBirthdate.Text = "Birthdate:";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EmailAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxEmail.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Enabled", true));
            this.textBoxEmail.Location = new System.Drawing.Point(101, 257);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(340, 20);
            this.textBoxEmail.TabIndex = 19;
            // 
            // labelEmail
            // 
            this.labelEmail.AutoSize = true;
            this.labelEmail.Location = new System.Drawing.Point(6, 260);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(75, 13);
            this.labelEmail.TabIndex = 26;
            this.labelEmail.Text = "Email address:";
            // 
            // groupBoxTop
            // 
            this.groupBoxTop.Controls.Add(this.StateTextbox);
            this.groupBoxTop.Controls.Add(this.btnMail);
            this.groupBoxTop.Controls.Add(this.dtpBirthdate);
            this.groupBoxTop.Controls.Add(this.label1);
            this.groupBoxTop.Controls.Add(this.cboGender);
            this.groupBoxTop.Controls.Add(this.labelBirthdate);
            this.groupBoxTop.Controls.Add(this.buttonSelectPerson);
            this.groupBoxTop.Controls.Add(this.labelGender);
            this.groupBoxTop.Controls.Add(this.buttonSearchZip);
            this.groupBoxTop.Controls.Add(this.cboCountry);
            this.groupBoxTop.Controls.Add(this.cboStates);
            this.groupBoxTop.Controls.Add(this.textBoxSecondaryPhone);
            this.groupBoxTop.Controls.Add(this.labelSecondary);
            this.groupBoxTop.Controls.Add(this.checkBoxExcludeFromEmail);
            this.groupBoxTop.Controls.Add(this.textBoxPrimaryPhone);
            this.groupBoxTop.Controls.Add(this.checkBoxExcludeFromThirdPartyMail);
            this.groupBoxTop.Controls.Add(this.labelPrimary);
            this.groupBoxTop.Controls.Add(this.labelCountry);
            this.groupBoxTop.Controls.Add(this.labelState);
            this.groupBoxTop.Controls.Add(this.textBoxEmail);
            this.groupBoxTop.Controls.Add(this.textBoxCity);
            this.groupBoxTop.Controls.Add(this.labelEmail);
            this.groupBoxTop.Controls.Add(this.labelCity);
            this.groupBoxTop.Controls.Add(this.textBoxZip);
            this.groupBoxTop.Controls.Add(this.labelZip);
            this.groupBoxTop.Controls.Add(this.textBoxAddress2);
            this.groupBoxTop.Controls.Add(this.labelAddress2);
            this.groupBoxTop.Controls.Add(this.textBoxAddress1);
            this.groupBoxTop.Controls.Add(this.labelAddress1);
            this.groupBoxTop.Controls.Add(this.textBoxJrSr);
            this.groupBoxTop.Controls.Add(this.labelJrSr);
            this.groupBoxTop.Controls.Add(this.textBoxInitial);
            this.groupBoxTop.Controls.Add(this.labelInitial);
            this.groupBoxTop.Controls.Add(this.textBoxFirstName);
            this.groupBoxTop.Controls.Add(this.labelFirstName);
            this.groupBoxTop.Controls.Add(this.textBoxLastName);
            this.groupBoxTop.Controls.Add(this.labelLastName);
            this.groupBoxTop.Controls.Add(this.textBoxSocSecNo);
            this.groupBoxTop.Controls.Add(this.textBoxNationalId);
            this.groupBoxTop.Controls.Add(this.labelNationalId);
            this.groupBoxTop.Location = new System.Drawing.Point(3, 3);
            this.groupBoxTop.Name = "groupBoxTop";
            this.groupBoxTop.Size = new System.Drawing.Size(497, 327);
            this.groupBoxTop.TabIndex = 0;
            this.groupBoxTop.TabStop = false;
            // 
            // StateTextbox
            // 
            this.StateTextbox.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Enabled", true));
            this.StateTextbox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "State", true));
            this.StateTextbox.Location = new System.Drawing.Point(84, 199);
            this.StateTextbox.MaxLength = 2;
            this.StateTextbox.Name = "StateTextbox";
            this.StateTextbox.Size = new System.Drawing.Size(131, 20);
            this.StateTextbox.TabIndex = 31;
            // 
            // btnMail
            // 
            this.btnMail.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsEmailEnabled", true));
            this.btnMail.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Mail;
            this.btnMail.Location = new System.Drawing.Point(447, 256);
            this.btnMail.Name = "btnMail";
            this.btnMail.Size = new System.Drawing.Size(27, 21);
            this.btnMail.TabIndex = 20;
            this.btnMail.TabStop = false;
            this.btnMail.UseVisualStyleBackColor = true;
            this.btnMail.Click += new System.EventHandler(this.btnMail_Click);
            // 
            // dtpBirthdate
            // 
            this.dtpBirthdate.AllowNull = true;
            this.dtpBirthdate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "Birthdate", true));
            this.dtpBirthdate.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Enabled", true));
            this.dtpBirthdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBirthdate.Location = new System.Drawing.Point(103, 231);
            this.dtpBirthdate.Name = "dtpBirthdate";
            this.dtpBirthdate.Size = new System.Drawing.Size(140, 20);
            this.dtpBirthdate.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(239, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "Soc. Sec. No.:";
            // 
            // buttonSelectPerson
            // 
            this.buttonSelectPerson.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsChangeable", true));
            this.buttonSelectPerson.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Find;
            this.buttonSelectPerson.Location = new System.Drawing.Point(204, 14);
            this.buttonSelectPerson.Name = "buttonSelectPerson";
            this.buttonSelectPerson.Size = new System.Drawing.Size(27, 23);
            this.buttonSelectPerson.TabIndex = 2;
            this.buttonSelectPerson.UseVisualStyleBackColor = true;
            this.buttonSelectPerson.Click += new System.EventHandler(this.buttonSelectPerson_Click);
            // 
            // buttonSearchZip
            // 
            this.buttonSearchZip.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Enabled", true));
            this.buttonSearchZip.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Find;
            this.buttonSearchZip.Location = new System.Drawing.Point(241, 149);
            this.buttonSearchZip.Name = "buttonSearchZip";
            this.buttonSearchZip.Size = new System.Drawing.Size(27, 23);
            this.buttonSearchZip.TabIndex = 11;
            this.buttonSearchZip.UseVisualStyleBackColor = true;
            this.buttonSearchZip.Click += new System.EventHandler(this.buttonSearchZip_Click);
            // 
            // cboCountry
            // 
            this.cboCountry.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "Country", true));
            this.cboCountry.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Enabled", true));
            this.cboCountry.DataSource = this.countriesBindingSource;
            this.cboCountry.DisplayMember = "Name";
            this.cboCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCountry.FormattingEnabled = true;
            this.cboCountry.Location = new System.Drawing.Point(352, 176);
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.Size = new System.Drawing.Size(122, 21);
            this.cboCountry.TabIndex = 14;
            this.cboCountry.ValueMember = "Code";
            this.cboCountry.SelectedValueChanged += new System.EventHandler(this.cboCountry_SelectedValueChanged);
            this.cboCountry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboCountry_KeyDown);
            // 
            // countriesBindingSource
            // 
            this.countriesBindingSource.DataMember = "Countries";
            this.countriesBindingSource.DataSource = this.bindingSource1;
            // 
            // cboStates
            // 
            this.cboStates.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "State", true));
            this.cboStates.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Enabled", true));
            this.cboStates.DataSource = this.statesBindingSource;
            this.cboStates.DisplayMember = "Name";
            this.cboStates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStates.FormattingEnabled = true;
            this.cboStates.Location = new System.Drawing.Point(103, 179);
            this.cboStates.Name = "cboStates";
            this.cboStates.Size = new System.Drawing.Size(121, 21);
            this.cboStates.TabIndex = 13;
            this.cboStates.ValueMember = "Code";
            this.cboStates.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboStates_KeyDown);
            // 
            // statesBindingSource
            // 
            this.statesBindingSource.DataMember = "States";
            this.statesBindingSource.DataSource = this.bindingSource1;
            // 
            // textBoxSecondaryPhone
            // 
            this.textBoxSecondaryPhone.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Enabled", true));
            this.textBoxSecondaryPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "DaytimePhone", true));
            this.textBoxSecondaryPhone.Location = new System.Drawing.Point(352, 203);
            this.textBoxSecondaryPhone.Name = "textBoxSecondaryPhone";
            this.textBoxSecondaryPhone.Size = new System.Drawing.Size(122, 20);
            this.textBoxSecondaryPhone.TabIndex = 16;
            // 
            // labelSecondary
            // 
            this.labelSecondary.AutoSize = true;
            this.labelSecondary.Location = new System.Drawing.Point(284, 205);
            this.labelSecondary.Name = "labelSecondary";
            this.labelSecondary.Size = new System.Drawing.Size(61, 13);
            this.labelSecondary.TabIndex = 26;
            this.labelSecondary.Text = "Secondary:";
            // 
            // textBoxPrimaryPhone
            // 
            this.textBoxPrimaryPhone.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Enabled", true));
            this.textBoxPrimaryPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EveningPhone", true));
            this.textBoxPrimaryPhone.Location = new System.Drawing.Point(103, 203);
            this.textBoxPrimaryPhone.Name = "textBoxPrimaryPhone";
            this.textBoxPrimaryPhone.Size = new System.Drawing.Size(157, 20);
            this.textBoxPrimaryPhone.TabIndex = 15;
            // 
            // labelPrimary
            // 
            this.labelPrimary.AutoSize = true;
            this.labelPrimary.Location = new System.Drawing.Point(6, 207);
            this.labelPrimary.Name = "labelPrimary";
            this.labelPrimary.Size = new System.Drawing.Size(44, 13);
            this.labelPrimary.TabIndex = 24;
            this.labelPrimary.Text = "Primary:";
            // 
            // labelCountry
            // 
            this.labelCountry.AutoSize = true;
            this.labelCountry.Location = new System.Drawing.Point(284, 180);
            this.labelCountry.Name = "labelCountry";
            this.labelCountry.Size = new System.Drawing.Size(46, 13);
            this.labelCountry.TabIndex = 22;
            this.labelCountry.Text = "Country:";
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Location = new System.Drawing.Point(6, 182);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(35, 13);
            this.labelState.TabIndex = 20;
            this.labelState.Text = "State:";
            // 
            // textBoxCity
            // 
            this.textBoxCity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "City", true));
            this.textBoxCity.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Enabled", true));
            this.textBoxCity.Location = new System.Drawing.Point(352, 150);
            this.textBoxCity.Name = "textBoxCity";
            this.textBoxCity.Size = new System.Drawing.Size(122, 20);
            this.textBoxCity.TabIndex = 12;
            // 
            // labelCity
            // 
            this.labelCity.AutoSize = true;
            this.labelCity.Location = new System.Drawing.Point(284, 154);
            this.labelCity.Name = "labelCity";
            this.labelCity.Size = new System.Drawing.Size(27, 13);
            this.labelCity.TabIndex = 18;
            this.labelCity.Text = "City:";
            // 
            // textBoxZip
            // 
            this.textBoxZip.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Enabled", true));
            this.textBoxZip.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ZipCode", true));
            this.textBoxZip.Location = new System.Drawing.Point(103, 152);
            this.textBoxZip.Name = "textBoxZip";
            this.textBoxZip.Size = new System.Drawing.Size(131, 20);
            this.textBoxZip.TabIndex = 10;
            // 
            // labelZip
            // 
            this.labelZip.AutoSize = true;
            this.labelZip.Location = new System.Drawing.Point(6, 156);
            this.labelZip.Name = "labelZip";
            this.labelZip.Size = new System.Drawing.Size(86, 13);
            this.labelZip.TabIndex = 16;
            this.labelZip.Text = "Zip/Postal code:";
            // 
            // textBoxAddress2
            // 
            this.textBoxAddress2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Address2", true));
            this.textBoxAddress2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Enabled", true));
            this.textBoxAddress2.Location = new System.Drawing.Point(103, 124);
            this.textBoxAddress2.Name = "textBoxAddress2";
            this.textBoxAddress2.Size = new System.Drawing.Size(371, 20);
            this.textBoxAddress2.TabIndex = 9;
            this.textBoxAddress2.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxAddress2_Validating);
            // 
            // labelAddress2
            // 
            this.labelAddress2.AutoSize = true;
            this.labelAddress2.Location = new System.Drawing.Point(6, 128);
            this.labelAddress2.Name = "labelAddress2";
            this.labelAddress2.Size = new System.Drawing.Size(94, 13);
            this.labelAddress2.TabIndex = 14;
            this.labelAddress2.Text = "Address (2nd line):";
            // 
            // textBoxAddress1
            // 
            this.textBoxAddress1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Address1", true));
            this.textBoxAddress1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Enabled", true));
            this.textBoxAddress1.Location = new System.Drawing.Point(102, 96);
            this.textBoxAddress1.Name = "textBoxAddress1";
            this.textBoxAddress1.Size = new System.Drawing.Size(372, 20);
            this.textBoxAddress1.TabIndex = 8;
            this.textBoxAddress1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAddress1_KeyDown);
            this.textBoxAddress1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBoxAddress1_PreviewKeyDown);
            this.textBoxAddress1.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxAddress1_Validating);
            // 
            // labelAddress1
            // 
            this.labelAddress1.AutoSize = true;
            this.labelAddress1.Location = new System.Drawing.Point(6, 100);
            this.labelAddress1.Name = "labelAddress1";
            this.labelAddress1.Size = new System.Drawing.Size(90, 13);
            this.labelAddress1.TabIndex = 12;
            this.labelAddress1.Text = "Address (1st line):";
            // 
            // textBoxJrSr
            // 
            this.textBoxJrSr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Lineage", true));
            this.textBoxJrSr.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Enabled", true));
            this.textBoxJrSr.Location = new System.Drawing.Point(337, 70);
            this.textBoxJrSr.Name = "textBoxJrSr";
            this.textBoxJrSr.Size = new System.Drawing.Size(34, 20);
            this.textBoxJrSr.TabIndex = 7;
            // 
            // labelJrSr
            // 
            this.labelJrSr.AutoSize = true;
            this.labelJrSr.Location = new System.Drawing.Point(239, 73);
            this.labelJrSr.Name = "labelJrSr";
            this.labelJrSr.Size = new System.Drawing.Size(47, 13);
            this.labelJrSr.TabIndex = 10;
            this.labelJrSr.Text = "Jr/Sr/III:";
            // 
            // textBoxInitial
            // 
            this.textBoxInitial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxInitial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "MiddleInit", true));
            this.textBoxInitial.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Enabled", true));
            this.textBoxInitial.Location = new System.Drawing.Point(102, 70);
            this.textBoxInitial.Name = "textBoxInitial";
            this.textBoxInitial.Size = new System.Drawing.Size(34, 20);
            this.textBoxInitial.TabIndex = 6;
            // 
            // labelInitial
            // 
            this.labelInitial.AutoSize = true;
            this.labelInitial.Location = new System.Drawing.Point(6, 73);
            this.labelInitial.Name = "labelInitial";
            this.labelInitial.Size = new System.Drawing.Size(34, 13);
            this.labelInitial.TabIndex = 8;
            this.labelInitial.Text = "Initial:";
            // 
            // textBoxFirstName
            // 
            this.textBoxFirstName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "FirstName", true));
            this.textBoxFirstName.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Enabled", true));
            this.textBoxFirstName.Location = new System.Drawing.Point(337, 44);
            this.textBoxFirstName.Name = "textBoxFirstName";
            this.textBoxFirstName.Size = new System.Drawing.Size(137, 20);
            this.textBoxFirstName.TabIndex = 5;
            this.textBoxFirstName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFirstName_KeyDown);
            this.textBoxFirstName.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBoxFirstName_PreviewKeyDown);
            this.textBoxFirstName.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxFirstName_Validating);
            // 
            // labelFirstName
            // 
            this.labelFirstName.AutoSize = true;
            this.labelFirstName.Location = new System.Drawing.Point(239, 47);
            this.labelFirstName.Name = "labelFirstName";
            this.labelFirstName.Size = new System.Drawing.Size(58, 13);
            this.labelFirstName.TabIndex = 6;
            this.labelFirstName.Text = "First name:";
            // 
            // textBoxLastName
            // 
            this.textBoxLastName.AcceptsReturn = true;
            this.textBoxLastName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "LastName", true));
            this.textBoxLastName.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Enabled", true));
            this.textBoxLastName.Location = new System.Drawing.Point(102, 44);
            this.textBoxLastName.Name = "textBoxLastName";
            this.textBoxLastName.Size = new System.Drawing.Size(129, 20);
            this.textBoxLastName.TabIndex = 4;
            this.textBoxLastName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxLastName_KeyDown);
            this.textBoxLastName.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBoxLastName_PreviewKeyDown);
            this.textBoxLastName.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxLastName_Validating);
            // 
            // labelLastName
            // 
            this.labelLastName.AutoSize = true;
            this.labelLastName.Location = new System.Drawing.Point(6, 48);
            this.labelLastName.Name = "labelLastName";
            this.labelLastName.Size = new System.Drawing.Size(59, 13);
            this.labelLastName.TabIndex = 4;
            this.labelLastName.Text = "Last name:";
            // 
            // textBoxSocSecNo
            // 
            this.textBoxSocSecNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "SSN", true));
            this.textBoxSocSecNo.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Enabled", true));
            this.textBoxSocSecNo.Location = new System.Drawing.Point(337, 16);
            this.textBoxSocSecNo.Name = "textBoxSocSecNo";
            this.textBoxSocSecNo.PasswordChar = '*';
            this.textBoxSocSecNo.Size = new System.Drawing.Size(137, 20);
            this.textBoxSocSecNo.TabIndex = 999;
            this.textBoxSocSecNo.TabStop = false;
            // 
            // textBoxNationalId
            // 
            this.textBoxNationalId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "NationalId", true));
            this.textBoxNationalId.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Enabled", true));
            this.textBoxNationalId.Location = new System.Drawing.Point(102, 17);
            this.textBoxNationalId.Name = "textBoxNationalId";
            this.textBoxNationalId.Size = new System.Drawing.Size(96, 20);
            this.textBoxNationalId.TabIndex = 1;
            this.textBoxNationalId.TextChanged += new System.EventHandler(this.textBoxNationalId_TextChanged);
            this.textBoxNationalId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNationalId_KeyDown);
            this.textBoxNationalId.Leave += new System.EventHandler(this.textBoxNationalId_Leave);
            this.textBoxNationalId.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBoxNationalId_PreviewKeyDown);
            // 
            // labelNationalId
            // 
            this.labelNationalId.AutoSize = true;
            this.labelNationalId.Location = new System.Drawing.Point(6, 20);
            this.labelNationalId.Name = "labelNationalId";
            this.labelNationalId.Size = new System.Drawing.Size(61, 13);
            this.labelNationalId.TabIndex = 0;
            this.labelNationalId.Text = "National Id:";
            // 
            // groupDeceasedSuspension
            // 
            this.groupDeceasedSuspension.Controls.Add(this.dtpDeceased);
            this.groupDeceasedSuspension.Controls.Add(this.dtpSuspended);
            this.groupDeceasedSuspension.Controls.Add(this.labelDeceasedDate);
            this.groupDeceasedSuspension.Controls.Add(this.comboBoxType);
            this.groupDeceasedSuspension.Controls.Add(this.labelType);
            this.groupDeceasedSuspension.Controls.Add(this.labelSuspensionDate);
            this.groupDeceasedSuspension.Location = new System.Drawing.Point(3, 336);
            this.groupDeceasedSuspension.Name = "groupDeceasedSuspension";
            this.groupDeceasedSuspension.Size = new System.Drawing.Size(497, 56);
            this.groupDeceasedSuspension.TabIndex = 23;
            // 
            // dtpDeceased
            // 
            this.dtpDeceased.AllowNull = true;
            this.dtpDeceased.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Enabled", true));
            this.dtpDeceased.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "DeceasedDate", true));
            this.dtpDeceased.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDeceased.Location = new System.Drawing.Point(102, 33);
            this.dtpDeceased.Name = "dtpDeceased";
            this.dtpDeceased.Size = new System.Drawing.Size(140, 20);
            this.dtpDeceased.TabIndex = 26;
            // 
            // dtpSuspended
            // 
            this.dtpSuspended.AllowNull = true;
            this.dtpSuspended.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Enabled", true));
            this.dtpSuspended.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "SuspensionDate", true));
            this.dtpSuspended.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSuspended.Location = new System.Drawing.Point(102, 11);
            this.dtpSuspended.Name = "dtpSuspended";
            this.dtpSuspended.Size = new System.Drawing.Size(140, 20);
            this.dtpSuspended.TabIndex = 24;
            // 
            // PersonDetailControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupDeceasedSuspension);
            this.Controls.Add(this.groupBoxTop);
            this.Name = "PersonDetailControl";
            this.Size = new System.Drawing.Size(511, 404);
            this.Load += new System.EventHandler(this.PersonDetailControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.suspensionTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gendersBindingSource)).EndInit();
            this.groupBoxTop.ResumeLayout(false);
            this.groupBoxTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBirthdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statesBindingSource)).EndInit();
            this.groupDeceasedSuspension.ResumeLayout(false);
            this.groupDeceasedSuspension.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeceased)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSuspended)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FENROVANComboBox cboGender;
        private System.Windows.Forms.Label labelDeceasedDate;
        private FENROVANComboBox comboBoxType;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.Label labelSuspensionDate;
        private System.Windows.Forms.CheckBox checkBoxExcludeFromEmail;
        private System.Windows.Forms.CheckBox checkBoxExcludeFromThirdPartyMail;
        private System.Windows.Forms.Label labelGender;
        private System.Windows.Forms.Label labelBirthdate;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.GroupBox groupBoxTop;
        private System.Windows.Forms.Button buttonSearchZip;
        private FENROVANComboBox cboCountry;
        private FENROVANComboBox cboStates;
        private PhoneNumberTextBox textBoxSecondaryPhone;
        private System.Windows.Forms.Label labelSecondary;
        private PhoneNumberTextBox textBoxPrimaryPhone;
        private System.Windows.Forms.Label labelPrimary;
        private System.Windows.Forms.Label labelCountry;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.TextBox textBoxCity;
        private System.Windows.Forms.Label labelCity;
        private ZipCodeTextBox textBoxZip;
        private System.Windows.Forms.Label labelZip;
        private System.Windows.Forms.TextBox textBoxAddress2;
        private System.Windows.Forms.Label labelAddress2;
        public System.Windows.Forms.TextBox textBoxAddress1;
        private System.Windows.Forms.Label labelAddress1;
        private System.Windows.Forms.TextBox textBoxJrSr;
        private System.Windows.Forms.Label labelJrSr;
        private System.Windows.Forms.TextBox textBoxInitial;
        private System.Windows.Forms.Label labelInitial;
        public System.Windows.Forms.TextBox textBoxFirstName;
        private System.Windows.Forms.Label labelFirstName;
        public System.Windows.Forms.TextBox textBoxLastName;
        private System.Windows.Forms.Label labelLastName;
        private System.Windows.Forms.Label labelNationalId;
        public System.Windows.Forms.TextBox textBoxSocSecNo;
        public FENROVANNatIdTextbox textBoxNationalId;
        public System.Windows.Forms.Button buttonSelectPerson;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource gendersBindingSource;
        private System.Windows.Forms.BindingSource suspensionTypesBindingSource;
        private System.Windows.Forms.BindingSource countriesBindingSource;
        private System.Windows.Forms.BindingSource statesBindingSource;
        private System.Windows.Forms.Label label1;
        private DatePickerMax dtpBirthdate;
        private System.Windows.Forms.Panel groupDeceasedSuspension;
        private DatePickerMax dtpDeceased;
        private DatePickerMax dtpSuspended;
        private System.Windows.Forms.Button btnMail;
        private ZipCodeTextBox StateTextbox;
    }
}
