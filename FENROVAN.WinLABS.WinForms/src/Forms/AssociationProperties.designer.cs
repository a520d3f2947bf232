namespace FENROVAN.WinLABS.WinForms.Forms
{
    partial class AssociationProperties
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.GroupBox groupBoxContact;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.TextBox textBoxAddress2;
        private System.Windows.Forms.TextBox textBoxAddress1;
        private System.Windows.Forms.TextBox textBoxCity;
        private System.Windows.Forms.GroupBox groupBoxAffiliations;
        private System.Windows.Forms.Button buttonSearchFENROVAN;
        private System.Windows.Forms.TextBox textBoxFENROVANAscnNbr;
        private System.Windows.Forms.Button buttonOfficials;
        private System.Windows.Forms.GroupBox groupBoxAssociationDues;
        private System.Windows.Forms.GroupBox groupBoxBonding;
        private System.Windows.Forms.TextBox textBoxBankName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown numericUpDownBoardVacancies;
        private System.Windows.Forms.NumericUpDown numericUpDownDirectors;
        private System.Windows.Forms.NumericUpDown numericUpDownOfficers;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelBondingAmount;
        private System.Windows.Forms.Label labelBankName;
        private System.Windows.Forms.Label labelZip;
        private WinForms.UserControls.ZipCodeTextBox textBoxZip;
        private System.Windows.Forms.Label labelPhone;
        private WinForms.UserControls.PhoneNumberTextBox textBoxPhone;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.Label labelFax;
        private WinForms.UserControls.PhoneNumberTextBox textBoxFax;
        private System.Windows.Forms.Label labelCity;
        private System.Windows.Forms.Label labelAddress2;
        private System.Windows.Forms.Label labelAddress1;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelCountry;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.TextBox textBoxEmail;
        private WinForms.UserControls.FENROVANComboBox comboBoxCountry;
        private WinForms.UserControls.FENROVANComboBox comboBoxState;
        private System.Windows.Forms.Button buttonSearchZip;
        private WinForms.UserControls.FENROVANComboBox comboBoxAffiliatedState;
        private System.Windows.Forms.Label labelAffiliatedState;
        private System.Windows.Forms.Label labelLocalAdultDues;
        private System.Windows.Forms.Label labelLocalYouthDues;
        private System.Windows.Forms.Label labelBoardVacancies;
        private System.Windows.Forms.Label labelDirectors;
        private System.Windows.Forms.Label labelOfficers;
        private System.Windows.Forms.Label labelYouthDirectors;
        private System.Windows.Forms.NumericUpDown numericUpDownYouthDirectors;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxPhone;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource countriesBindingSource;
        private System.Windows.Forms.BindingSource statesBindingSource;
        private System.Windows.Forms.BindingSource AffiliatedStatesBindingSource;
        private WinForms.UserControls.FENROVANListGrid fenrovanGrid1;
        private System.Windows.Forms.BindingSource cosignersBindingSource;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textWebsite;
        private System.Windows.Forms.DataGridViewTextBoxColumn localAssociationIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn personIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cosignerFromDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cosignerThroughDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblMaxDelegates;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private WinForms.UserControls.NumericTextbox.FENROVANNumericInput textBoxCenterCertNbr;
        private WinForms.UserControls.NumericTextbox.FENROVANNumericInput fenrovanNumericInput2;
        private WinForms.UserControls.NumericTextbox.FENROVANNumericInput fenrovanNumericInput1;
        private WinForms.UserControls.NumericTextbox.FENROVANNumericInput fenrovanNumericInput3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnChangeToTestDB;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.CheckBox cbTestDatabase;
        private UserControls.ZipCodeTextBox StateTextbox;



        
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonSave = new System.Windows.Forms.Button();
            this.groupBoxContact = new System.Windows.Forms.GroupBox();
            this.StateTextbox = new FENROVAN.WinLABS.WinForms.UserControls.ZipCodeTextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.textWebsite = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.maskedTextBoxPhone = new System.Windows.Forms.MaskedTextBox();
            this.comboBoxCountry = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.countriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.comboBoxState = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.statesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.buttonSearchZip = new System.Windows.Forms.Button();
            this.labelEmail = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.labelCountry = new System.Windows.Forms.Label();
            this.labelZip = new System.Windows.Forms.Label();
            this.textBoxZip = new FENROVAN.WinLABS.WinForms.UserControls.ZipCodeTextBox();
            this.labelPhone = new System.Windows.Forms.Label();
            this.textBoxPhone = new FENROVAN.WinLABS.WinForms.UserControls.PhoneNumberTextBox();
            this.labelState = new System.Windows.Forms.Label();
            this.labelFax = new System.Windows.Forms.Label();
            this.textBoxFax = new FENROVAN.WinLABS.WinForms.UserControls.PhoneNumberTextBox();
            this.labelCity = new System.Windows.Forms.Label();
            this.labelAddress2 = new System.Windows.Forms.Label();
            this.labelAddress1 = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxCity = new System.Windows.Forms.TextBox();
            this.textBoxAddress2 = new System.Windows.Forms.TextBox();
            this.textBoxAddress1 = new System.Windows.Forms.TextBox();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.groupBoxAffiliations = new System.Windows.Forms.GroupBox();
            this.comboBoxAffiliatedState = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.AffiliatedStatesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelAffiliatedState = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonSearchFENROVAN = new System.Windows.Forms.Button();
            this.textBoxFENROVANAscnNbr = new System.Windows.Forms.TextBox();
            this.lblMaxDelegates = new System.Windows.Forms.Label();
            this.fenrovanNumericInput3 = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonOfficials = new System.Windows.Forms.Button();
            this.groupBoxAssociationDues = new System.Windows.Forms.GroupBox();
            this.fenrovanNumericInput2 = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
            this.fenrovanNumericInput1 = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
            this.labelLocalYouthDues = new System.Windows.Forms.Label();
            this.labelLocalAdultDues = new System.Windows.Forms.Label();
            this.groupBoxBonding = new System.Windows.Forms.GroupBox();
            this.textBoxCenterCertNbr = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
            this.label1 = new System.Windows.Forms.Label();
            this.fenrovanGrid1 = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANListGrid();
            this.localAssociationIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cosignerFromDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cosignerThroughDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cosignersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelBondingAmount = new System.Windows.Forms.Label();
            this.labelBankName = new System.Windows.Forms.Label();
            this.textBoxBankName = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelYouthDirectors = new System.Windows.Forms.Label();
            this.numericUpDownYouthDirectors = new System.Windows.Forms.NumericUpDown();
            this.labelBoardVacancies = new System.Windows.Forms.Label();
            this.labelDirectors = new System.Windows.Forms.Label();
            this.labelOfficers = new System.Windows.Forms.Label();
            this.numericUpDownBoardVacancies = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDirectors = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownOfficers = new System.Windows.Forms.NumericUpDown();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnChangeToTestDB = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.cbTestDatabase = new System.Windows.Forms.CheckBox();
            this.groupBoxContact.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statesBindingSource)).BeginInit();
            this.groupBoxAffiliations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AffiliatedStatesBindingSource)).BeginInit();
            this.groupBoxAssociationDues.SuspendLayout();
            this.groupBoxBonding.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fenrovanGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cosignersBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYouthDirectors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBoardVacancies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDirectors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOfficers)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(494, 551);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 6;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // groupBoxContact
            // 
            this.groupBoxContact.AutoSize = true;
            this.groupBoxContact.Controls.Add(this.StateTextbox);
            this.groupBoxContact.Controls.Add(this.textWebsite);
            this.groupBoxContact.Controls.Add(this.label4);
            this.groupBoxContact.Controls.Add(this.maskedTextBoxPhone);
            this.groupBoxContact.Controls.Add(this.comboBoxCountry);
            this.groupBoxContact.Controls.Add(this.comboBoxState);
            this.groupBoxContact.Controls.Add(this.buttonSearchZip);
            this.groupBoxContact.Controls.Add(this.labelEmail);
            this.groupBoxContact.Controls.Add(this.textBoxEmail);
            this.groupBoxContact.Controls.Add(this.labelCountry);
            this.groupBoxContact.Controls.Add(this.labelZip);
            this.groupBoxContact.Controls.Add(this.textBoxZip);
            this.groupBoxContact.Controls.Add(this.labelPhone);
            this.groupBoxContact.Controls.Add(this.textBoxPhone);
            this.groupBoxContact.Controls.Add(this.labelState);
            this.groupBoxContact.Controls.Add(this.labelFax);
            this.groupBoxContact.Controls.Add(this.textBoxFax);
            this.groupBoxContact.Controls.Add(this.labelCity);
            this.groupBoxContact.Controls.Add(this.labelAddress2);
            this.groupBoxContact.Controls.Add(this.labelAddress1);
            this.groupBoxContact.Controls.Add(this.labelName);
            this.groupBoxContact.Controls.Add(this.textBoxCity);
            this.groupBoxContact.Controls.Add(this.textBoxAddress2);
            this.groupBoxContact.Controls.Add(this.textBoxAddress1);
            this.groupBoxContact.Controls.Add(this.textBoxName);
            this.groupBoxContact.Location = new System.Drawing.Point(12, 12);
            this.groupBoxContact.Name = "groupBoxContact";
            this.groupBoxContact.Size = new System.Drawing.Size(390, 285);
            this.groupBoxContact.TabIndex = 0;
            this.groupBoxContact.TabStop = false;
            this.groupBoxContact.Text = "Contact Information";
            // 
            // StateTextbox
            // 
            this.StateTextbox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "State", true));
            this.StateTextbox.Location = new System.Drawing.Point(103, 151);
            this.StateTextbox.MaxLength = 2;
            this.StateTextbox.Name = "StateTextbox";
            this.StateTextbox.Size = new System.Drawing.Size(89, 20);
            this.StateTextbox.TabIndex = 33;
            this.StateTextbox.Visible = false;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.AssociationPropertiesViewModel);
            // 
            // textWebsite
            // 
            this.textWebsite.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Website", true));
            this.textWebsite.Location = new System.Drawing.Point(124, 244);
            this.textWebsite.Name = "textWebsite";
            this.textWebsite.Size = new System.Drawing.Size(239, 20);
            this.textWebsite.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 247);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Association Website:";
            // 
            // maskedTextBoxPhone
            // 
            this.maskedTextBoxPhone.Location = new System.Drawing.Point(284, 171);
            this.maskedTextBoxPhone.Mask = "(999) 000-0000";
            this.maskedTextBoxPhone.Name = "maskedTextBoxPhone";
            this.maskedTextBoxPhone.Size = new System.Drawing.Size(79, 20);
            this.maskedTextBoxPhone.TabIndex = 9;
            this.maskedTextBoxPhone.Visible = false;
            // 
            // comboBoxCountry
            // 
            this.comboBoxCountry.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "Country", true));
            this.comboBoxCountry.DataSource = this.countriesBindingSource;
            this.comboBoxCountry.DisplayMember = "Name";
            this.comboBoxCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCountry.FormattingEnabled = true;
            this.comboBoxCountry.Location = new System.Drawing.Point(276, 143);
            this.comboBoxCountry.Name = "comboBoxCountry";
            this.comboBoxCountry.Size = new System.Drawing.Size(87, 21);
            this.comboBoxCountry.TabIndex = 7;
            this.comboBoxCountry.ValueMember = "Code";
            this.comboBoxCountry.SelectedValueChanged += new System.EventHandler(this.comboBoxCountry_SelectedValueChanged);
            // 
            // countriesBindingSource
            // 
            this.countriesBindingSource.DataMember = "Countries";
            this.countriesBindingSource.DataSource = this.bindingSource1;
            // 
            // comboBoxState
            // 
            this.comboBoxState.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "State", true));
            this.comboBoxState.DataSource = this.statesBindingSource;
            this.comboBoxState.DisplayMember = "Name";
            this.comboBoxState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxState.FormattingEnabled = true;
            this.comboBoxState.Location = new System.Drawing.Point(124, 143);
            this.comboBoxState.Name = "comboBoxState";
            this.comboBoxState.Size = new System.Drawing.Size(87, 21);
            this.comboBoxState.TabIndex = 6;
            this.comboBoxState.ValueMember = "Code";
            // 
            // statesBindingSource
            // 
            this.statesBindingSource.DataMember = "States";
            this.statesBindingSource.DataSource = this.bindingSource1;
            // 
            // buttonSearchZip
            // 
            this.buttonSearchZip.CausesValidation = false;
            this.buttonSearchZip.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Find;
            this.buttonSearchZip.Location = new System.Drawing.Point(184, 92);
            this.buttonSearchZip.Name = "buttonSearchZip";
            this.buttonSearchZip.Size = new System.Drawing.Size(27, 23);
            this.buttonSearchZip.TabIndex = 4;
            this.buttonSearchZip.UseVisualStyleBackColor = true;
            this.buttonSearchZip.Click += new System.EventHandler(this.buttonSearchZip_Click);
            // 
            // labelEmail
            // 
            this.labelEmail.AutoSize = true;
            this.labelEmail.Location = new System.Drawing.Point(12, 221);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(75, 13);
            this.labelEmail.TabIndex = 17;
            this.labelEmail.Text = "Email address:";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Email", true));
            this.textBoxEmail.Location = new System.Drawing.Point(124, 218);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(239, 20);
            this.textBoxEmail.TabIndex = 11;
            // 
            // labelCountry
            // 
            this.labelCountry.AutoSize = true;
            this.labelCountry.Location = new System.Drawing.Point(227, 146);
            this.labelCountry.Name = "labelCountry";
            this.labelCountry.Size = new System.Drawing.Size(46, 13);
            this.labelCountry.TabIndex = 15;
            this.labelCountry.Text = "Country:";
            // 
            // labelZip
            // 
            this.labelZip.AutoSize = true;
            this.labelZip.Location = new System.Drawing.Point(12, 95);
            this.labelZip.Name = "labelZip";
            this.labelZip.Size = new System.Drawing.Size(87, 13);
            this.labelZip.TabIndex = 13;
            this.labelZip.Text = "Zip/Postal Code:";
            // 
            // textBoxZip
            // 
            this.textBoxZip.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ZipCode", true));
            this.textBoxZip.Location = new System.Drawing.Point(124, 93);
            this.textBoxZip.Name = "textBoxZip";
            this.textBoxZip.Size = new System.Drawing.Size(60, 20);
            this.textBoxZip.TabIndex = 3;
            // 
            // labelPhone
            // 
            this.labelPhone.AutoSize = true;
            this.labelPhone.Location = new System.Drawing.Point(12, 174);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(41, 13);
            this.labelPhone.TabIndex = 13;
            this.labelPhone.Text = "Phone:";
            // 
            // textBoxPhone
            // 
            this.textBoxPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Phone", true));
            this.textBoxPhone.Location = new System.Drawing.Point(124, 170);
            this.textBoxPhone.Name = "textBoxPhone";
            this.textBoxPhone.Size = new System.Drawing.Size(149, 20);
            this.textBoxPhone.TabIndex = 8;
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Location = new System.Drawing.Point(12, 146);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(35, 13);
            this.labelState.TabIndex = 11;
            this.labelState.Text = "State:";
            // 
            // labelFax
            // 
            this.labelFax.AutoSize = true;
            this.labelFax.Location = new System.Drawing.Point(12, 198);
            this.labelFax.Name = "labelFax";
            this.labelFax.Size = new System.Drawing.Size(27, 13);
            this.labelFax.TabIndex = 11;
            this.labelFax.Text = "Fax:";
            // 
            // textBoxFax
            // 
            this.textBoxFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Fax", true));
            this.textBoxFax.Location = new System.Drawing.Point(124, 194);
            this.textBoxFax.Name = "textBoxFax";
            this.textBoxFax.Size = new System.Drawing.Size(80, 20);
            this.textBoxFax.TabIndex = 10;
            // 
            // labelCity
            // 
            this.labelCity.AutoSize = true;
            this.labelCity.Location = new System.Drawing.Point(12, 119);
            this.labelCity.Name = "labelCity";
            this.labelCity.Size = new System.Drawing.Size(27, 13);
            this.labelCity.TabIndex = 9;
            this.labelCity.Text = "City:";
            // 
            // labelAddress2
            // 
            this.labelAddress2.AutoSize = true;
            this.labelAddress2.Location = new System.Drawing.Point(12, 71);
            this.labelAddress2.Name = "labelAddress2";
            this.labelAddress2.Size = new System.Drawing.Size(54, 13);
            this.labelAddress2.TabIndex = 8;
            this.labelAddress2.Text = "Address2:";
            // 
            // labelAddress1
            // 
            this.labelAddress1.AutoSize = true;
            this.labelAddress1.Location = new System.Drawing.Point(12, 47);
            this.labelAddress1.Name = "labelAddress1";
            this.labelAddress1.Size = new System.Drawing.Size(54, 13);
            this.labelAddress1.TabIndex = 7;
            this.labelAddress1.Text = "Address1:";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 24);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(38, 13);
            this.labelName.TabIndex = 6;
            this.labelName.Text = "Name:";
            // 
            // textBoxCity
            // 
            this.textBoxCity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "City", true));
            this.textBoxCity.Location = new System.Drawing.Point(124, 117);
            this.textBoxCity.Name = "textBoxCity";
            this.textBoxCity.Size = new System.Drawing.Size(239, 20);
            this.textBoxCity.TabIndex = 5;
            // 
            // textBoxAddress2
            // 
            this.textBoxAddress2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Address2", true));
            this.textBoxAddress2.Location = new System.Drawing.Point(124, 69);
            this.textBoxAddress2.Name = "textBoxAddress2";
            this.textBoxAddress2.Size = new System.Drawing.Size(239, 20);
            this.textBoxAddress2.TabIndex = 2;
            // 
            // textBoxAddress1
            // 
            this.textBoxAddress1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Address1", true));
            this.textBoxAddress1.Location = new System.Drawing.Point(124, 45);
            this.textBoxAddress1.Name = "textBoxAddress1";
            this.textBoxAddress1.Size = new System.Drawing.Size(239, 20);
            this.textBoxAddress1.TabIndex = 1;
            // 
            // textBoxName
            // 
            this.textBoxName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Name", true));
            this.textBoxName.Location = new System.Drawing.Point(124, 21);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(239, 20);
            this.textBoxName.TabIndex = 0;
            // 
            // groupBoxAffiliations
            // 
            this.groupBoxAffiliations.Controls.Add(this.comboBoxAffiliatedState);
            this.groupBoxAffiliations.Controls.Add(this.labelAffiliatedState);
            this.groupBoxAffiliations.Controls.Add(this.label3);
            this.groupBoxAffiliations.Controls.Add(this.buttonSearchFENROVAN);
            this.groupBoxAffiliations.Controls.Add(this.textBoxFENROVANAscnNbr);
            this.groupBoxAffiliations.Location = new System.Drawing.Point(408, 12);
            this.groupBoxAffiliations.Name = "groupBoxAffiliations";
            this.groupBoxAffiliations.Size = new System.Drawing.Size(242, 84);
            this.groupBoxAffiliations.TabIndex = 2;
            this.groupBoxAffiliations.TabStop = false;
            this.groupBoxAffiliations.Text = "Affiliations";
            // 
            // comboBoxAffiliatedState
            // 
            this.comboBoxAffiliatedState.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "AffiliatedState", true));
            this.comboBoxAffiliatedState.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsAssociationStateNumberEnabled", true));
            this.comboBoxAffiliatedState.DataSource = this.AffiliatedStatesBindingSource;
            this.comboBoxAffiliatedState.DisplayMember = "Name";
            this.comboBoxAffiliatedState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAffiliatedState.FormattingEnabled = true;
            this.comboBoxAffiliatedState.Location = new System.Drawing.Point(112, 19);
            this.comboBoxAffiliatedState.Name = "comboBoxAffiliatedState";
            this.comboBoxAffiliatedState.Size = new System.Drawing.Size(98, 21);
            this.comboBoxAffiliatedState.TabIndex = 0;
            this.comboBoxAffiliatedState.ValueMember = "Code";
            // 
            // AffiliatedStatesBindingSource
            // 
            this.AffiliatedStatesBindingSource.DataMember = "AffiliatedStates";
            this.AffiliatedStatesBindingSource.DataSource = this.bindingSource1;
            // 
            // labelAffiliatedState
            // 
            this.labelAffiliatedState.AutoSize = true;
            this.labelAffiliatedState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAffiliatedState.Location = new System.Drawing.Point(16, 22);
            this.labelAffiliatedState.Name = "labelAffiliatedState";
            this.labelAffiliatedState.Size = new System.Drawing.Size(78, 13);
            this.labelAffiliatedState.TabIndex = 19;
            this.labelAffiliatedState.Text = "Affiliated State:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "FENROVAN Assoc. #";
            // 
            // buttonSearchFENROVAN
            // 
            this.buttonSearchFENROVAN.CausesValidation = false;
            this.buttonSearchFENROVAN.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Find;
            this.buttonSearchFENROVAN.Location = new System.Drawing.Point(183, 45);
            this.buttonSearchFENROVAN.Name = "buttonSearchFENROVAN";
            this.buttonSearchFENROVAN.Size = new System.Drawing.Size(27, 23);
            this.buttonSearchFENROVAN.TabIndex = 2;
            this.buttonSearchFENROVAN.UseVisualStyleBackColor = true;
            this.buttonSearchFENROVAN.Click += new System.EventHandler(this.buttonSearchFENROVAN_Click);
            // 
            // textBoxFENROVANAscnNbr
            // 
            this.textBoxFENROVANAscnNbr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "FENROVANAssociationNo", true));
            this.textBoxFENROVANAscnNbr.Enabled = false;
            this.textBoxFENROVANAscnNbr.Location = new System.Drawing.Point(112, 46);
            this.textBoxFENROVANAscnNbr.Name = "textBoxFENROVANAscnNbr";
            this.textBoxFENROVANAscnNbr.Size = new System.Drawing.Size(71, 20);
            this.textBoxFENROVANAscnNbr.TabIndex = 1;
            // 
            // lblMaxDelegates
            // 
            this.lblMaxDelegates.AutoSize = true;
            this.lblMaxDelegates.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "FENROVANMaximumDelegates", true));
            this.lblMaxDelegates.Location = new System.Drawing.Point(109, 25);
            this.lblMaxDelegates.Name = "lblMaxDelegates";
            this.lblMaxDelegates.Size = new System.Drawing.Size(13, 13);
            this.lblMaxDelegates.TabIndex = 3;
            this.lblMaxDelegates.Text = "0";
            // 
            // fenrovanNumericInput3
            // 
            this.fenrovanNumericInput3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "FENROVANAdjustedMaximumDelegates", true));
            this.fenrovanNumericInput3.DecimalPlaces = 0;
            this.fenrovanNumericInput3.DisplayAsCurrency = false;
            this.fenrovanNumericInput3.Location = new System.Drawing.Point(112, 49);
            this.fenrovanNumericInput3.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.fenrovanNumericInput3.Name = "fenrovanNumericInput3";
            this.fenrovanNumericInput3.Size = new System.Drawing.Size(98, 20);
            this.fenrovanNumericInput3.TabIndex = 4;
            this.fenrovanNumericInput3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fenrovanNumericInput3.UseSpinButton = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "Adjusted Max:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Max Delegates:";
            // 
            // buttonOfficials
            // 
            this.buttonOfficials.Location = new System.Drawing.Point(112, 75);
            this.buttonOfficials.Name = "buttonOfficials";
            this.buttonOfficials.Size = new System.Drawing.Size(98, 23);
            this.buttonOfficials.TabIndex = 5;
            this.buttonOfficials.Text = "Officials";
            this.buttonOfficials.UseVisualStyleBackColor = true;
            this.buttonOfficials.Click += new System.EventHandler(this.buttonOfficials_Click);
            // 
            // groupBoxAssociationDues
            // 
            this.groupBoxAssociationDues.Controls.Add(this.fenrovanNumericInput2);
            this.groupBoxAssociationDues.Controls.Add(this.fenrovanNumericInput1);
            this.groupBoxAssociationDues.Controls.Add(this.labelLocalYouthDues);
            this.groupBoxAssociationDues.Controls.Add(this.labelLocalAdultDues);
            this.groupBoxAssociationDues.Location = new System.Drawing.Point(408, 102);
            this.groupBoxAssociationDues.Name = "groupBoxAssociationDues";
            this.groupBoxAssociationDues.Size = new System.Drawing.Size(242, 81);
            this.groupBoxAssociationDues.TabIndex = 3;
            this.groupBoxAssociationDues.TabStop = false;
            this.groupBoxAssociationDues.Text = "Association Dues";
            // 
            // fenrovanNumericInput2
            // 
            this.fenrovanNumericInput2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "YouthDues", true));
            this.fenrovanNumericInput2.DecimalPlaces = 2;
            this.fenrovanNumericInput2.DisplayAsCurrency = true;
            this.fenrovanNumericInput2.Location = new System.Drawing.Point(112, 45);
            this.fenrovanNumericInput2.Name = "fenrovanNumericInput2";
            this.fenrovanNumericInput2.ReadOnly = true;
            this.fenrovanNumericInput2.Size = new System.Drawing.Size(98, 20);
            this.fenrovanNumericInput2.TabIndex = 1;
            this.fenrovanNumericInput2.TabStop = false;
            this.fenrovanNumericInput2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fenrovanNumericInput2.UseSpinButton = false;
            this.fenrovanNumericInput2.Value = null;
            // 
            // fenrovanNumericInput1
            // 
            this.fenrovanNumericInput1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "AdultDues", true));
            this.fenrovanNumericInput1.DecimalPlaces = 2;
            this.fenrovanNumericInput1.DisplayAsCurrency = true;
            this.fenrovanNumericInput1.Location = new System.Drawing.Point(112, 19);
            this.fenrovanNumericInput1.Name = "fenrovanNumericInput1";
            this.fenrovanNumericInput1.Size = new System.Drawing.Size(98, 20);
            this.fenrovanNumericInput1.TabIndex = 0;
            this.fenrovanNumericInput1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fenrovanNumericInput1.UseSpinButton = false;
            this.fenrovanNumericInput1.Value = null;
            // 
            // labelLocalYouthDues
            // 
            this.labelLocalYouthDues.AutoSize = true;
            this.labelLocalYouthDues.Location = new System.Drawing.Point(16, 49);
            this.labelLocalYouthDues.Name = "labelLocalYouthDues";
            this.labelLocalYouthDues.Size = new System.Drawing.Size(95, 13);
            this.labelLocalYouthDues.TabIndex = 18;
            this.labelLocalYouthDues.Text = "Local Youth Dues:";
            // 
            // labelLocalAdultDues
            // 
            this.labelLocalAdultDues.AutoSize = true;
            this.labelLocalAdultDues.Location = new System.Drawing.Point(16, 23);
            this.labelLocalAdultDues.Name = "labelLocalAdultDues";
            this.labelLocalAdultDues.Size = new System.Drawing.Size(91, 13);
            this.labelLocalAdultDues.TabIndex = 17;
            this.labelLocalAdultDues.Text = "Local Adult Dues:";
            // 
            // groupBoxBonding
            // 
            this.groupBoxBonding.AutoSize = true;
            this.groupBoxBonding.Controls.Add(this.textBoxCenterCertNbr);
            this.groupBoxBonding.Controls.Add(this.label1);
            this.groupBoxBonding.Controls.Add(this.fenrovanGrid1);
            this.groupBoxBonding.Controls.Add(this.labelBondingAmount);
            this.groupBoxBonding.Controls.Add(this.labelBankName);
            this.groupBoxBonding.Controls.Add(this.textBoxBankName);
            this.groupBoxBonding.Location = new System.Drawing.Point(12, 303);
            this.groupBoxBonding.Name = "groupBoxBonding";
            this.groupBoxBonding.Size = new System.Drawing.Size(390, 271);
            this.groupBoxBonding.TabIndex = 1;
            this.groupBoxBonding.TabStop = false;
            this.groupBoxBonding.Text = "Bonding";
            // 
            // textBoxCenterCertNbr
            // 
            this.textBoxCenterCertNbr.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "FENROVANBondingAmount", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textBoxCenterCertNbr.DecimalPlaces = 2;
            this.textBoxCenterCertNbr.DisplayAsCurrency = true;
            this.textBoxCenterCertNbr.Location = new System.Drawing.Point(124, 48);
            this.textBoxCenterCertNbr.Name = "textBoxCenterCertNbr";
            this.textBoxCenterCertNbr.Size = new System.Drawing.Size(239, 20);
            this.textBoxCenterCertNbr.TabIndex = 1;
            this.textBoxCenterCertNbr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCenterCertNbr.UseSpinButton = false;
            this.textBoxCenterCertNbr.Value = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Withdrawl Co-signers";
            // 
            // fenrovanGrid1
            // 
            this.fenrovanGrid1.AllowUserToAddRows = false;
            this.fenrovanGrid1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.fenrovanGrid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.fenrovanGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fenrovanGrid1.AutoGenerateColumns = false;
            this.fenrovanGrid1.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.fenrovanGrid1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.fenrovanGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fenrovanGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.localAssociationIdDataGridViewTextBoxColumn,
            this.personIdDataGridViewTextBoxColumn,
            this.firstNameDataGridViewTextBoxColumn,
            this.lastNameDataGridViewTextBoxColumn,
            this.cosignerFromDateDataGridViewTextBoxColumn,
            this.cosignerThroughDateDataGridViewTextBoxColumn});
            this.fenrovanGrid1.DataSource = this.cosignersBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.fenrovanGrid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.fenrovanGrid1.EnterKeyPressed = null;
            this.fenrovanGrid1.GridColor = System.Drawing.SystemColors.Window;
            this.fenrovanGrid1.HandleSelection = false;
            this.fenrovanGrid1.HideSelection = true;
            this.fenrovanGrid1.Location = new System.Drawing.Point(15, 102);
            this.fenrovanGrid1.MultiSelect = false;
            this.fenrovanGrid1.Name = "fenrovanGrid1";
            this.fenrovanGrid1.ReadOnly = true;
            this.fenrovanGrid1.RowHeadersVisible = false;
            this.fenrovanGrid1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.fenrovanGrid1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.fenrovanGrid1.SelectFirstRowOnLoad = false;
            this.fenrovanGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.fenrovanGrid1.ShowCellErrors = false;
            this.fenrovanGrid1.ShowCellToolTips = false;
            this.fenrovanGrid1.ShowEditingIcon = false;
            this.fenrovanGrid1.ShowRowErrors = false;
            this.fenrovanGrid1.Size = new System.Drawing.Size(357, 150);
            this.fenrovanGrid1.TabIndex = 18;
            this.fenrovanGrid1.TabStop = false;
            // 
            // localAssociationIdDataGridViewTextBoxColumn
            // 
            this.localAssociationIdDataGridViewTextBoxColumn.DataPropertyName = "LocalAssociationId";
            this.localAssociationIdDataGridViewTextBoxColumn.HeaderText = "LocalAssociationId";
            this.localAssociationIdDataGridViewTextBoxColumn.Name = "localAssociationIdDataGridViewTextBoxColumn";
            this.localAssociationIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.localAssociationIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // personIdDataGridViewTextBoxColumn
            // 
            this.personIdDataGridViewTextBoxColumn.DataPropertyName = "PersonId";
            this.personIdDataGridViewTextBoxColumn.HeaderText = "PersonId";
            this.personIdDataGridViewTextBoxColumn.Name = "personIdDataGridViewTextBoxColumn";
            this.personIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.personIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // firstNameDataGridViewTextBoxColumn
            // 
            this.firstNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.firstNameDataGridViewTextBoxColumn.DataPropertyName = "FirstName";
            this.firstNameDataGridViewTextBoxColumn.HeaderText = "First Name";
            this.firstNameDataGridViewTextBoxColumn.Name = "firstNameDataGridViewTextBoxColumn";
            this.firstNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // lastNameDataGridViewTextBoxColumn
            // 
            this.lastNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.lastNameDataGridViewTextBoxColumn.DataPropertyName = "LastName";
            this.lastNameDataGridViewTextBoxColumn.HeaderText = "Last Name";
            this.lastNameDataGridViewTextBoxColumn.Name = "lastNameDataGridViewTextBoxColumn";
            this.lastNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cosignerFromDateDataGridViewTextBoxColumn
            // 
            this.cosignerFromDateDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cosignerFromDateDataGridViewTextBoxColumn.DataPropertyName = "CosignerFromDate";
            this.cosignerFromDateDataGridViewTextBoxColumn.HeaderText = "Cosigner From ";
            this.cosignerFromDateDataGridViewTextBoxColumn.Name = "cosignerFromDateDataGridViewTextBoxColumn";
            this.cosignerFromDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cosignerThroughDateDataGridViewTextBoxColumn
            // 
            this.cosignerThroughDateDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cosignerThroughDateDataGridViewTextBoxColumn.DataPropertyName = "CosignerThroughDate";
            this.cosignerThroughDateDataGridViewTextBoxColumn.HeaderText = "Cosigner Through ";
            this.cosignerThroughDateDataGridViewTextBoxColumn.Name = "cosignerThroughDateDataGridViewTextBoxColumn";
            this.cosignerThroughDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cosignersBindingSource
            // 
            this.cosignersBindingSource.DataMember = "Cosigners";
            this.cosignersBindingSource.DataSource = this.bindingSource1;
            // 
            // labelBondingAmount
            // 
            this.labelBondingAmount.AutoSize = true;
            this.labelBondingAmount.Location = new System.Drawing.Point(12, 52);
            this.labelBondingAmount.Name = "labelBondingAmount";
            this.labelBondingAmount.Size = new System.Drawing.Size(88, 13);
            this.labelBondingAmount.TabIndex = 17;
            this.labelBondingAmount.Text = "Bonding Amount:";
            // 
            // labelBankName
            // 
            this.labelBankName.AutoSize = true;
            this.labelBankName.Location = new System.Drawing.Point(12, 26);
            this.labelBankName.Name = "labelBankName";
            this.labelBankName.Size = new System.Drawing.Size(66, 13);
            this.labelBankName.TabIndex = 16;
            this.labelBankName.Text = "Bank Name:";
            // 
            // textBoxBankName
            // 
            this.textBoxBankName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "FENROVANBankName", true));
            this.textBoxBankName.Location = new System.Drawing.Point(124, 22);
            this.textBoxBankName.Name = "textBoxBankName";
            this.textBoxBankName.Size = new System.Drawing.Size(239, 20);
            this.textBoxBankName.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelYouthDirectors);
            this.groupBox1.Controls.Add(this.numericUpDownYouthDirectors);
            this.groupBox1.Controls.Add(this.labelBoardVacancies);
            this.groupBox1.Controls.Add(this.labelDirectors);
            this.groupBox1.Controls.Add(this.labelOfficers);
            this.groupBox1.Controls.Add(this.numericUpDownBoardVacancies);
            this.groupBox1.Controls.Add(this.numericUpDownDirectors);
            this.groupBox1.Controls.Add(this.numericUpDownOfficers);
            this.groupBox1.Location = new System.Drawing.Point(408, 189);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(242, 129);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Performance Standards";
            // 
            // labelYouthDirectors
            // 
            this.labelYouthDirectors.AutoSize = true;
            this.labelYouthDirectors.Location = new System.Drawing.Point(16, 100);
            this.labelYouthDirectors.Name = "labelYouthDirectors";
            this.labelYouthDirectors.Size = new System.Drawing.Size(83, 13);
            this.labelYouthDirectors.TabIndex = 16;
            this.labelYouthDirectors.Text = "Youth Directors:";
            // 
            // numericUpDownYouthDirectors
            // 
            this.numericUpDownYouthDirectors.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "YouthDirectors", true));
            this.numericUpDownYouthDirectors.Location = new System.Drawing.Point(112, 97);
            this.numericUpDownYouthDirectors.Name = "numericUpDownYouthDirectors";
            this.numericUpDownYouthDirectors.Size = new System.Drawing.Size(98, 20);
            this.numericUpDownYouthDirectors.TabIndex = 3;
            this.numericUpDownYouthDirectors.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelBoardVacancies
            // 
            this.labelBoardVacancies.AutoSize = true;
            this.labelBoardVacancies.Location = new System.Drawing.Point(16, 72);
            this.labelBoardVacancies.Name = "labelBoardVacancies";
            this.labelBoardVacancies.Size = new System.Drawing.Size(91, 13);
            this.labelBoardVacancies.TabIndex = 14;
            this.labelBoardVacancies.Text = "Board Vacancies:";
            // 
            // labelDirectors
            // 
            this.labelDirectors.AutoSize = true;
            this.labelDirectors.Location = new System.Drawing.Point(16, 48);
            this.labelDirectors.Name = "labelDirectors";
            this.labelDirectors.Size = new System.Drawing.Size(52, 13);
            this.labelDirectors.TabIndex = 13;
            this.labelDirectors.Text = "Directors:";
            // 
            // labelOfficers
            // 
            this.labelOfficers.AutoSize = true;
            this.labelOfficers.Location = new System.Drawing.Point(16, 23);
            this.labelOfficers.Name = "labelOfficers";
            this.labelOfficers.Size = new System.Drawing.Size(46, 13);
            this.labelOfficers.TabIndex = 12;
            this.labelOfficers.Text = "Officers:";
            // 
            // numericUpDownBoardVacancies
            // 
            this.numericUpDownBoardVacancies.AutoSize = true;
            this.numericUpDownBoardVacancies.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "DirectorVacancies", true));
            this.numericUpDownBoardVacancies.Location = new System.Drawing.Point(112, 71);
            this.numericUpDownBoardVacancies.Name = "numericUpDownBoardVacancies";
            this.numericUpDownBoardVacancies.Size = new System.Drawing.Size(98, 20);
            this.numericUpDownBoardVacancies.TabIndex = 2;
            this.numericUpDownBoardVacancies.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownDirectors
            // 
            this.numericUpDownDirectors.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "Directors", true));
            this.numericUpDownDirectors.Location = new System.Drawing.Point(112, 45);
            this.numericUpDownDirectors.Name = "numericUpDownDirectors";
            this.numericUpDownDirectors.Size = new System.Drawing.Size(98, 20);
            this.numericUpDownDirectors.TabIndex = 1;
            this.numericUpDownDirectors.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownOfficers
            // 
            this.numericUpDownOfficers.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "Officers", true));
            this.numericUpDownOfficers.Location = new System.Drawing.Point(112, 19);
            this.numericUpDownOfficers.Name = "numericUpDownOfficers";
            this.numericUpDownOfficers.Size = new System.Drawing.Size(98, 20);
            this.numericUpDownOfficers.TabIndex = 0;
            this.numericUpDownOfficers.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonCancel
            // 
            this.buttonCancel.CausesValidation = false;
            this.buttonCancel.Location = new System.Drawing.Point(575, 551);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Close";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblMaxDelegates);
            this.groupBox2.Controls.Add(this.buttonOfficials);
            this.groupBox2.Controls.Add(this.fenrovanNumericInput3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(408, 324);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(242, 113);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Officials and Delegates";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnChangeToTestDB);
            this.groupBox3.Controls.Add(this.textBox1);
            this.groupBox3.Controls.Add(this.cbTestDatabase);
            this.groupBox3.Location = new System.Drawing.Point(408, 444);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(242, 81);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            // 
            // btnChangeToTestDB
            // 
            this.btnChangeToTestDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChangeToTestDB.Location = new System.Drawing.Point(15, 20);
            this.btnChangeToTestDB.Name = "btnChangeToTestDB";
            this.btnChangeToTestDB.Size = new System.Drawing.Size(210, 41);
            this.btnChangeToTestDB.TabIndex = 2;
            this.btnChangeToTestDB.Text = "Convert to Test Data";
            this.btnChangeToTestDB.UseVisualStyleBackColor = true;
            this.btnChangeToTestDB.Click += new System.EventHandler(this.btnChangeToTestDB_Click);
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(37, 19);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(173, 40);
            this.textBox1.TabIndex = 1;
            this.textBox1.Text = "This association\'s data exists for testing/training purposes only.";
            // 
            // cbTestDatabase
            // 
            this.cbTestDatabase.AutoSize = true;
            this.cbTestDatabase.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "TestDatabaseFlag", true));
            this.cbTestDatabase.Location = new System.Drawing.Point(16, 23);
            this.cbTestDatabase.Name = "cbTestDatabase";
            this.cbTestDatabase.Size = new System.Drawing.Size(15, 14);
            this.cbTestDatabase.TabIndex = 0;
            this.cbTestDatabase.UseVisualStyleBackColor = true;
            this.cbTestDatabase.CheckedChanged += new System.EventHandler(this.cbTestDatabase_CheckedChanged);
            // 
            // AssociationProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 586);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxBonding);
            this.Controls.Add(this.groupBoxAssociationDues);
            this.Controls.Add(this.groupBoxAffiliations);
            this.Controls.Add(this.groupBoxContact);
            this.Controls.Add(this.buttonSave);
            this.MinimumSize = new System.Drawing.Size(680, 624);
            this.Name = "AssociationProperties";
            this.Text = "Association Properties";
            this.Title = "Association Properties";
            this.Activated += new System.EventHandler(this.AssociationProperties_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AssociationProperties_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AssociationProperties_FormClosed);
            this.Load += new System.EventHandler(this.AssociationProperties_Load);
            this.Click += new System.EventHandler(this.AssociationProperties_Click);
            this.Enter += new System.EventHandler(this.AssociationProperties_Enter);
            this.groupBoxContact.ResumeLayout(false);
            this.groupBoxContact.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statesBindingSource)).EndInit();
            this.groupBoxAffiliations.ResumeLayout(false);
            this.groupBoxAffiliations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AffiliatedStatesBindingSource)).EndInit();
            this.groupBoxAssociationDues.ResumeLayout(false);
            this.groupBoxAssociationDues.PerformLayout();
            this.groupBoxBonding.ResumeLayout(false);
            this.groupBoxBonding.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fenrovanGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cosignersBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYouthDirectors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBoardVacancies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDirectors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOfficers)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
