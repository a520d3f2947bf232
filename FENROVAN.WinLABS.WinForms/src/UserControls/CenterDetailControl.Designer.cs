namespace FENROVAN.WinLABS.WinForms.UserControls
{
    partial class CenterDetailControl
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
            this.statesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.countriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBoxCenter = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.checkBoxHidden = new System.Windows.Forms.CheckBox();
            this.labelCertificationNo = new System.Windows.Forms.Label();
            this.textBoxCertificationNo = new System.Windows.Forms.TextBox();
            this.labelYearBookAbbrev = new System.Windows.Forms.Label();
            this.textBoxYearBookAbbrev = new System.Windows.Forms.TextBox();
            this.labelAddress1 = new System.Windows.Forms.Label();
            this.textBoxAddress1 = new System.Windows.Forms.TextBox();
            this.textBoxAddress2 = new System.Windows.Forms.TextBox();
            this.labelZip = new System.Windows.Forms.Label();
            this.textBoxZip = new FENROVAN.WinLABS.WinForms.UserControls.ZipCodeTextBox();
            this.labelCity = new System.Windows.Forms.Label();
            this.textBoxCity = new System.Windows.Forms.TextBox();
            this.labelState = new System.Windows.Forms.Label();
            this.comboBoxState = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.labelCountry = new System.Windows.Forms.Label();
            this.comboBoxCountry = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.labelPhone = new System.Windows.Forms.Label();
            this.textBoxPhone = new System.Windows.Forms.TextBox();
            this.labelFax = new System.Windows.Forms.Label();
            this.textBoxFax = new System.Windows.Forms.TextBox();
            this.labelEmail = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.labelLanes = new System.Windows.Forms.Label();
            this.textBoxLanes = new System.Windows.Forms.TextBox();
            this.labelDateLastInspected = new System.Windows.Forms.Label();
            this.datePickerLastInspected = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.labelManager = new System.Windows.Forms.Label();
            this.textBoxManager = new System.Windows.Forms.TextBox();
            this.labelOwner = new System.Windows.Forms.Label();
            this.textBoxOwner = new System.Windows.Forms.TextBox();
            this.buttonSelectManager = new System.Windows.Forms.Button();
            this.buttonSelectOwner = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerLastInspected)).BeginInit();
            this.groupBoxCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCenter
            // 
            this.groupBoxCenter.Controls.Add(this.labelName);
            this.groupBoxCenter.Controls.Add(this.textBoxName);
            this.groupBoxCenter.Controls.Add(this.checkBoxHidden);
            this.groupBoxCenter.Controls.Add(this.labelCertificationNo);
            this.groupBoxCenter.Controls.Add(this.textBoxCertificationNo);
            this.groupBoxCenter.Controls.Add(this.labelYearBookAbbrev);
            this.groupBoxCenter.Controls.Add(this.textBoxYearBookAbbrev);
            this.groupBoxCenter.Controls.Add(this.labelAddress1);
            this.groupBoxCenter.Controls.Add(this.textBoxAddress1);
            this.groupBoxCenter.Controls.Add(this.textBoxAddress2);
            this.groupBoxCenter.Controls.Add(this.labelZip);
            this.groupBoxCenter.Controls.Add(this.textBoxZip);
            this.groupBoxCenter.Controls.Add(this.labelCity);
            this.groupBoxCenter.Controls.Add(this.textBoxCity);
            this.groupBoxCenter.Controls.Add(this.labelState);
            this.groupBoxCenter.Controls.Add(this.comboBoxState);
            this.groupBoxCenter.Controls.Add(this.labelCountry);
            this.groupBoxCenter.Controls.Add(this.comboBoxCountry);
            this.groupBoxCenter.Controls.Add(this.labelPhone);
            this.groupBoxCenter.Controls.Add(this.textBoxPhone);
            this.groupBoxCenter.Controls.Add(this.labelFax);
            this.groupBoxCenter.Controls.Add(this.textBoxFax);
            this.groupBoxCenter.Controls.Add(this.labelEmail);
            this.groupBoxCenter.Controls.Add(this.textBoxEmail);
            this.groupBoxCenter.Controls.Add(this.labelLanes);
            this.groupBoxCenter.Controls.Add(this.textBoxLanes);
            this.groupBoxCenter.Controls.Add(this.labelDateLastInspected);
            this.groupBoxCenter.Controls.Add(this.datePickerLastInspected);
            this.groupBoxCenter.Controls.Add(this.labelManager);
            this.groupBoxCenter.Controls.Add(this.textBoxManager);
            this.groupBoxCenter.Controls.Add(this.labelOwner);
            this.groupBoxCenter.Controls.Add(this.textBoxOwner);
            this.groupBoxCenter.Controls.Add(this.buttonSelectManager);
            this.groupBoxCenter.Controls.Add(this.buttonSelectOwner);
            this.groupBoxCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCenter.Location = new System.Drawing.Point(6, 6);
            this.groupBoxCenter.Name = "groupBoxCenter";
            this.groupBoxCenter.Size = new System.Drawing.Size(740, 420);
            this.groupBoxCenter.TabIndex = 0;
            this.groupBoxCenter.TabStop = false;
            this.groupBoxCenter.Text = "Center";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 25);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(32, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name:";
            // 
            // textBoxName
            // 
            this.textBoxName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Name", true));
            this.textBoxName.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "CanEditName", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.textBoxName.Location = new System.Drawing.Point(130, 22);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(300, 20);
            this.textBoxName.TabIndex = 1;
            this.textBoxName.MaxLength = 50;
            // 
            // checkBoxHidden
            // 
            this.checkBoxHidden.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "IsHidden", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxHidden.AutoSize = true;
            this.checkBoxHidden.Location = new System.Drawing.Point(450, 24);
            this.checkBoxHidden.Name = "checkBoxHidden";
            this.checkBoxHidden.TabIndex = 2;
            this.checkBoxHidden.Text = "Hidden";
            this.checkBoxHidden.UseVisualStyleBackColor = true;
            // 
            // labelCertificationNo
            // 
            this.labelCertificationNo.AutoSize = true;
            this.labelCertificationNo.Location = new System.Drawing.Point(12, 53);
            this.labelCertificationNo.Name = "labelCertificationNo";
            this.labelCertificationNo.Size = new System.Drawing.Size(98, 13);
            this.labelCertificationNo.TabIndex = 3;
            this.labelCertificationNo.Text = "Certification #:";
            // 
            // textBoxCertificationNo
            // 
            this.textBoxCertificationNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CertificationNo", true));
            this.textBoxCertificationNo.Location = new System.Drawing.Point(130, 50);
            this.textBoxCertificationNo.Name = "textBoxCertificationNo";
            this.textBoxCertificationNo.Size = new System.Drawing.Size(100, 20);
            this.textBoxCertificationNo.TabIndex = 4;
            // 
            // labelYearBookAbbrev
            // 
            this.labelYearBookAbbrev.AutoSize = true;
            this.labelYearBookAbbrev.Location = new System.Drawing.Point(250, 53);
            this.labelYearBookAbbrev.Name = "labelYearBookAbbrev";
            this.labelYearBookAbbrev.Size = new System.Drawing.Size(134, 13);
            this.labelYearBookAbbrev.TabIndex = 5;
            this.labelYearBookAbbrev.Text = "Yearbook abbreviation:";
            // 
            // textBoxYearBookAbbrev
            // 
            this.textBoxYearBookAbbrev.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "YearBookAbbrev", true));
            this.textBoxYearBookAbbrev.Location = new System.Drawing.Point(380, 50);
            this.textBoxYearBookAbbrev.Name = "textBoxYearBookAbbrev";
            this.textBoxYearBookAbbrev.Size = new System.Drawing.Size(50, 20);
            this.textBoxYearBookAbbrev.TabIndex = 6;
            this.textBoxYearBookAbbrev.MaxLength = 3;
            // 
            // labelAddress1
            // 
            this.labelAddress1.AutoSize = true;
            this.labelAddress1.Location = new System.Drawing.Point(12, 81);
            this.labelAddress1.Name = "labelAddress1";
            this.labelAddress1.Size = new System.Drawing.Size(50, 13);
            this.labelAddress1.TabIndex = 7;
            this.labelAddress1.Text = "Address:";
            // 
            // textBoxAddress1
            // 
            this.textBoxAddress1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Address1", true));
            this.textBoxAddress1.Location = new System.Drawing.Point(130, 78);
            this.textBoxAddress1.Name = "textBoxAddress1";
            this.textBoxAddress1.Size = new System.Drawing.Size(300, 20);
            this.textBoxAddress1.TabIndex = 8;
            this.textBoxAddress1.MaxLength = 30;
            // 
            // textBoxAddress2
            // 
            this.textBoxAddress2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Address2", true));
            this.textBoxAddress2.Location = new System.Drawing.Point(130, 104);
            this.textBoxAddress2.Name = "textBoxAddress2";
            this.textBoxAddress2.Size = new System.Drawing.Size(300, 20);
            this.textBoxAddress2.TabIndex = 9;
            this.textBoxAddress2.MaxLength = 30;
            // 
            // labelZip
            // 
            this.labelZip.AutoSize = true;
            this.labelZip.Location = new System.Drawing.Point(12, 133);
            this.labelZip.Name = "labelZip";
            this.labelZip.Size = new System.Drawing.Size(56, 13);
            this.labelZip.TabIndex = 10;
            this.labelZip.Text = "Zip code:";
            // 
            // textBoxZip
            // 
            this.textBoxZip.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ZipCode", true));
            this.textBoxZip.Location = new System.Drawing.Point(130, 130);
            this.textBoxZip.Name = "textBoxZip";
            this.textBoxZip.Size = new System.Drawing.Size(100, 20);
            this.textBoxZip.TabIndex = 11;
            this.textBoxZip.MaxLength = 10;
            // 
            // labelCity
            // 
            this.labelCity.AutoSize = true;
            this.labelCity.Location = new System.Drawing.Point(250, 133);
            this.labelCity.Name = "labelCity";
            this.labelCity.Size = new System.Drawing.Size(32, 13);
            this.labelCity.TabIndex = 12;
            this.labelCity.Text = "City:";
            // 
            // textBoxCity
            // 
            this.textBoxCity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "City", true));
            this.textBoxCity.Location = new System.Drawing.Point(290, 130);
            this.textBoxCity.Name = "textBoxCity";
            this.textBoxCity.Size = new System.Drawing.Size(140, 20);
            this.textBoxCity.TabIndex = 13;
            this.textBoxCity.MaxLength = 20;
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Location = new System.Drawing.Point(12, 161);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(38, 13);
            this.labelState.TabIndex = 14;
            this.labelState.Text = "State:";
            // 
            // comboBoxState
            // 
            this.comboBoxState.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "State", true));
            this.comboBoxState.DataSource = this.statesBindingSource;
            this.comboBoxState.DisplayMember = "Name";
            this.comboBoxState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxState.FormattingEnabled = true;
            this.comboBoxState.Location = new System.Drawing.Point(130, 158);
            this.comboBoxState.Name = "comboBoxState";
            this.comboBoxState.Size = new System.Drawing.Size(150, 21);
            this.comboBoxState.TabIndex = 15;
            this.comboBoxState.ValueMember = "Code";
            // 
            // labelCountry
            // 
            this.labelCountry.AutoSize = true;
            this.labelCountry.Location = new System.Drawing.Point(300, 161);
            this.labelCountry.Name = "labelCountry";
            this.labelCountry.Size = new System.Drawing.Size(50, 13);
            this.labelCountry.TabIndex = 16;
            this.labelCountry.Text = "Country:";
            // 
            // comboBoxCountry
            // 
            this.comboBoxCountry.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "Country", true));
            this.comboBoxCountry.DataSource = this.countriesBindingSource;
            this.comboBoxCountry.DisplayMember = "Name";
            this.comboBoxCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCountry.FormattingEnabled = true;
            this.comboBoxCountry.Location = new System.Drawing.Point(360, 158);
            this.comboBoxCountry.Name = "comboBoxCountry";
            this.comboBoxCountry.Size = new System.Drawing.Size(150, 21);
            this.comboBoxCountry.TabIndex = 17;
            this.comboBoxCountry.ValueMember = "Code";
            // 
            // labelPhone
            // 
            this.labelPhone.AutoSize = true;
            this.labelPhone.Location = new System.Drawing.Point(12, 189);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(38, 13);
            this.labelPhone.TabIndex = 18;
            this.labelPhone.Text = "Phone:";
            // 
            // textBoxPhone
            // 
            this.textBoxPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Phone", true));
            this.textBoxPhone.Location = new System.Drawing.Point(130, 186);
            this.textBoxPhone.Name = "textBoxPhone";
            this.textBoxPhone.Size = new System.Drawing.Size(120, 20);
            this.textBoxPhone.TabIndex = 19;
            this.textBoxPhone.MaxLength = 15;
            // 
            // labelFax
            // 
            this.labelFax.AutoSize = true;
            this.labelFax.Location = new System.Drawing.Point(270, 189);
            this.labelFax.Name = "labelFax";
            this.labelFax.Size = new System.Drawing.Size(26, 13);
            this.labelFax.TabIndex = 20;
            this.labelFax.Text = "Fax:";
            // 
            // textBoxFax
            // 
            this.textBoxFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Fax", true));
            this.textBoxFax.Location = new System.Drawing.Point(310, 186);
            this.textBoxFax.Name = "textBoxFax";
            this.textBoxFax.Size = new System.Drawing.Size(120, 20);
            this.textBoxFax.TabIndex = 21;
            this.textBoxFax.MaxLength = 15;
            // 
            // labelEmail
            // 
            this.labelEmail.AutoSize = true;
            this.labelEmail.Location = new System.Drawing.Point(12, 217);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(44, 13);
            this.labelEmail.TabIndex = 22;
            this.labelEmail.Text = "E-mail:";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EmailAddress", true));
            this.textBoxEmail.Location = new System.Drawing.Point(130, 214);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(300, 20);
            this.textBoxEmail.TabIndex = 23;
            this.textBoxEmail.MaxLength = 50;
            // 
            // labelLanes
            // 
            this.labelLanes.AutoSize = true;
            this.labelLanes.Location = new System.Drawing.Point(12, 245);
            this.labelLanes.Name = "labelLanes";
            this.labelLanes.Size = new System.Drawing.Size(38, 13);
            this.labelLanes.TabIndex = 24;
            this.labelLanes.Text = "Lanes:";
            // 
            // textBoxLanes
            // 
            this.textBoxLanes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Lanes", true));
            this.textBoxLanes.Location = new System.Drawing.Point(130, 242);
            this.textBoxLanes.Name = "textBoxLanes";
            this.textBoxLanes.Size = new System.Drawing.Size(60, 20);
            this.textBoxLanes.TabIndex = 25;
            // 
            // labelDateLastInspected
            // 
            this.labelDateLastInspected.AutoSize = true;
            this.labelDateLastInspected.Location = new System.Drawing.Point(250, 245);
            this.labelDateLastInspected.Name = "labelDateLastInspected";
            this.labelDateLastInspected.Size = new System.Drawing.Size(92, 13);
            this.labelDateLastInspected.TabIndex = 26;
            this.labelDateLastInspected.Text = "Last inspected:";
            // 
            // datePickerLastInspected
            // 
            this.datePickerLastInspected.AllowNull = true;
            this.datePickerLastInspected.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "DateLastInspected", true));
            this.datePickerLastInspected.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePickerLastInspected.Location = new System.Drawing.Point(340, 242);
            this.datePickerLastInspected.Name = "datePickerLastInspected";
            this.datePickerLastInspected.Size = new System.Drawing.Size(104, 20);
            this.datePickerLastInspected.TabIndex = 27;
            // 
            // labelManager
            // 
            this.labelManager.AutoSize = true;
            this.labelManager.Location = new System.Drawing.Point(12, 273);
            this.labelManager.Name = "labelManager";
            this.labelManager.Size = new System.Drawing.Size(50, 13);
            this.labelManager.TabIndex = 28;
            this.labelManager.Text = "Manager:";
            // 
            // textBoxManager
            // 
            this.textBoxManager.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ManagerName", true));
            this.textBoxManager.ReadOnly = true;
            this.textBoxManager.Location = new System.Drawing.Point(130, 270);
            this.textBoxManager.Name = "textBoxManager";
            this.textBoxManager.Size = new System.Drawing.Size(300, 20);
            this.textBoxManager.TabIndex = 29;
            // 
            // labelOwner
            // 
            this.labelOwner.AutoSize = true;
            this.labelOwner.Location = new System.Drawing.Point(12, 301);
            this.labelOwner.Name = "labelOwner";
            this.labelOwner.Size = new System.Drawing.Size(38, 13);
            this.labelOwner.TabIndex = 30;
            this.labelOwner.Text = "Owner:";
            // 
            // textBoxOwner
            // 
            this.textBoxOwner.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "OwnerName", true));
            this.textBoxOwner.ReadOnly = true;
            this.textBoxOwner.Location = new System.Drawing.Point(130, 298);
            this.textBoxOwner.Name = "textBoxOwner";
            this.textBoxOwner.Size = new System.Drawing.Size(300, 20);
            this.textBoxOwner.TabIndex = 31;
            // 
            // buttonSelectManager
            // 
            this.buttonSelectManager.Location = new System.Drawing.Point(436, 268);
            this.buttonSelectManager.Name = "buttonSelectManager";
            this.buttonSelectManager.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectManager.TabIndex = 32;
            this.buttonSelectManager.Text = "Select...";
            this.buttonSelectManager.UseVisualStyleBackColor = true;
            this.buttonSelectManager.Click += new System.EventHandler(this.buttonSelectManager_Click);
            // 
            // buttonSelectOwner
            // 
            this.buttonSelectOwner.Location = new System.Drawing.Point(436, 296);
            this.buttonSelectOwner.Name = "buttonSelectOwner";
            this.buttonSelectOwner.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectOwner.TabIndex = 33;
            this.buttonSelectOwner.Text = "Select...";
            this.buttonSelectOwner.UseVisualStyleBackColor = true;
            this.buttonSelectOwner.Click += new System.EventHandler(this.buttonSelectOwner_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(671, 436);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.CenterDetailViewModel);
            // 
            // statesBindingSource
            // 
            this.statesBindingSource.DataMember = "States";
            this.statesBindingSource.DataSource = this.bindingSource1;
            // 
            // countriesBindingSource
            // 
            this.countriesBindingSource.DataMember = "Countries";
            this.countriesBindingSource.DataSource = this.bindingSource1;
            // 
            // CenterDetailControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.groupBoxCenter);
            this.Name = "CenterDetailControl";
            this.Size = new System.Drawing.Size(764, 492);
            this.Load += new System.EventHandler(this.CenterDetailControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerLastInspected)).EndInit();
            this.groupBoxCenter.ResumeLayout(false);
            this.groupBoxCenter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource statesBindingSource;
        private System.Windows.Forms.BindingSource countriesBindingSource;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox groupBoxCenter;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.CheckBox checkBoxHidden;
        private System.Windows.Forms.Label labelCertificationNo;
        private System.Windows.Forms.TextBox textBoxCertificationNo;
        private System.Windows.Forms.Label labelYearBookAbbrev;
        private System.Windows.Forms.TextBox textBoxYearBookAbbrev;
        private System.Windows.Forms.Label labelAddress1;
        private System.Windows.Forms.TextBox textBoxAddress1;
        private System.Windows.Forms.TextBox textBoxAddress2;
        private System.Windows.Forms.Label labelZip;
        private FENROVAN.WinLABS.WinForms.UserControls.ZipCodeTextBox textBoxZip;
        private System.Windows.Forms.Label labelCity;
        private System.Windows.Forms.TextBox textBoxCity;
        private System.Windows.Forms.Label labelState;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox comboBoxState;
        private System.Windows.Forms.Label labelCountry;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox comboBoxCountry;
        private System.Windows.Forms.Label labelPhone;
        private System.Windows.Forms.TextBox textBoxPhone;
        private System.Windows.Forms.Label labelFax;
        private System.Windows.Forms.TextBox textBoxFax;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.Label labelLanes;
        private System.Windows.Forms.TextBox textBoxLanes;
        private System.Windows.Forms.Label labelDateLastInspected;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax datePickerLastInspected;
        private System.Windows.Forms.Label labelManager;
        private System.Windows.Forms.TextBox textBoxManager;
        private System.Windows.Forms.Label labelOwner;
        private System.Windows.Forms.TextBox textBoxOwner;
        private System.Windows.Forms.Button buttonSelectManager;
        private System.Windows.Forms.Button buttonSelectOwner;
        private System.Windows.Forms.Button buttonSave;
    }
}
