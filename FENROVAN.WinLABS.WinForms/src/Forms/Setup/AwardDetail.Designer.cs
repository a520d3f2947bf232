using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.Forms.Setup
{
	partial class AwardDetail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpDetails;
        private System.Windows.Forms.Label labelGender;
        private System.Windows.Forms.Label labelRestricted;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dateTimePickerAvailableThru;
        private System.Windows.Forms.Label labelAvailableThru;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dateTimePickerAvailableFrom;
        private System.Windows.Forms.CheckBox checkBoxTrackInventory;
        private System.Windows.Forms.Label labelAvailableFrom;
        private System.Windows.Forms.Label labelEligibility;
        private System.Windows.Forms.Label labelFulfilledBy;
        private System.Windows.Forms.Label labelAttachedTo;
        private System.Windows.Forms.TextBox textBoxNationalCode;
        private System.Windows.Forms.Label labelNationalCode;
        private System.Windows.Forms.TextBox textBoxAwardName;
        private System.Windows.Forms.Label labelAwardName;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox grpTrackInventory;
        private System.Windows.Forms.Button buttonAdjustOnhandQuantity;
        private System.Windows.Forms.TextBox textBoxProjectedQuantity;
        private System.Windows.Forms.Label labelProjectedQuantity;
        private System.Windows.Forms.TextBox textBoxQuantityOnOrder;
        private System.Windows.Forms.Label labelQuantityOnOrder;
        private System.Windows.Forms.TextBox textBoxQuantityAllocated;
        private System.Windows.Forms.Label labelQuantityAllocated;
        private System.Windows.Forms.TextBox textBoxQuantityOnHand;
        private System.Windows.Forms.Label labelQuantityOnHand;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TextBox textBoxReorderQuantity;
        private System.Windows.Forms.Label labelReorderQuantity;
        private System.Windows.Forms.TextBox textBoxReorderPt;
        private System.Windows.Forms.Label labelReorderPt;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox comboBoxAttachedTo;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox comboBoxEligibility;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox comboBoxFulfilledBy;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource eligibilityCodesBindingSource;
        private System.Windows.Forms.BindingSource fulfilledByCodesBindingSource;
        private System.Windows.Forms.BindingSource achievementsBindingSource;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox comboBox1;
        private System.Windows.Forms.BindingSource gendersBindingSource;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox comboBox2;
        private System.Windows.Forms.BindingSource youthAdultCodesBindingSource;
        private System.Windows.Forms.Panel panelAwardDetails;
        private System.Windows.Forms.Panel panelAwardName;
        private System.Windows.Forms.Panel panelNationalCode;
        private System.Windows.Forms.Label lblCanAdjust;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANTransparentPanel panelOnHand;
        private System.Windows.Forms.Label lblId;

        /// <summary>
        /// Releases the components owned by the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpDetails = new System.Windows.Forms.GroupBox();
            this.panelAwardDetails = new System.Windows.Forms.Panel();
            this.comboBox2 = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.youthAdultCodesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.comboBoxAttachedTo = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.achievementsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.comboBox1 = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.gendersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelAttachedTo = new System.Windows.Forms.Label();
            this.comboBoxEligibility = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.eligibilityCodesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelFulfilledBy = new System.Windows.Forms.Label();
            this.comboBoxFulfilledBy = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.fulfilledByCodesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelEligibility = new System.Windows.Forms.Label();
            this.labelAvailableFrom = new System.Windows.Forms.Label();
            this.labelGender = new System.Windows.Forms.Label();
            this.checkBoxTrackInventory = new System.Windows.Forms.CheckBox();
            this.labelRestricted = new System.Windows.Forms.Label();
            this.dateTimePickerAvailableFrom = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.dateTimePickerAvailableThru = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.labelAvailableThru = new System.Windows.Forms.Label();
            this.panelNationalCode = new System.Windows.Forms.Panel();
            this.textBoxNationalCode = new System.Windows.Forms.TextBox();
            this.labelNationalCode = new System.Windows.Forms.Label();
            this.panelAwardName = new System.Windows.Forms.Panel();
            this.textBoxAwardName = new System.Windows.Forms.TextBox();
            this.labelAwardName = new System.Windows.Forms.Label();
            this.grpTrackInventory = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox();
            this.panelOnHand = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANTransparentPanel();
            this.lblCanAdjust = new System.Windows.Forms.Label();
            this.textBoxReorderQuantity = new System.Windows.Forms.TextBox();
            this.labelReorderQuantity = new System.Windows.Forms.Label();
            this.textBoxReorderPt = new System.Windows.Forms.TextBox();
            this.labelReorderPt = new System.Windows.Forms.Label();
            this.buttonAdjustOnhandQuantity = new System.Windows.Forms.Button();
            this.textBoxProjectedQuantity = new System.Windows.Forms.TextBox();
            this.labelProjectedQuantity = new System.Windows.Forms.Label();
            this.textBoxQuantityOnOrder = new System.Windows.Forms.TextBox();
            this.labelQuantityOnOrder = new System.Windows.Forms.Label();
            this.textBoxQuantityAllocated = new System.Windows.Forms.TextBox();
            this.labelQuantityAllocated = new System.Windows.Forms.Label();
            this.textBoxQuantityOnHand = new System.Windows.Forms.TextBox();
            this.labelQuantityOnHand = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.lblId = new System.Windows.Forms.Label();
            this.grpDetails.SuspendLayout();
            this.panelAwardDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.youthAdultCodesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.achievementsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gendersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eligibilityCodesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fulfilledByCodesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerAvailableFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerAvailableThru)).BeginInit();
            this.panelNationalCode.SuspendLayout();
            this.panelAwardName.SuspendLayout();
            this.grpTrackInventory.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.panelAwardDetails);
            this.grpDetails.Controls.Add(this.panelNationalCode);
            this.grpDetails.Controls.Add(this.panelAwardName);
            this.grpDetails.Location = new System.Drawing.Point(12, 12);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(397, 256);
            this.grpDetails.TabIndex = 0;
            this.grpDetails.TabStop = false;
            // 
            // panelAwardDetails
            // 
            this.panelAwardDetails.Controls.Add(this.comboBox2);
            this.panelAwardDetails.Controls.Add(this.comboBoxAttachedTo);
            this.panelAwardDetails.Controls.Add(this.comboBox1);
            this.panelAwardDetails.Controls.Add(this.labelAttachedTo);
            this.panelAwardDetails.Controls.Add(this.comboBoxEligibility);
            this.panelAwardDetails.Controls.Add(this.labelFulfilledBy);
            this.panelAwardDetails.Controls.Add(this.comboBoxFulfilledBy);
            this.panelAwardDetails.Controls.Add(this.labelEligibility);
            this.panelAwardDetails.Controls.Add(this.labelAvailableFrom);
            this.panelAwardDetails.Controls.Add(this.labelGender);
            this.panelAwardDetails.Controls.Add(this.checkBoxTrackInventory);
            this.panelAwardDetails.Controls.Add(this.labelRestricted);
            this.panelAwardDetails.Controls.Add(this.dateTimePickerAvailableFrom);
            this.panelAwardDetails.Controls.Add(this.dateTimePickerAvailableThru);
            this.panelAwardDetails.Controls.Add(this.labelAvailableThru);
            this.panelAwardDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAwardDetails.Location = new System.Drawing.Point(3, 73);
            this.panelAwardDetails.Name = "panelAwardDetails";
            this.panelAwardDetails.Size = new System.Drawing.Size(391, 177);
            this.panelAwardDetails.TabIndex = 22;
            // 
            // comboBox2
            // 
            this.comboBox2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "RestrictedTo", true));
            this.comboBox2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsLocal", true));
            this.comboBox2.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSource1, "IsAdmin", true));
            this.comboBox2.DataSource = this.youthAdultCodesBindingSource;
            this.comboBox2.DisplayMember = "Name";
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(279, 36);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(99, 21);
            this.comboBox2.TabIndex = 5;
            this.comboBox2.ValueMember = "Code";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.AwardDetailViewModel);
            // 
            // youthAdultCodesBindingSource
            // 
            this.youthAdultCodesBindingSource.DataMember = "YouthAdultCodes";
            this.youthAdultCodesBindingSource.DataSource = this.bindingSource1;
            // 
            // comboBoxAttachedTo
            // 
            this.comboBoxAttachedTo.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsLocal", true));
            this.comboBoxAttachedTo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "AttachedToId", true));
            this.comboBoxAttachedTo.DataSource = this.achievementsBindingSource;
            this.comboBoxAttachedTo.DisplayMember = "Name";
            this.comboBoxAttachedTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAttachedTo.FormattingEnabled = true;
            this.comboBoxAttachedTo.Location = new System.Drawing.Point(100, 6);
            this.comboBoxAttachedTo.Name = "comboBoxAttachedTo";
            this.comboBoxAttachedTo.Size = new System.Drawing.Size(278, 21);
            this.comboBoxAttachedTo.TabIndex = 3;
            this.comboBoxAttachedTo.ValueMember = "Id";
            // 
            // achievementsBindingSource
            // 
            this.achievementsBindingSource.DataMember = "Achievements";
            this.achievementsBindingSource.DataSource = this.bindingSource1;
            // 
            // comboBox1
            // 
            this.comboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "GenderAvailableFor", true));
            this.comboBox1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsLocal", true));
            this.comboBox1.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSource1, "IsAdmin", true));
            this.comboBox1.DataSource = this.gendersBindingSource;
            this.comboBox1.DisplayMember = "Name";
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(279, 63);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(99, 21);
            this.comboBox1.TabIndex = 7;
            this.comboBox1.ValueMember = "Code";
            // 
            // gendersBindingSource
            // 
            this.gendersBindingSource.DataMember = "Genders";
            this.gendersBindingSource.DataSource = this.bindingSource1;
            // 
            // labelAttachedTo
            // 
            this.labelAttachedTo.AutoSize = true;
            this.labelAttachedTo.Location = new System.Drawing.Point(17, 11);
            this.labelAttachedTo.Name = "labelAttachedTo";
            this.labelAttachedTo.Size = new System.Drawing.Size(65, 13);
            this.labelAttachedTo.TabIndex = 4;
            this.labelAttachedTo.Text = "Attached to:";
            // 
            // comboBoxEligibility
            // 
            this.comboBoxEligibility.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsLocal", true));
            this.comboBoxEligibility.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "EligibilityCode", true));
            this.comboBoxEligibility.DataSource = this.eligibilityCodesBindingSource;
            this.comboBoxEligibility.DisplayMember = "Name";
            this.comboBoxEligibility.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEligibility.FormattingEnabled = true;
            this.comboBoxEligibility.Location = new System.Drawing.Point(100, 67);
            this.comboBoxEligibility.Name = "comboBoxEligibility";
            this.comboBoxEligibility.Size = new System.Drawing.Size(102, 21);
            this.comboBoxEligibility.TabIndex = 6;
            this.comboBoxEligibility.ValueMember = "Code";
            // 
            // eligibilityCodesBindingSource
            // 
            this.eligibilityCodesBindingSource.DataMember = "EligibilityCodes";
            this.eligibilityCodesBindingSource.DataSource = this.bindingSource1;
            // 
            // labelFulfilledBy
            // 
            this.labelFulfilledBy.AutoSize = true;
            this.labelFulfilledBy.Location = new System.Drawing.Point(17, 41);
            this.labelFulfilledBy.Name = "labelFulfilledBy";
            this.labelFulfilledBy.Size = new System.Drawing.Size(59, 13);
            this.labelFulfilledBy.TabIndex = 6;
            this.labelFulfilledBy.Text = "Fulfilled by:";
            // 
            // comboBoxFulfilledBy
            // 
            this.comboBoxFulfilledBy.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsLocal", true));
            this.comboBoxFulfilledBy.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "FulfilledByCode", true));
            this.comboBoxFulfilledBy.DataSource = this.fulfilledByCodesBindingSource;
            this.comboBoxFulfilledBy.DisplayMember = "Name";
            this.comboBoxFulfilledBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFulfilledBy.FormattingEnabled = true;
            this.comboBoxFulfilledBy.Location = new System.Drawing.Point(100, 37);
            this.comboBoxFulfilledBy.Name = "comboBoxFulfilledBy";
            this.comboBoxFulfilledBy.Size = new System.Drawing.Size(102, 21);
            this.comboBoxFulfilledBy.TabIndex = 4;
            this.comboBoxFulfilledBy.ValueMember = "Code";
            // 
            // fulfilledByCodesBindingSource
            // 
            this.fulfilledByCodesBindingSource.DataMember = "FulfilledByCodes";
            this.fulfilledByCodesBindingSource.DataSource = this.bindingSource1;
            // 
            // labelEligibility
            // 
            this.labelEligibility.AutoSize = true;
            this.labelEligibility.Location = new System.Drawing.Point(17, 72);
            this.labelEligibility.Name = "labelEligibility";
            this.labelEligibility.Size = new System.Drawing.Size(49, 13);
            this.labelEligibility.TabIndex = 8;
            this.labelEligibility.Text = "Eligibility:";
            // 
            // labelAvailableFrom
            // 
            this.labelAvailableFrom.AutoSize = true;
            this.labelAvailableFrom.Location = new System.Drawing.Point(17, 106);
            this.labelAvailableFrom.Name = "labelAvailableFrom";
            this.labelAvailableFrom.Size = new System.Drawing.Size(76, 13);
            this.labelAvailableFrom.TabIndex = 10;
            this.labelAvailableFrom.Text = "Available from:";
            // 
            // labelGender
            // 
            this.labelGender.AutoSize = true;
            this.labelGender.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSource1, "IsAdmin", true));
            this.labelGender.Location = new System.Drawing.Point(217, 71);
            this.labelGender.Name = "labelGender";
            this.labelGender.Size = new System.Drawing.Size(45, 13);
            this.labelGender.TabIndex = 18;
            this.labelGender.Text = "Gender:";
            // 
            // checkBoxTrackInventory
            // 
            this.checkBoxTrackInventory.AutoSize = true;
            this.checkBoxTrackInventory.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "TrackInventory", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxTrackInventory.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsLocal", true));
            this.checkBoxTrackInventory.Location = new System.Drawing.Point(100, 150);
            this.checkBoxTrackInventory.Name = "checkBoxTrackInventory";
            this.checkBoxTrackInventory.Size = new System.Drawing.Size(103, 17);
            this.checkBoxTrackInventory.TabIndex = 10;
            this.checkBoxTrackInventory.Text = "Track inventory:";
            this.checkBoxTrackInventory.UseVisualStyleBackColor = true;
            this.checkBoxTrackInventory.CheckedChanged += new System.EventHandler(this.checkBoxTrackInventory_CheckedChanged);
            // 
            // labelRestricted
            // 
            this.labelRestricted.AutoSize = true;
            this.labelRestricted.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSource1, "IsAdmin", true));
            this.labelRestricted.Location = new System.Drawing.Point(217, 41);
            this.labelRestricted.Name = "labelRestricted";
            this.labelRestricted.Size = new System.Drawing.Size(58, 13);
            this.labelRestricted.TabIndex = 16;
            this.labelRestricted.Text = "Restricted:";
            // 
            // dateTimePickerAvailableFrom
            // 
            this.dateTimePickerAvailableFrom.AllowNull = true;
            this.dateTimePickerAvailableFrom.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "AvailableFromDate", true));
            this.dateTimePickerAvailableFrom.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsLocal", true));
            this.dateTimePickerAvailableFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerAvailableFrom.Location = new System.Drawing.Point(100, 102);
            this.dateTimePickerAvailableFrom.Name = "dateTimePickerAvailableFrom";
            this.dateTimePickerAvailableFrom.Size = new System.Drawing.Size(100, 20);
            this.dateTimePickerAvailableFrom.TabIndex = 8;
            // 
            // dateTimePickerAvailableThru
            // 
            this.dateTimePickerAvailableThru.AllowNull = true;
            this.dateTimePickerAvailableThru.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "AvailableThruDate", true));
            this.dateTimePickerAvailableThru.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsLocal", true));
            this.dateTimePickerAvailableThru.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerAvailableThru.Location = new System.Drawing.Point(279, 102);
            this.dateTimePickerAvailableThru.Name = "dateTimePickerAvailableThru";
            this.dateTimePickerAvailableThru.Size = new System.Drawing.Size(100, 20);
            this.dateTimePickerAvailableThru.TabIndex = 9;
            // 
            // labelAvailableThru
            // 
            this.labelAvailableThru.AutoSize = true;
            this.labelAvailableThru.Location = new System.Drawing.Point(217, 106);
            this.labelAvailableThru.Name = "labelAvailableThru";
            this.labelAvailableThru.Size = new System.Drawing.Size(28, 13);
            this.labelAvailableThru.TabIndex = 14;
            this.labelAvailableThru.Text = "thru:";
            // 
            // panelNationalCode
            // 
            this.panelNationalCode.Controls.Add(this.textBoxNationalCode);
            this.panelNationalCode.Controls.Add(this.labelNationalCode);
            this.panelNationalCode.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSource1, "IsNational", true));
            this.panelNationalCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNationalCode.Location = new System.Drawing.Point(3, 44);
            this.panelNationalCode.Name = "panelNationalCode";
            this.panelNationalCode.Size = new System.Drawing.Size(391, 29);
            this.panelNationalCode.TabIndex = 10;
            // 
            // textBoxNationalCode
            // 
            this.textBoxNationalCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "NationalCode", true));
            this.textBoxNationalCode.Enabled = false;
            this.textBoxNationalCode.Location = new System.Drawing.Point(100, 3);
            this.textBoxNationalCode.Name = "textBoxNationalCode";
            this.textBoxNationalCode.Size = new System.Drawing.Size(100, 20);
            this.textBoxNationalCode.TabIndex = 2;
            // 
            // labelNationalCode
            // 
            this.labelNationalCode.AutoSize = true;
            this.labelNationalCode.Location = new System.Drawing.Point(17, 6);
            this.labelNationalCode.Name = "labelNationalCode";
            this.labelNationalCode.Size = new System.Drawing.Size(76, 13);
            this.labelNationalCode.TabIndex = 2;
            this.labelNationalCode.Text = "National code:";
            // 
            // panelAwardName
            // 
            this.panelAwardName.Controls.Add(this.textBoxAwardName);
            this.panelAwardName.Controls.Add(this.labelAwardName);
            this.panelAwardName.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAwardName.Location = new System.Drawing.Point(3, 16);
            this.panelAwardName.Name = "panelAwardName";
            this.panelAwardName.Size = new System.Drawing.Size(391, 28);
            this.panelAwardName.TabIndex = 21;
            // 
            // textBoxAwardName
            // 
            this.textBoxAwardName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Name", true));
            this.textBoxAwardName.Location = new System.Drawing.Point(100, 3);
            this.textBoxAwardName.Name = "textBoxAwardName";
            this.textBoxAwardName.Size = new System.Drawing.Size(278, 20);
            this.textBoxAwardName.TabIndex = 1;
            // 
            // labelAwardName
            // 
            this.labelAwardName.AutoSize = true;
            this.labelAwardName.Location = new System.Drawing.Point(17, 6);
            this.labelAwardName.Name = "labelAwardName";
            this.labelAwardName.Size = new System.Drawing.Size(69, 13);
            this.labelAwardName.TabIndex = 0;
            this.labelAwardName.Text = "Award name:";
            // 
            // grpTrackInventory
            // 
            this.grpTrackInventory.Controls.Add(this.panelOnHand);
            this.grpTrackInventory.Controls.Add(this.lblCanAdjust);
            this.grpTrackInventory.Controls.Add(this.textBoxReorderQuantity);
            this.grpTrackInventory.Controls.Add(this.labelReorderQuantity);
            this.grpTrackInventory.Controls.Add(this.textBoxReorderPt);
            this.grpTrackInventory.Controls.Add(this.labelReorderPt);
            this.grpTrackInventory.Controls.Add(this.buttonAdjustOnhandQuantity);
            this.grpTrackInventory.Controls.Add(this.textBoxProjectedQuantity);
            this.grpTrackInventory.Controls.Add(this.labelProjectedQuantity);
            this.grpTrackInventory.Controls.Add(this.textBoxQuantityOnOrder);
            this.grpTrackInventory.Controls.Add(this.labelQuantityOnOrder);
            this.grpTrackInventory.Controls.Add(this.textBoxQuantityAllocated);
            this.grpTrackInventory.Controls.Add(this.labelQuantityAllocated);
            this.grpTrackInventory.Controls.Add(this.textBoxQuantityOnHand);
            this.grpTrackInventory.Controls.Add(this.labelQuantityOnHand);
            this.grpTrackInventory.Location = new System.Drawing.Point(12, 274);
            this.grpTrackInventory.Name = "grpTrackInventory";
            this.grpTrackInventory.Size = new System.Drawing.Size(397, 171);
            this.grpTrackInventory.TabIndex = 1;
            this.grpTrackInventory.TabStop = false;
            // 
            // panelOnHand
            // 
            this.panelOnHand.BackColor = System.Drawing.Color.Transparent;
            this.panelOnHand.Location = new System.Drawing.Point(99, 19);
            this.panelOnHand.Name = "panelOnHand";
            this.panelOnHand.Size = new System.Drawing.Size(41, 30);
            this.panelOnHand.TabIndex = 19;
            this.panelOnHand.Visible = false;
            this.panelOnHand.Paint += new System.Windows.Forms.PaintEventHandler(this.panelOnHand_Paint);
            this.panelOnHand.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseClick);
            // 
            // lblCanAdjust
            // 
            this.lblCanAdjust.AutoSize = true;
            this.lblCanAdjust.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSource1, "IsAdjustmentWarningLabelVisible", true));
            this.lblCanAdjust.ForeColor = System.Drawing.Color.Red;
            this.lblCanAdjust.Location = new System.Drawing.Point(161, 55);
            this.lblCanAdjust.Name = "lblCanAdjust";
            this.lblCanAdjust.Size = new System.Drawing.Size(233, 13);
            this.lblCanAdjust.TabIndex = 18;
            this.lblCanAdjust.Text = "* Must save award before adjustment is enabled";
            // 
            // textBoxReorderQuantity
            // 
            this.textBoxReorderQuantity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ReorderQty", true));
            this.textBoxReorderQuantity.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "TrackInventory", true));
            this.textBoxReorderQuantity.Location = new System.Drawing.Point(230, 120);
            this.textBoxReorderQuantity.Name = "textBoxReorderQuantity";
            this.textBoxReorderQuantity.Size = new System.Drawing.Size(40, 20);
            this.textBoxReorderQuantity.TabIndex = 16;
            // 
            // labelReorderQuantity
            // 
            this.labelReorderQuantity.AutoSize = true;
            this.labelReorderQuantity.Location = new System.Drawing.Point(156, 124);
            this.labelReorderQuantity.Name = "labelReorderQuantity";
            this.labelReorderQuantity.Size = new System.Drawing.Size(65, 13);
            this.labelReorderQuantity.TabIndex = 13;
            this.labelReorderQuantity.Text = "Reorder qty:";
            // 
            // textBoxReorderPt
            // 
            this.textBoxReorderPt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ReorderPoint", true));
            this.textBoxReorderPt.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "TrackInventory", true));
            this.textBoxReorderPt.Location = new System.Drawing.Point(230, 86);
            this.textBoxReorderPt.Name = "textBoxReorderPt";
            this.textBoxReorderPt.Size = new System.Drawing.Size(40, 20);
            this.textBoxReorderPt.TabIndex = 14;
            // 
            // labelReorderPt
            // 
            this.labelReorderPt.AutoSize = true;
            this.labelReorderPt.Location = new System.Drawing.Point(156, 90);
            this.labelReorderPt.Name = "labelReorderPt";
            this.labelReorderPt.Size = new System.Drawing.Size(60, 13);
            this.labelReorderPt.TabIndex = 11;
            this.labelReorderPt.Text = "Reorder pt:";
            // 
            // buttonAdjustOnhandQuantity
            // 
            this.buttonAdjustOnhandQuantity.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsAdjustmentAvailable", true));
            this.buttonAdjustOnhandQuantity.Location = new System.Drawing.Point(204, 22);
            this.buttonAdjustOnhandQuantity.Name = "buttonAdjustOnhandQuantity";
            this.buttonAdjustOnhandQuantity.Size = new System.Drawing.Size(149, 23);
            this.buttonAdjustOnhandQuantity.TabIndex = 17;
            this.buttonAdjustOnhandQuantity.Text = "Adjust Onhand Quantity";
            this.buttonAdjustOnhandQuantity.UseVisualStyleBackColor = true;
            this.buttonAdjustOnhandQuantity.Click += new System.EventHandler(this.buttonAdjustOnhandQuantity_Click);
            // 
            // textBoxProjectedQuantity
            // 
            this.textBoxProjectedQuantity.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxProjectedQuantity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProjectedQty", true));
            this.textBoxProjectedQuantity.Enabled = false;
            this.textBoxProjectedQuantity.Location = new System.Drawing.Point(99, 121);
            this.textBoxProjectedQuantity.Name = "textBoxProjectedQuantity";
            this.textBoxProjectedQuantity.Size = new System.Drawing.Size(41, 20);
            this.textBoxProjectedQuantity.TabIndex = 15;
            // 
            // labelProjectedQuantity
            // 
            this.labelProjectedQuantity.AutoSize = true;
            this.labelProjectedQuantity.Location = new System.Drawing.Point(26, 124);
            this.labelProjectedQuantity.Name = "labelProjectedQuantity";
            this.labelProjectedQuantity.Size = new System.Drawing.Size(72, 13);
            this.labelProjectedQuantity.TabIndex = 8;
            this.labelProjectedQuantity.Text = "Projected qty:";
            // 
            // textBoxQuantityOnOrder
            // 
            this.textBoxQuantityOnOrder.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "OnOrderQty", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxQuantityOnOrder.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "TrackInventory", true));
            this.textBoxQuantityOnOrder.Location = new System.Drawing.Point(100, 87);
            this.textBoxQuantityOnOrder.Name = "textBoxQuantityOnOrder";
            this.textBoxQuantityOnOrder.Size = new System.Drawing.Size(40, 20);
            this.textBoxQuantityOnOrder.TabIndex = 13;
            // 
            // labelQuantityOnOrder
            // 
            this.labelQuantityOnOrder.AutoSize = true;
            this.labelQuantityOnOrder.Location = new System.Drawing.Point(26, 91);
            this.labelQuantityOnOrder.Name = "labelQuantityOnOrder";
            this.labelQuantityOnOrder.Size = new System.Drawing.Size(68, 13);
            this.labelQuantityOnOrder.TabIndex = 6;
            this.labelQuantityOnOrder.Text = "Qty on order:";
            // 
            // textBoxQuantityAllocated
            // 
            this.textBoxQuantityAllocated.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "AllocatedQty", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxQuantityAllocated.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "TrackInventory", true));
            this.textBoxQuantityAllocated.Location = new System.Drawing.Point(100, 55);
            this.textBoxQuantityAllocated.Name = "textBoxQuantityAllocated";
            this.textBoxQuantityAllocated.Size = new System.Drawing.Size(40, 20);
            this.textBoxQuantityAllocated.TabIndex = 12;
            // 
            // labelQuantityAllocated
            // 
            this.labelQuantityAllocated.AutoSize = true;
            this.labelQuantityAllocated.Location = new System.Drawing.Point(26, 59);
            this.labelQuantityAllocated.Name = "labelQuantityAllocated";
            this.labelQuantityAllocated.Size = new System.Drawing.Size(72, 13);
            this.labelQuantityAllocated.TabIndex = 4;
            this.labelQuantityAllocated.Text = "Qty allocated:";
            // 
            // textBoxQuantityOnHand
            // 
            this.textBoxQuantityOnHand.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxQuantityOnHand.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "OnHandQty", true));
            this.textBoxQuantityOnHand.Enabled = false;
            this.textBoxQuantityOnHand.Location = new System.Drawing.Point(99, 22);
            this.textBoxQuantityOnHand.Name = "textBoxQuantityOnHand";
            this.textBoxQuantityOnHand.Size = new System.Drawing.Size(41, 20);
            this.textBoxQuantityOnHand.TabIndex = 11;
            this.textBoxQuantityOnHand.Click += new System.EventHandler(this.textBoxQuantityOnHand_Click);
            this.textBoxQuantityOnHand.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxQuantityOnHand_MouseClick);
            // 
            // labelQuantityOnHand
            // 
            this.labelQuantityOnHand.AutoSize = true;
            this.labelQuantityOnHand.Location = new System.Drawing.Point(26, 26);
            this.labelQuantityOnHand.Name = "labelQuantityOnHand";
            this.labelQuantityOnHand.Size = new System.Drawing.Size(68, 13);
            this.labelQuantityOnHand.TabIndex = 2;
            this.labelQuantityOnHand.Text = "Qty on hand:";
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(228, 459);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 18;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(314, 459);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 19;
            this.buttonCancel.Text = "Close";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // lblId
            // 
            this.lblId.AutoSize = true;
            this.lblId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Id", true));
            this.lblId.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSource1, "IsAdmin", true));
            this.lblId.Location = new System.Drawing.Point(15, 471);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(79, 13);
            this.lblId.TabIndex = 20;
            this.lblId.Text = "ID Label Admin";
            // 
            // AwardDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 496);
            this.Controls.Add(this.lblId);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.grpTrackInventory);
            this.Controls.Add(this.grpDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AwardDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Award Detail";
            this.Title = "Award Detail";
            this.Load += new System.EventHandler(this.AwardDetail_Load);
            this.grpDetails.ResumeLayout(false);
            this.panelAwardDetails.ResumeLayout(false);
            this.panelAwardDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.youthAdultCodesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.achievementsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gendersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eligibilityCodesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fulfilledByCodesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerAvailableFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerAvailableThru)).EndInit();
            this.panelNationalCode.ResumeLayout(false);
            this.panelNationalCode.PerformLayout();
            this.panelAwardName.ResumeLayout(false);
            this.panelAwardName.PerformLayout();
            this.grpTrackInventory.ResumeLayout(false);
            this.grpTrackInventory.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#region Implementation of IBaseView
		bool IBaseView.Modal
		{
			get { return Modal; }
		}

		int IBaseView.Height
		{
			get { return Height; }
			set { Height = value; }
		}

		int IBaseView.Width
		{
			get { return Width; }
			set { Width = value; }
		}

		event EventHandler IBaseView.Closed
		{
			add { Closed += value; }
			remove { Closed -= value; }
		}
		#endregion

        #region Implementation of IAwardDetailBindingView
        public EventHandler<AwardSavedEventArgs> ItemSaved { get; set; }
        #endregion
    }
}
