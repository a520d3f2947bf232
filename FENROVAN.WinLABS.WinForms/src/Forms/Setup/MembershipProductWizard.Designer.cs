namespace FENROVAN.WinLABS.WinForms.Forms.Setup
{
    partial class MembershipProductWizard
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
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonRunWizard = new System.Windows.Forms.Button();
            this.groupBoxGeneralInformation = new System.Windows.Forms.GroupBox();
            this.EffectiveDate = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.ViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelEffectiveDate = new System.Windows.Forms.Label();
            this.seasonsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBoxLocalAssociationInformation = new System.Windows.Forms.GroupBox();
            this.DueBox = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
            this.labelLocalAssociationAdultDues = new System.Windows.Forms.Label();
            this.AssociationTypesComboBox = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.LocalAssocTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelLocalAssociationInformation = new System.Windows.Forms.Label();
            this.textBoxAdultMergedDues = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
            this.textBoxWBAAdultDues = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
            this.textBoxBAAdultDues = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
            this.labelAdultMergedDues = new System.Windows.Forms.Label();
            this.labelWBAStateDues = new System.Windows.Forms.Label();
            this.labelBAStateDues = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.MergedStateCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBoxGeneralInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EffectiveDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seasonsBindingSource)).BeginInit();
            this.groupBoxLocalAssociationInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocalAssocTypeBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonHelp
            // 
            this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonHelp.Location = new System.Drawing.Point(12, 376);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 5;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(317, 376);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonRunWizard
            // 
            this.buttonRunWizard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRunWizard.Location = new System.Drawing.Point(236, 376);
            this.buttonRunWizard.Name = "buttonRunWizard";
            this.buttonRunWizard.Size = new System.Drawing.Size(75, 23);
            this.buttonRunWizard.TabIndex = 3;
            this.buttonRunWizard.Text = "Run";
            this.buttonRunWizard.UseVisualStyleBackColor = true;
            this.buttonRunWizard.Click += new System.EventHandler(this.buttonRunWizard_Click);
            // 
            // groupBoxGeneralInformation
            // 
            this.groupBoxGeneralInformation.AutoSize = true;
            this.groupBoxGeneralInformation.Controls.Add(this.EffectiveDate);
            this.groupBoxGeneralInformation.Controls.Add(this.labelEffectiveDate);
            this.groupBoxGeneralInformation.Location = new System.Drawing.Point(12, 12);
            this.groupBoxGeneralInformation.Name = "groupBoxGeneralInformation";
            this.groupBoxGeneralInformation.Size = new System.Drawing.Size(380, 79);
            this.groupBoxGeneralInformation.TabIndex = 0;
            this.groupBoxGeneralInformation.TabStop = false;
            this.groupBoxGeneralInformation.Text = "General Information";
            // 
            // EffectiveDate
            // 
            this.EffectiveDate.AllowNull = false;
            this.EffectiveDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "EffectiveDate", true));
            this.EffectiveDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.EffectiveDate.Location = new System.Drawing.Point(6, 39);
            this.EffectiveDate.Name = "EffectiveDate";
            this.EffectiveDate.Size = new System.Drawing.Size(100, 20);
            this.EffectiveDate.TabIndex = 0;
            this.EffectiveDate.ValueChanged += new System.EventHandler(this.EffectiveDate_ValueChanged);
            // 
            // ViewModelBindingSource
            // 
            this.ViewModelBindingSource.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Setup.MembershipProductWizardViewModel);
            // 
            // labelEffectiveDate
            // 
            this.labelEffectiveDate.AutoSize = true;
            this.labelEffectiveDate.Location = new System.Drawing.Point(6, 23);
            this.labelEffectiveDate.Name = "labelEffectiveDate";
            this.labelEffectiveDate.Size = new System.Drawing.Size(184, 13);
            this.labelEffectiveDate.TabIndex = 0;
            this.labelEffectiveDate.Text = "When do these changes take effect?";
            // 
            // seasonsBindingSource
            // 
            this.seasonsBindingSource.DataMember = "Seasons";
            this.seasonsBindingSource.DataSource = this.ViewModelBindingSource;
            // 
            // groupBoxLocalAssociationInformation
            // 
            this.groupBoxLocalAssociationInformation.AutoSize = true;
            this.groupBoxLocalAssociationInformation.Controls.Add(this.DueBox);
            this.groupBoxLocalAssociationInformation.Controls.Add(this.labelLocalAssociationAdultDues);
            this.groupBoxLocalAssociationInformation.Controls.Add(this.AssociationTypesComboBox);
            this.groupBoxLocalAssociationInformation.Controls.Add(this.labelLocalAssociationInformation);
            this.groupBoxLocalAssociationInformation.Location = new System.Drawing.Point(12, 97);
            this.groupBoxLocalAssociationInformation.Name = "groupBoxLocalAssociationInformation";
            this.groupBoxLocalAssociationInformation.Size = new System.Drawing.Size(380, 123);
            this.groupBoxLocalAssociationInformation.TabIndex = 1;
            this.groupBoxLocalAssociationInformation.TabStop = false;
            this.groupBoxLocalAssociationInformation.Text = "Local Association Information";
            // 
            // DueBox
            // 
            this.DueBox.AllowNull = false;
            this.DueBox.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "AssociationAdultDues", true));
            this.DueBox.DecimalPlaces = 2;
            this.DueBox.DisplayAsCurrency = true;
            this.DueBox.Location = new System.Drawing.Point(6, 84);
            this.DueBox.Name = "DueBox";
            this.DueBox.Size = new System.Drawing.Size(100, 20);
            this.DueBox.TabIndex = 1;
            this.DueBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DueBox.UseSpinButton = false;
            // 
            // labelLocalAssociationAdultDues
            // 
            this.labelLocalAssociationAdultDues.AutoSize = true;
            this.labelLocalAssociationAdultDues.Location = new System.Drawing.Point(6, 68);
            this.labelLocalAssociationAdultDues.Name = "labelLocalAssociationAdultDues";
            this.labelLocalAssociationAdultDues.Size = new System.Drawing.Size(276, 13);
            this.labelLocalAssociationAdultDues.TabIndex = 2;
            this.labelLocalAssociationAdultDues.Text = "How much are the adult dues for your local associations?";
            // 
            // AssociationTypesComboBox
            // 
            this.AssociationTypesComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.ViewModelBindingSource, "SelectedLocalAssocType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AssociationTypesComboBox.DataSource = this.LocalAssocTypeBindingSource;
            this.AssociationTypesComboBox.DisplayMember = "Name";
            this.AssociationTypesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AssociationTypesComboBox.FormattingEnabled = true;
            this.AssociationTypesComboBox.Location = new System.Drawing.Point(6, 38);
            this.AssociationTypesComboBox.Name = "AssociationTypesComboBox";
            this.AssociationTypesComboBox.Size = new System.Drawing.Size(219, 21);
            this.AssociationTypesComboBox.TabIndex = 0;
            this.AssociationTypesComboBox.ValueMember = "Code";
            this.AssociationTypesComboBox.SelectedIndexChanged += new System.EventHandler(this.AssociationTypesComboBox_SelectedIndexChanged);
            // 
            // LocalAssocTypeBindingSource
            // 
            this.LocalAssocTypeBindingSource.DataMember = "LocalAssocTypes";
            this.LocalAssocTypeBindingSource.DataSource = this.ViewModelBindingSource;
            // 
            // labelLocalAssociationInformation
            // 
            this.labelLocalAssociationInformation.AutoSize = true;
            this.labelLocalAssociationInformation.Location = new System.Drawing.Point(6, 22);
            this.labelLocalAssociationInformation.Name = "labelLocalAssociationInformation";
            this.labelLocalAssociationInformation.Size = new System.Drawing.Size(256, 13);
            this.labelLocalAssociationInformation.TabIndex = 0;
            this.labelLocalAssociationInformation.Text = "Your local association serves what type of members?";
            // 
            // textBoxAdultMergedDues
            // 
            this.textBoxAdultMergedDues.AllowNull = false;
            this.textBoxAdultMergedDues.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "MergedAdultDues", true));
            this.textBoxAdultMergedDues.DecimalPlaces = 2;
            this.textBoxAdultMergedDues.DisplayAsCurrency = true;
            this.textBoxAdultMergedDues.Location = new System.Drawing.Point(274, 93);
            this.textBoxAdultMergedDues.Name = "textBoxAdultMergedDues";
            this.textBoxAdultMergedDues.Size = new System.Drawing.Size(100, 20);
            this.textBoxAdultMergedDues.TabIndex = 3;
            this.textBoxAdultMergedDues.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxAdultMergedDues.UseSpinButton = false;
            // 
            // textBoxWBAAdultDues
            // 
            this.textBoxWBAAdultDues.AllowNull = false;
            this.textBoxWBAAdultDues.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "WbaAdultDues", true));
            this.textBoxWBAAdultDues.DecimalPlaces = 2;
            this.textBoxWBAAdultDues.DisplayAsCurrency = true;
            this.textBoxWBAAdultDues.Location = new System.Drawing.Point(274, 67);
            this.textBoxWBAAdultDues.Name = "textBoxWBAAdultDues";
            this.textBoxWBAAdultDues.Size = new System.Drawing.Size(100, 20);
            this.textBoxWBAAdultDues.TabIndex = 2;
            this.textBoxWBAAdultDues.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxWBAAdultDues.UseSpinButton = false;
            // 
            // textBoxBAAdultDues
            // 
            this.textBoxBAAdultDues.AllowNull = false;
            this.textBoxBAAdultDues.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "BaAdultDues", true));
            this.textBoxBAAdultDues.DecimalPlaces = 2;
            this.textBoxBAAdultDues.DisplayAsCurrency = true;
            this.textBoxBAAdultDues.Location = new System.Drawing.Point(274, 41);
            this.textBoxBAAdultDues.Name = "textBoxBAAdultDues";
            this.textBoxBAAdultDues.Size = new System.Drawing.Size(100, 20);
            this.textBoxBAAdultDues.TabIndex = 1;
            this.textBoxBAAdultDues.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxBAAdultDues.UseSpinButton = false;
            // 
            // labelAdultMergedDues
            // 
            this.labelAdultMergedDues.AutoSize = true;
            this.labelAdultMergedDues.Location = new System.Drawing.Point(7, 96);
            this.labelAdultMergedDues.Name = "labelAdultMergedDues";
            this.labelAdultMergedDues.Size = new System.Drawing.Size(261, 13);
            this.labelAdultMergedDues.TabIndex = 3;
            this.labelAdultMergedDues.Text = "How much are dues for the merged state association?";
            // 
            // labelWBAStateDues
            // 
            this.labelWBAStateDues.AutoSize = true;
            this.labelWBAStateDues.Location = new System.Drawing.Point(7, 70);
            this.labelWBAStateDues.Name = "labelWBAStateDues";
            this.labelWBAStateDues.Size = new System.Drawing.Size(253, 13);
            this.labelWBAStateDues.TabIndex = 2;
            this.labelWBAStateDues.Text = "How much are dues for the WBA State association?";
            // 
            // labelBAStateDues
            // 
            this.labelBAStateDues.AutoSize = true;
            this.labelBAStateDues.Location = new System.Drawing.Point(7, 44);
            this.labelBAStateDues.Name = "labelBAStateDues";
            this.labelBAStateDues.Size = new System.Drawing.Size(240, 13);
            this.labelBAStateDues.TabIndex = 1;
            this.labelBAStateDues.Text = "How much are dues for the BA state association?";
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.MergedStateCheckBox);
            this.groupBox1.Controls.Add(this.textBoxBAAdultDues);
            this.groupBox1.Controls.Add(this.labelBAStateDues);
            this.groupBox1.Controls.Add(this.textBoxAdultMergedDues);
            this.groupBox1.Controls.Add(this.labelWBAStateDues);
            this.groupBox1.Controls.Add(this.textBoxWBAAdultDues);
            this.groupBox1.Controls.Add(this.labelAdultMergedDues);
            this.groupBox1.Location = new System.Drawing.Point(12, 226);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(380, 132);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "State Dues for Adults";
            // 
            // MergedStateCheckBox
            // 
            this.MergedStateCheckBox.AutoSize = true;
            this.MergedStateCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ViewModelBindingSource, "StateIsMerged", true));
            this.MergedStateCheckBox.Location = new System.Drawing.Point(7, 18);
            this.MergedStateCheckBox.Name = "MergedStateCheckBox";
            this.MergedStateCheckBox.Size = new System.Drawing.Size(127, 17);
            this.MergedStateCheckBox.TabIndex = 0;
            this.MergedStateCheckBox.Text = "Is your state merged?";
            this.MergedStateCheckBox.UseVisualStyleBackColor = true;
            this.MergedStateCheckBox.CheckedChanged += new System.EventHandler(this.MergedStateCheckBox_CheckedChanged);
            // 
            // MembershipProductWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 411);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonRunWizard);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.groupBoxLocalAssociationInformation);
            this.Controls.Add(this.groupBoxGeneralInformation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MembershipProductWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Membership Product Wizard";
            this.Title = "Membership Product Wizard";
            this.Load += new System.EventHandler(this.MembershipProductWizard_Load);
            this.groupBoxGeneralInformation.ResumeLayout(false);
            this.groupBoxGeneralInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EffectiveDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seasonsBindingSource)).EndInit();
            this.groupBoxLocalAssociationInformation.ResumeLayout(false);
            this.groupBoxLocalAssociationInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocalAssocTypeBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxGeneralInformation;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax EffectiveDate;
        private System.Windows.Forms.Label labelEffectiveDate;
        private System.Windows.Forms.GroupBox groupBoxLocalAssociationInformation;
        private System.Windows.Forms.Label labelLocalAssociationInformation;
        private System.Windows.Forms.Label labelLocalAssociationAdultDues;
        private WinLABS.WinForms.UserControls.FENROVANComboBox AssociationTypesComboBox;
        private System.Windows.Forms.Label labelBAStateDues;
        private System.Windows.Forms.Label labelWBAStateDues;
        private System.Windows.Forms.Label labelAdultMergedDues;
        private UserControls.NumericTextbox.FENROVANNumericInput textBoxBAAdultDues;
        private UserControls.NumericTextbox.FENROVANNumericInput textBoxWBAAdultDues;
        private UserControls.NumericTextbox.FENROVANNumericInput textBoxAdultMergedDues;
        private System.Windows.Forms.Button buttonRunWizard;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.BindingSource ViewModelBindingSource;
        private System.Windows.Forms.BindingSource LocalAssocTypeBindingSource;
        private UserControls.NumericTextbox.FENROVANNumericInput DueBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.BindingSource seasonsBindingSource;
        private System.Windows.Forms.CheckBox MergedStateCheckBox;
    }
}
