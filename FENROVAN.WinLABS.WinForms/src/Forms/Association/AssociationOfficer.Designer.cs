namespace FENROVAN.WinLABS.WinForms.Forms.Association
{
    partial class AssociationOfficer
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
            this.personDetailControl1 = new FENROVAN.WinLABS.WinForms.UserControls.PersonDetailControl();
            this.groupBoxOfficer = new System.Windows.Forms.GroupBox();
            this.labelRole = new System.Windows.Forms.Label();
            this.comboBoxRole = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.rolesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelElectedOn = new System.Windows.Forms.Label();
            this.datePickerElectedOn = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.labelBeginningOfTerm = new System.Windows.Forms.Label();
            this.datePickerBeginningOfTerm = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.labelEndOfTerm = new System.Windows.Forms.Label();
            this.datePickerEndOfTerm = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.labelCoSignerFrom = new System.Windows.Forms.Label();
            this.datePickerCoSignerFrom = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.labelCoSignerTill = new System.Windows.Forms.Label();
            this.datePickerCoSignerTill = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxOfficer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rolesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerElectedOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerBeginningOfTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerEndOfTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerCoSignerFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerCoSignerTill)).BeginInit();
            this.SuspendLayout();
            // 
            // personDetailControl1
            // 
            this.personDetailControl1.DialogResultView = FENROVAN.WinLabs.Presenters.Views.DialogResultView.None;
            this.personDetailControl1.IsDirty = false;
            this.personDetailControl1.Location = new System.Drawing.Point(0, 0);
            this.personDetailControl1.Name = "personDetailControl1";
            this.personDetailControl1.Presenter = null;
            this.personDetailControl1.Size = new System.Drawing.Size(505, 420);
            this.personDetailControl1.TabIndex = 0;
            this.personDetailControl1.Title = "";
            // 
            // groupBoxOfficer
            // 
            this.groupBoxOfficer.Controls.Add(this.labelRole);
            this.groupBoxOfficer.Controls.Add(this.comboBoxRole);
            this.groupBoxOfficer.Controls.Add(this.labelElectedOn);
            this.groupBoxOfficer.Controls.Add(this.datePickerElectedOn);
            this.groupBoxOfficer.Controls.Add(this.labelBeginningOfTerm);
            this.groupBoxOfficer.Controls.Add(this.datePickerBeginningOfTerm);
            this.groupBoxOfficer.Controls.Add(this.labelEndOfTerm);
            this.groupBoxOfficer.Controls.Add(this.datePickerEndOfTerm);
            this.groupBoxOfficer.Controls.Add(this.labelCoSignerFrom);
            this.groupBoxOfficer.Controls.Add(this.datePickerCoSignerFrom);
            this.groupBoxOfficer.Controls.Add(this.labelCoSignerTill);
            this.groupBoxOfficer.Controls.Add(this.datePickerCoSignerTill);
            this.groupBoxOfficer.Location = new System.Drawing.Point(6, 422);
            this.groupBoxOfficer.Name = "groupBoxOfficer";
            this.groupBoxOfficer.Size = new System.Drawing.Size(493, 135);
            this.groupBoxOfficer.TabIndex = 1;
            this.groupBoxOfficer.TabStop = false;
            this.groupBoxOfficer.Text = "Office";
            // 
            // labelRole
            // 
            this.labelRole.AutoSize = true;
            this.labelRole.Location = new System.Drawing.Point(10, 23);
            this.labelRole.Name = "labelRole";
            this.labelRole.TabIndex = 0;
            this.labelRole.Text = "Role:";
            // 
            // comboBoxRole
            // 
            this.comboBoxRole.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "Role", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxRole.DataSource = this.rolesBindingSource;
            this.comboBoxRole.DisplayMember = "Name";
            this.comboBoxRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRole.FormattingEnabled = true;
            this.comboBoxRole.Location = new System.Drawing.Point(120, 20);
            this.comboBoxRole.Name = "comboBoxRole";
            this.comboBoxRole.Size = new System.Drawing.Size(245, 21);
            this.comboBoxRole.TabIndex = 1;
            this.comboBoxRole.ValueMember = "Code";
            this.comboBoxRole.SelectionChangeCommitted += new System.EventHandler(this.comboBoxRole_SelectionChangeCommitted);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.AssociationOfficialDetailViewModel);
            // 
            // rolesBindingSource
            // 
            this.rolesBindingSource.DataMember = "Roles";
            this.rolesBindingSource.DataSource = this.bindingSource1;
            // 
            // labelElectedOn
            // 
            this.labelElectedOn.AutoSize = true;
            this.labelElectedOn.Location = new System.Drawing.Point(10, 50);
            this.labelElectedOn.Name = "labelElectedOn";
            this.labelElectedOn.TabIndex = 2;
            this.labelElectedOn.Text = "Elected on:";
            // 
            // datePickerElectedOn
            // 
            this.datePickerElectedOn.AllowNull = true;
            this.datePickerElectedOn.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "ElectedOn", true));
            this.datePickerElectedOn.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePickerElectedOn.Location = new System.Drawing.Point(120, 47);
            this.datePickerElectedOn.Name = "datePickerElectedOn";
            this.datePickerElectedOn.Size = new System.Drawing.Size(115, 20);
            this.datePickerElectedOn.TabIndex = 3;
            // 
            // labelBeginningOfTerm
            // 
            this.labelBeginningOfTerm.AutoSize = true;
            this.labelBeginningOfTerm.Location = new System.Drawing.Point(10, 77);
            this.labelBeginningOfTerm.Name = "labelBeginningOfTerm";
            this.labelBeginningOfTerm.TabIndex = 4;
            this.labelBeginningOfTerm.Text = "Term begins:";
            // 
            // datePickerBeginningOfTerm
            // 
            this.datePickerBeginningOfTerm.AllowNull = true;
            this.datePickerBeginningOfTerm.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "BeginningOfTerm", true));
            this.datePickerBeginningOfTerm.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePickerBeginningOfTerm.Location = new System.Drawing.Point(120, 74);
            this.datePickerBeginningOfTerm.Name = "datePickerBeginningOfTerm";
            this.datePickerBeginningOfTerm.Size = new System.Drawing.Size(115, 20);
            this.datePickerBeginningOfTerm.TabIndex = 5;
            // 
            // labelEndOfTerm
            // 
            this.labelEndOfTerm.AutoSize = true;
            this.labelEndOfTerm.Location = new System.Drawing.Point(10, 104);
            this.labelEndOfTerm.Name = "labelEndOfTerm";
            this.labelEndOfTerm.TabIndex = 6;
            this.labelEndOfTerm.Text = "Term ends:";
            // 
            // datePickerEndOfTerm
            // 
            this.datePickerEndOfTerm.AllowNull = true;
            this.datePickerEndOfTerm.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "EndOfTerm", true));
            this.datePickerEndOfTerm.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePickerEndOfTerm.Location = new System.Drawing.Point(120, 101);
            this.datePickerEndOfTerm.Name = "datePickerEndOfTerm";
            this.datePickerEndOfTerm.Size = new System.Drawing.Size(115, 20);
            this.datePickerEndOfTerm.TabIndex = 7;
            // 
            // labelCoSignerFrom
            // 
            this.labelCoSignerFrom.AutoSize = true;
            this.labelCoSignerFrom.Location = new System.Drawing.Point(260, 50);
            this.labelCoSignerFrom.Name = "labelCoSignerFrom";
            this.labelCoSignerFrom.TabIndex = 8;
            this.labelCoSignerFrom.Text = "Co-signer from:";
            // 
            // datePickerCoSignerFrom
            // 
            this.datePickerCoSignerFrom.AllowNull = true;
            this.datePickerCoSignerFrom.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "CoSignerFrom", true));
            this.datePickerCoSignerFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePickerCoSignerFrom.Location = new System.Drawing.Point(370, 47);
            this.datePickerCoSignerFrom.Name = "datePickerCoSignerFrom";
            this.datePickerCoSignerFrom.Size = new System.Drawing.Size(115, 20);
            this.datePickerCoSignerFrom.TabIndex = 9;
            // 
            // labelCoSignerTill
            // 
            this.labelCoSignerTill.AutoSize = true;
            this.labelCoSignerTill.Location = new System.Drawing.Point(260, 77);
            this.labelCoSignerTill.Name = "labelCoSignerTill";
            this.labelCoSignerTill.TabIndex = 10;
            this.labelCoSignerTill.Text = "Co-signer through:";
            // 
            // datePickerCoSignerTill
            // 
            this.datePickerCoSignerTill.AllowNull = true;
            this.datePickerCoSignerTill.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "CoSignerTill", true));
            this.datePickerCoSignerTill.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePickerCoSignerTill.Location = new System.Drawing.Point(370, 74);
            this.datePickerCoSignerTill.Name = "datePickerCoSignerTill";
            this.datePickerCoSignerTill.Size = new System.Drawing.Size(115, 20);
            this.datePickerCoSignerTill.TabIndex = 11;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(343, 566);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(424, 566);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // AssociationOfficer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 598);
            this.Controls.Add(this.personDetailControl1);
            this.Controls.Add(this.groupBoxOfficer);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AssociationOfficer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Association Official";
            this.Load += new System.EventHandler(this.AssociationOfficer_Load);
            this.groupBoxOfficer.ResumeLayout(false);
            this.groupBoxOfficer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rolesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerElectedOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerBeginningOfTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerEndOfTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerCoSignerFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerCoSignerTill)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FENROVAN.WinLABS.WinForms.UserControls.PersonDetailControl personDetailControl1;
        private System.Windows.Forms.GroupBox groupBoxOfficer;
        private System.Windows.Forms.Label labelRole;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox comboBoxRole;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource rolesBindingSource;
        private System.Windows.Forms.Label labelElectedOn;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax datePickerElectedOn;
        private System.Windows.Forms.Label labelBeginningOfTerm;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax datePickerBeginningOfTerm;
        private System.Windows.Forms.Label labelEndOfTerm;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax datePickerEndOfTerm;
        private System.Windows.Forms.Label labelCoSignerFrom;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax datePickerCoSignerFrom;
        private System.Windows.Forms.Label labelCoSignerTill;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax datePickerCoSignerTill;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;
    }
}
