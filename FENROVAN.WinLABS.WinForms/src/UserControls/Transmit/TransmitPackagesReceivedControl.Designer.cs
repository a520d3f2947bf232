namespace FENROVAN.WinLABS.WinForms.UserControls.Transmit
{
    partial class TransmitPackagesReceivedControl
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.cbShowAllReceived = new System.Windows.Forms.CheckBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.btnImportDataReceived = new System.Windows.Forms.Button();
            this.btnPrintImportResults = new System.Windows.Forms.Button();
            this.btnDeleteDataReceived = new System.Windows.Forms.Button();
            this.dataGridPackagesReceived = new FENROVANGrid();
            this.receivedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sequenceNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.resultsPrintedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.localAssociationIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCZFileNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.packagesReceivedBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPackagesReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packagesReceivedBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbShowAllReceived);
            this.groupBox1.Controls.Add(this.btnImportDataReceived);
            this.groupBox1.Controls.Add(this.btnPrintImportResults);
            this.groupBox1.Controls.Add(this.btnDeleteDataReceived);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(0, 458);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(807, 31);
            this.groupBox1.TabIndex = 1;
            // 
            // cbShowAllReceived
            // 
            this.cbShowAllReceived.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbShowAllReceived.AutoSize = true;
            this.cbShowAllReceived.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "ShowAllReceived", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbShowAllReceived.Location = new System.Drawing.Point(688, 9);
            this.cbShowAllReceived.Name = "cbShowAllReceived";
            this.cbShowAllReceived.Size = new System.Drawing.Size(116, 17);
            this.cbShowAllReceived.TabIndex = 3;
            this.cbShowAllReceived.Text = "Show All Received";
            this.cbShowAllReceived.UseVisualStyleBackColor = true;
            this.cbShowAllReceived.CheckedChanged += new System.EventHandler(this.cbShowAllReceived_CheckedChanged);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.PackageReceivedViewModel);
            // 
            // btnImportDataReceived
            // 
            this.btnImportDataReceived.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportDataReceived.Enabled = false;
            this.btnImportDataReceived.Location = new System.Drawing.Point(291, 5);
            this.btnImportDataReceived.Name = "btnImportDataReceived";
            this.btnImportDataReceived.Size = new System.Drawing.Size(129, 23);
            this.btnImportDataReceived.TabIndex = 0;
            this.btnImportDataReceived.Text = "Import Data Received";
            this.btnImportDataReceived.UseVisualStyleBackColor = true;
            this.btnImportDataReceived.Click += new System.EventHandler(this.btnImportDataReceived_Click);
            // 
            // btnPrintImportResults
            // 
            this.btnPrintImportResults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintImportResults.Enabled = false;
            this.btnPrintImportResults.Location = new System.Drawing.Point(426, 5);
            this.btnPrintImportResults.Name = "btnPrintImportResults";
            this.btnPrintImportResults.Size = new System.Drawing.Size(120, 23);
            this.btnPrintImportResults.TabIndex = 1;
            this.btnPrintImportResults.Text = "Print Import Results";
            this.btnPrintImportResults.UseVisualStyleBackColor = true;
            this.btnPrintImportResults.Click += new System.EventHandler(this.btnPrintImportResults_Click);
            // 
            // btnDeleteDataReceived
            // 
            this.btnDeleteDataReceived.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteDataReceived.Enabled = false;
            this.btnDeleteDataReceived.Location = new System.Drawing.Point(552, 5);
            this.btnDeleteDataReceived.Name = "btnDeleteDataReceived";
            this.btnDeleteDataReceived.Size = new System.Drawing.Size(130, 23);
            this.btnDeleteDataReceived.TabIndex = 2;
            this.btnDeleteDataReceived.Text = "Delete Data Received";
            this.btnDeleteDataReceived.UseVisualStyleBackColor = true;
            this.btnDeleteDataReceived.Click += new System.EventHandler(this.btnDeleteDataReceived_Click);
            // 
            // dataGridPackagesReceived
            // 
            this.dataGridPackagesReceived.AllowUserToAddRows = false;
            this.dataGridPackagesReceived.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridPackagesReceived.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridPackagesReceived.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridPackagesReceived.AutoGenerateColumns = false;
            this.dataGridPackagesReceived.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridPackagesReceived.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridPackagesReceived.BackgroundColor = System.Drawing.Color.White;
            this.dataGridPackagesReceived.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridPackagesReceived.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.receivedDataGridViewTextBoxColumn,
            this.Subject,
            this.sequenceNoDataGridViewTextBoxColumn,
            this.processedDataGridViewCheckBoxColumn,
            this.resultsPrintedDataGridViewTextBoxColumn,
            this.idDataGridViewTextBoxColumn,
            this.localAssociationIdDataGridViewTextBoxColumn,
            this.sCZFileNameDataGridViewTextBoxColumn,
            this.fileNameDataGridViewTextBoxColumn});
            this.dataGridPackagesReceived.DataBindings.Add(new System.Windows.Forms.Binding("SelectedRowItem", this.bindingSource1, "SelectedPackage", true));
            this.dataGridPackagesReceived.DataSource = this.packagesReceivedBindingSource;
            this.dataGridPackagesReceived.Location = new System.Drawing.Point(3, 3);
            this.dataGridPackagesReceived.MultiSelect = false;
            this.dataGridPackagesReceived.Name = "dataGridPackagesReceived";
            this.dataGridPackagesReceived.ReadOnly = true;
            this.dataGridPackagesReceived.RowHeadersVisible = false;
            this.dataGridPackagesReceived.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridPackagesReceived.ShowCellErrors = false;
            this.dataGridPackagesReceived.ShowCellToolTips = false;
            this.dataGridPackagesReceived.ShowEditingIcon = false;
            this.dataGridPackagesReceived.ShowRowErrors = false;
            this.dataGridPackagesReceived.Size = new System.Drawing.Size(801, 449);
            this.dataGridPackagesReceived.TabIndex = 0;
            this.dataGridPackagesReceived.SelectionChanged += new System.EventHandler(this.dataGridPackagesReceived_SelectionChanged);
            // 
            // receivedDataGridViewTextBoxColumn
            // 
            this.receivedDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.receivedDataGridViewTextBoxColumn.DataPropertyName = "Received";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.receivedDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.receivedDataGridViewTextBoxColumn.HeaderText = "Received";
            this.receivedDataGridViewTextBoxColumn.Name = "receivedDataGridViewTextBoxColumn";
            this.receivedDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Subject
            // 
            this.Subject.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Subject.DataPropertyName = "Subject";
            this.Subject.HeaderText = "Subject";
            this.Subject.Name = "Subject";
            this.Subject.ReadOnly = true;
            // 
            // sequenceNoDataGridViewTextBoxColumn
            // 
            this.sequenceNoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.sequenceNoDataGridViewTextBoxColumn.DataPropertyName = "SequenceNo";
            this.sequenceNoDataGridViewTextBoxColumn.HeaderText = "Number";
            this.sequenceNoDataGridViewTextBoxColumn.Name = "sequenceNoDataGridViewTextBoxColumn";
            this.sequenceNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // processedDataGridViewCheckBoxColumn
            // 
            this.processedDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.processedDataGridViewCheckBoxColumn.DataPropertyName = "Processed";
            this.processedDataGridViewCheckBoxColumn.FalseValue = "No";
            this.processedDataGridViewCheckBoxColumn.HeaderText = "Processed";
            this.processedDataGridViewCheckBoxColumn.Name = "processedDataGridViewCheckBoxColumn";
            this.processedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.processedDataGridViewCheckBoxColumn.TrueValue = "Yes";
            // 
            // resultsPrintedDataGridViewTextBoxColumn
            // 
            this.resultsPrintedDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.resultsPrintedDataGridViewTextBoxColumn.DataPropertyName = "ResultsPrinted";
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.resultsPrintedDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.resultsPrintedDataGridViewTextBoxColumn.HeaderText = "Results Printed";
            this.resultsPrintedDataGridViewTextBoxColumn.Name = "resultsPrintedDataGridViewTextBoxColumn";
            this.resultsPrintedDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // localAssociationIdDataGridViewTextBoxColumn
            // 
            this.localAssociationIdDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.localAssociationIdDataGridViewTextBoxColumn.DataPropertyName = "LocalAssociationId";
            this.localAssociationIdDataGridViewTextBoxColumn.HeaderText = "LocalAssociationId";
            this.localAssociationIdDataGridViewTextBoxColumn.Name = "localAssociationIdDataGridViewTextBoxColumn";
            this.localAssociationIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.localAssociationIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // sCZFileNameDataGridViewTextBoxColumn
            // 
            this.sCZFileNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.sCZFileNameDataGridViewTextBoxColumn.DataPropertyName = "SCZFileName";
            this.sCZFileNameDataGridViewTextBoxColumn.HeaderText = "SCZFileName";
            this.sCZFileNameDataGridViewTextBoxColumn.Name = "sCZFileNameDataGridViewTextBoxColumn";
            this.sCZFileNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.sCZFileNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // fileNameDataGridViewTextBoxColumn
            // 
            this.fileNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.fileNameDataGridViewTextBoxColumn.DataPropertyName = "FileName";
            this.fileNameDataGridViewTextBoxColumn.HeaderText = "FileName";
            this.fileNameDataGridViewTextBoxColumn.Name = "fileNameDataGridViewTextBoxColumn";
            this.fileNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.fileNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // packagesReceivedBindingSource
            // 
            this.packagesReceivedBindingSource.AllowNew = false;
            this.packagesReceivedBindingSource.DataMember = "PackagesReceived";
            this.packagesReceivedBindingSource.DataSource = this.bindingSource1;
            // 
            // TransmitPackagesReceivedControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dataGridPackagesReceived);
            this.Name = "TransmitPackagesReceivedControl";
            this.Size = new System.Drawing.Size(807, 489);
            this.Load += new System.EventHandler(this.TransmitPackagesReceivedControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPackagesReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packagesReceivedBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button btnImportDataReceived;
        private System.Windows.Forms.Button btnPrintImportResults;
        private System.Windows.Forms.Button btnDeleteDataReceived;
        private FENROVANGrid dataGridPackagesReceived;
        private System.Windows.Forms.BindingSource packagesReceivedBindingSource;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.CheckBox cbShowAllReceived;
        private System.Windows.Forms.DataGridViewTextBoxColumn receivedDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject;
        private System.Windows.Forms.DataGridViewTextBoxColumn sequenceNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn processedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn resultsPrintedDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn localAssociationIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCZFileNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileNameDataGridViewTextBoxColumn;
    }
}
