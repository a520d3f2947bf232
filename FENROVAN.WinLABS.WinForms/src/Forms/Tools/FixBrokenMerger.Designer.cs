namespace FENROVAN.WinLABS.WinForms.Forms.Tools
{
    partial class FixBrokenMerger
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceSystemOfRecordIdCounts = new FENROVAN.WinLABS.WinForms.UserControls.PropertyDataMember.BindingSourceEx(this.components);
            this.buttonClose = new System.Windows.Forms.Button();
            this.fenrovanGroupBoxFixBrokenMerger = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox();
            this.buttonFix = new System.Windows.Forms.Button();
            this.fenrovanNumericInputNewValue = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
            this.fenrovanNumericInputOriginalValue = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
            this.labelTo = new System.Windows.Forms.Label();
            this.labelChange = new System.Windows.Forms.Label();
            this.labelExistingSystemOfRecordID = new System.Windows.Forms.Label();
            this.fenrovanNumericInputNationalIDPrefix = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
            this.fenrovanNumericInputLastTransmittalNumber = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
            this.fenrovanListGridSystemOfRecordID = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANListGrid();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.systemOfRecordIdCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.systemOfRecordIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isSelectedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.changedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.inDatabaseDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.validationMessageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trackAllChangesDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.doNotTrackChangesDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.labelNationalIDPrefixExplanation = new System.Windows.Forms.Label();
            this.labelNationalIDPrefix = new System.Windows.Forms.Label();
            this.labelLastTransmittalNumberExplanation = new System.Windows.Forms.Label();
            this.labelLastTransmittalNumber = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ViewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSystemOfRecordIdCounts)).BeginInit();
            this.fenrovanGroupBoxFixBrokenMerger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fenrovanListGridSystemOfRecordID)).BeginInit();
            this.SuspendLayout();
            // 
            // ViewModelBindingSource
            // 
            this.ViewModelBindingSource.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tools.FixBrokenMergerViewModel);
            // 
            // bindingSourceSystemOfRecordIdCounts
            // 
            this.bindingSourceSystemOfRecordIdCounts.PropertyDataMember = "SystemOfRecordIdCounts";
            this.bindingSourceSystemOfRecordIdCounts.PropertyDataSource = this.ViewModelBindingSource;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(439, 318);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // fenrovanGroupBoxFixBrokenMerger
            // 
            this.fenrovanGroupBoxFixBrokenMerger.Controls.Add(this.buttonFix);
            this.fenrovanGroupBoxFixBrokenMerger.Controls.Add(this.fenrovanNumericInputNewValue);
            this.fenrovanGroupBoxFixBrokenMerger.Controls.Add(this.fenrovanNumericInputOriginalValue);
            this.fenrovanGroupBoxFixBrokenMerger.Controls.Add(this.labelTo);
            this.fenrovanGroupBoxFixBrokenMerger.Controls.Add(this.labelChange);
            this.fenrovanGroupBoxFixBrokenMerger.Controls.Add(this.labelExistingSystemOfRecordID);
            this.fenrovanGroupBoxFixBrokenMerger.Controls.Add(this.fenrovanNumericInputNationalIDPrefix);
            this.fenrovanGroupBoxFixBrokenMerger.Controls.Add(this.fenrovanNumericInputLastTransmittalNumber);
            this.fenrovanGroupBoxFixBrokenMerger.Controls.Add(this.fenrovanListGridSystemOfRecordID);
            this.fenrovanGroupBoxFixBrokenMerger.Controls.Add(this.labelNationalIDPrefixExplanation);
            this.fenrovanGroupBoxFixBrokenMerger.Controls.Add(this.labelNationalIDPrefix);
            this.fenrovanGroupBoxFixBrokenMerger.Controls.Add(this.labelLastTransmittalNumberExplanation);
            this.fenrovanGroupBoxFixBrokenMerger.Controls.Add(this.labelLastTransmittalNumber);
            this.fenrovanGroupBoxFixBrokenMerger.Location = new System.Drawing.Point(12, 12);
            this.fenrovanGroupBoxFixBrokenMerger.Name = "fenrovanGroupBoxFixBrokenMerger";
            this.fenrovanGroupBoxFixBrokenMerger.Size = new System.Drawing.Size(511, 300);
            this.fenrovanGroupBoxFixBrokenMerger.TabIndex = 1;
            this.fenrovanGroupBoxFixBrokenMerger.TabStop = false;
            // 
            // buttonFix
            // 
            this.buttonFix.Location = new System.Drawing.Point(348, 255);
            this.buttonFix.Name = "buttonFix";
            this.buttonFix.Size = new System.Drawing.Size(75, 23);
            this.buttonFix.TabIndex = 12;
            this.buttonFix.Text = "Fix";
            this.buttonFix.UseVisualStyleBackColor = true;
            this.buttonFix.Click += new System.EventHandler(this.buttonFix_Click);
            // 
            // fenrovanNumericInputNewValue
            // 
            this.fenrovanNumericInputNewValue.DecimalPlaces = 0;
            this.fenrovanNumericInputNewValue.DisplayAsCurrency = false;
            this.fenrovanNumericInputNewValue.Location = new System.Drawing.Point(257, 258);
            this.fenrovanNumericInputNewValue.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.fenrovanNumericInputNewValue.Name = "fenrovanNumericInputNewValue";
            this.fenrovanNumericInputNewValue.Size = new System.Drawing.Size(46, 25);
            this.fenrovanNumericInputNewValue.TabIndex = 11;
            this.fenrovanNumericInputNewValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fenrovanNumericInputNewValue.UseSpinButton = false;
            this.fenrovanNumericInputNewValue.Value = null;
            this.fenrovanNumericInputNewValue.Leave += new System.EventHandler(this.fenrovanNumericInputNewValue_Leave);
            // 
            // fenrovanNumericInputOriginalValue
            // 
            this.fenrovanNumericInputOriginalValue.DecimalPlaces = 0;
            this.fenrovanNumericInputOriginalValue.DisplayAsCurrency = false;
            this.fenrovanNumericInputOriginalValue.Location = new System.Drawing.Point(183, 258);
            this.fenrovanNumericInputOriginalValue.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.fenrovanNumericInputOriginalValue.Name = "fenrovanNumericInputOriginalValue";
            this.fenrovanNumericInputOriginalValue.Size = new System.Drawing.Size(46, 25);
            this.fenrovanNumericInputOriginalValue.TabIndex = 10;
            this.fenrovanNumericInputOriginalValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fenrovanNumericInputOriginalValue.UseSpinButton = false;
            this.fenrovanNumericInputOriginalValue.Value = null;
            this.fenrovanNumericInputOriginalValue.Leave += new System.EventHandler(this.fenrovanNumericInputOriginalValue_Leave);
            // 
            // labelTo
            // 
            this.labelTo.AutoSize = true;
            this.labelTo.Location = new System.Drawing.Point(235, 260);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new System.Drawing.Size(16, 13);
            this.labelTo.TabIndex = 9;
            this.labelTo.Text = "to";
            // 
            // labelChange
            // 
            this.labelChange.AutoSize = true;
            this.labelChange.Location = new System.Drawing.Point(28, 260);
            this.labelChange.Name = "labelChange";
            this.labelChange.Size = new System.Drawing.Size(128, 13);
            this.labelChange.TabIndex = 8;
            this.labelChange.Text = "Change every record with";
            // 
            // labelExistingSystemOfRecordID
            // 
            this.labelExistingSystemOfRecordID.AutoSize = true;
            this.labelExistingSystemOfRecordID.Location = new System.Drawing.Point(28, 111);
            this.labelExistingSystemOfRecordID.Name = "labelExistingSystemOfRecordID";
            this.labelExistingSystemOfRecordID.Size = new System.Drawing.Size(254, 13);
            this.labelExistingSystemOfRecordID.TabIndex = 7;
            this.labelExistingSystemOfRecordID.Text = "The following sytems of record exist in this database.";
            // 
            // fenrovanNumericInputNationalIDPrefix
            // 
            this.fenrovanNumericInputNationalIDPrefix.DecimalPlaces = 0;
            this.fenrovanNumericInputNationalIDPrefix.DisplayAsCurrency = false;
            this.fenrovanNumericInputNationalIDPrefix.Location = new System.Drawing.Point(155, 48);
            this.fenrovanNumericInputNationalIDPrefix.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.fenrovanNumericInputNationalIDPrefix.Name = "fenrovanNumericInputNationalIDPrefix";
            this.fenrovanNumericInputNationalIDPrefix.ReadOnly = true;
            this.fenrovanNumericInputNationalIDPrefix.Size = new System.Drawing.Size(93, 17);
            this.fenrovanNumericInputNationalIDPrefix.TabIndex = 6;
            this.fenrovanNumericInputNationalIDPrefix.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fenrovanNumericInputNationalIDPrefix.UseSpinButton = false;
            this.fenrovanNumericInputNationalIDPrefix.Value = null;
            // 
            // fenrovanNumericInputLastTransmittalNumber
            // 
            this.fenrovanNumericInputLastTransmittalNumber.DecimalPlaces = 0;
            this.fenrovanNumericInputLastTransmittalNumber.DisplayAsCurrency = false;
            this.fenrovanNumericInputLastTransmittalNumber.Location = new System.Drawing.Point(155, 19);
            this.fenrovanNumericInputLastTransmittalNumber.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.fenrovanNumericInputLastTransmittalNumber.Name = "fenrovanNumericInputLastTransmittalNumber";
            this.fenrovanNumericInputLastTransmittalNumber.ReadOnly = true;
            this.fenrovanNumericInputLastTransmittalNumber.Size = new System.Drawing.Size(93, 23);
            this.fenrovanNumericInputLastTransmittalNumber.TabIndex = 5;
            this.fenrovanNumericInputLastTransmittalNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fenrovanNumericInputLastTransmittalNumber.UseSpinButton = false;
            this.fenrovanNumericInputLastTransmittalNumber.Value = null;
            // 
            // fenrovanListGridSystemOfRecordID
            // 
            this.fenrovanListGridSystemOfRecordID.AllowUserToAddRows = false;
            this.fenrovanListGridSystemOfRecordID.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.fenrovanListGridSystemOfRecordID.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.fenrovanListGridSystemOfRecordID.AutoGenerateColumns = false;
            this.fenrovanListGridSystemOfRecordID.BackgroundColor = System.Drawing.SystemColors.Window;
            this.fenrovanListGridSystemOfRecordID.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.fenrovanListGridSystemOfRecordID.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fenrovanListGridSystemOfRecordID.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.systemOfRecordIdCountDataGridViewTextBoxColumn,
            this.systemOfRecordIdDataGridViewTextBoxColumn,
            this.isSelectedDataGridViewCheckBoxColumn,
            this.changedDataGridViewCheckBoxColumn,
            this.inDatabaseDataGridViewCheckBoxColumn,
            this.validationMessageDataGridViewTextBoxColumn,
            this.trackAllChangesDataGridViewCheckBoxColumn,
            this.doNotTrackChangesDataGridViewCheckBoxColumn});
            this.fenrovanListGridSystemOfRecordID.DataSource = this.bindingSourceSystemOfRecordIdCounts;
            this.fenrovanListGridSystemOfRecordID.GridColor = System.Drawing.SystemColors.Window;
            this.fenrovanListGridSystemOfRecordID.Location = new System.Drawing.Point(301, 111);
            this.fenrovanListGridSystemOfRecordID.MultiSelect = false;
            this.fenrovanListGridSystemOfRecordID.Name = "fenrovanListGridSystemOfRecordID";
            this.fenrovanListGridSystemOfRecordID.ReadOnly = true;
            this.fenrovanListGridSystemOfRecordID.RowHeadersVisible = false;
            this.fenrovanListGridSystemOfRecordID.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.fenrovanListGridSystemOfRecordID.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.fenrovanListGridSystemOfRecordID.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.fenrovanListGridSystemOfRecordID.ShowCellErrors = false;
            this.fenrovanListGridSystemOfRecordID.ShowCellToolTips = false;
            this.fenrovanListGridSystemOfRecordID.ShowEditingIcon = false;
            this.fenrovanListGridSystemOfRecordID.ShowRowErrors = false;
            this.fenrovanListGridSystemOfRecordID.Size = new System.Drawing.Size(201, 122);
            this.fenrovanListGridSystemOfRecordID.TabIndex = 4;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id1";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // systemOfRecordIdCountDataGridViewTextBoxColumn
            // 
            this.systemOfRecordIdCountDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.systemOfRecordIdCountDataGridViewTextBoxColumn.DataPropertyName = "SystemOfRecordIdCount";
            this.systemOfRecordIdCountDataGridViewTextBoxColumn.HeaderText = "Count";
            this.systemOfRecordIdCountDataGridViewTextBoxColumn.Name = "systemOfRecordIdCountDataGridViewTextBoxColumn";
            this.systemOfRecordIdCountDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // systemOfRecordIdDataGridViewTextBoxColumn
            // 
            this.systemOfRecordIdDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.systemOfRecordIdDataGridViewTextBoxColumn.DataPropertyName = "SystemOfRecordId";
            this.systemOfRecordIdDataGridViewTextBoxColumn.HeaderText = " ID";
            this.systemOfRecordIdDataGridViewTextBoxColumn.Name = "systemOfRecordIdDataGridViewTextBoxColumn";
            this.systemOfRecordIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // isSelectedDataGridViewCheckBoxColumn
            // 
            this.isSelectedDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.isSelectedDataGridViewCheckBoxColumn.DataPropertyName = "IsSelected";
            this.isSelectedDataGridViewCheckBoxColumn.HeaderText = "IsSelected";
            this.isSelectedDataGridViewCheckBoxColumn.Name = "isSelectedDataGridViewCheckBoxColumn";
            this.isSelectedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isSelectedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // changedDataGridViewCheckBoxColumn
            // 
            this.changedDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.changedDataGridViewCheckBoxColumn.DataPropertyName = "Changed";
            this.changedDataGridViewCheckBoxColumn.HeaderText = "Changed";
            this.changedDataGridViewCheckBoxColumn.Name = "changedDataGridViewCheckBoxColumn";
            this.changedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.changedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // inDatabaseDataGridViewCheckBoxColumn
            // 
            this.inDatabaseDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.inDatabaseDataGridViewCheckBoxColumn.DataPropertyName = "InDatabase";
            this.inDatabaseDataGridViewCheckBoxColumn.HeaderText = "InDatabase";
            this.inDatabaseDataGridViewCheckBoxColumn.Name = "inDatabaseDataGridViewCheckBoxColumn";
            this.inDatabaseDataGridViewCheckBoxColumn.ReadOnly = true;
            this.inDatabaseDataGridViewCheckBoxColumn.Visible = false;
            // 
            // validationMessageDataGridViewTextBoxColumn
            // 
            this.validationMessageDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.validationMessageDataGridViewTextBoxColumn.DataPropertyName = "ValidationMessage";
            this.validationMessageDataGridViewTextBoxColumn.HeaderText = "ValidationMessage";
            this.validationMessageDataGridViewTextBoxColumn.Name = "validationMessageDataGridViewTextBoxColumn";
            this.validationMessageDataGridViewTextBoxColumn.ReadOnly = true;
            this.validationMessageDataGridViewTextBoxColumn.Visible = false;
            // 
            // trackAllChangesDataGridViewCheckBoxColumn
            // 
            this.trackAllChangesDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.trackAllChangesDataGridViewCheckBoxColumn.DataPropertyName = "TrackAllChanges";
            this.trackAllChangesDataGridViewCheckBoxColumn.HeaderText = "TrackAllChanges";
            this.trackAllChangesDataGridViewCheckBoxColumn.Name = "trackAllChangesDataGridViewCheckBoxColumn";
            this.trackAllChangesDataGridViewCheckBoxColumn.ReadOnly = true;
            this.trackAllChangesDataGridViewCheckBoxColumn.Visible = false;
            // 
            // doNotTrackChangesDataGridViewCheckBoxColumn
            // 
            this.doNotTrackChangesDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.doNotTrackChangesDataGridViewCheckBoxColumn.DataPropertyName = "DoNotTrackChanges";
            this.doNotTrackChangesDataGridViewCheckBoxColumn.HeaderText = "DoNotTrackChanges";
            this.doNotTrackChangesDataGridViewCheckBoxColumn.Name = "doNotTrackChangesDataGridViewCheckBoxColumn";
            this.doNotTrackChangesDataGridViewCheckBoxColumn.ReadOnly = true;
            this.doNotTrackChangesDataGridViewCheckBoxColumn.Visible = false;
            // 
            // labelNationalIDPrefixExplanation
            // 
            this.labelNationalIDPrefixExplanation.AutoSize = true;
            this.labelNationalIDPrefixExplanation.Location = new System.Drawing.Point(254, 50);
            this.labelNationalIDPrefixExplanation.Name = "labelNationalIDPrefixExplanation";
            this.labelNationalIDPrefixExplanation.Size = new System.Drawing.Size(144, 13);
            this.labelNationalIDPrefixExplanation.TabIndex = 3;
            this.labelNationalIDPrefixExplanation.Text = "(Who this association is now)";
            // 
            // labelNationalIDPrefix
            // 
            this.labelNationalIDPrefix.AutoSize = true;
            this.labelNationalIDPrefix.Location = new System.Drawing.Point(28, 50);
            this.labelNationalIDPrefix.Name = "labelNationalIDPrefix";
            this.labelNationalIDPrefix.Size = new System.Drawing.Size(89, 13);
            this.labelNationalIDPrefix.TabIndex = 2;
            this.labelNationalIDPrefix.Text = "National ID Prefix";
            // 
            // labelLastTransmittalNumberExplanation
            // 
            this.labelLastTransmittalNumberExplanation.AutoSize = true;
            this.labelLastTransmittalNumberExplanation.Location = new System.Drawing.Point(254, 21);
            this.labelLastTransmittalNumberExplanation.Name = "labelLastTransmittalNumberExplanation";
            this.labelLastTransmittalNumberExplanation.Size = new System.Drawing.Size(160, 13);
            this.labelLastTransmittalNumberExplanation.TabIndex = 1;
            this.labelLastTransmittalNumberExplanation.Text = "(Who this association should be)";
            // 
            // labelLastTransmittalNumber
            // 
            this.labelLastTransmittalNumber.AutoSize = true;
            this.labelLastTransmittalNumber.Location = new System.Drawing.Point(28, 21);
            this.labelLastTransmittalNumber.Name = "labelLastTransmittalNumber";
            this.labelLastTransmittalNumber.Size = new System.Drawing.Size(121, 13);
            this.labelLastTransmittalNumber.TabIndex = 0;
            this.labelLastTransmittalNumber.Text = "Last Transmittal Number";
            // 
            // FixBrokenMerger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 360);
            this.Controls.Add(this.fenrovanGroupBoxFixBrokenMerger);
            this.Controls.Add(this.buttonClose);
            this.Name = "FixBrokenMerger";
            this.Text = "Fix Broken Merger";
            this.Title = "Fix Broken Merger";
            this.Load += new System.EventHandler(this.FixBrokenMerger_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ViewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSystemOfRecordIdCounts)).EndInit();
            this.fenrovanGroupBoxFixBrokenMerger.ResumeLayout(false);
            this.fenrovanGroupBoxFixBrokenMerger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fenrovanListGridSystemOfRecordID)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonClose;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox fenrovanGroupBoxFixBrokenMerger;
        private System.Windows.Forms.Label labelNationalIDPrefixExplanation;
        private System.Windows.Forms.Label labelNationalIDPrefix;
        private System.Windows.Forms.Label labelLastTransmittalNumberExplanation;
        private System.Windows.Forms.Label labelLastTransmittalNumber;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANListGrid fenrovanListGridSystemOfRecordID;
        private FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput fenrovanNumericInputNationalIDPrefix;
        private FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput fenrovanNumericInputLastTransmittalNumber;
        private System.Windows.Forms.BindingSource ViewModelBindingSource;
        private FENROVAN.WinLABS.WinForms.UserControls.PropertyDataMember.BindingSourceEx bindingSourceSystemOfRecordIdCounts;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn systemOfRecordIdCountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn systemOfRecordIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isSelectedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn changedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn inDatabaseDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn validationMessageDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn trackAllChangesDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn doNotTrackChangesDataGridViewCheckBoxColumn;
        private System.Windows.Forms.Label labelExistingSystemOfRecordID;
        private FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput fenrovanNumericInputNewValue;
        private FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput fenrovanNumericInputOriginalValue;
        private System.Windows.Forms.Label labelTo;
        private System.Windows.Forms.Label labelChange;
        private System.Windows.Forms.Button buttonFix;
    }
}
