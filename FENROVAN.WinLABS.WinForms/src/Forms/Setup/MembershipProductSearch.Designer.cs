namespace FENROVAN.WinLABS.WinForms.Forms.Setup
{
    partial class MembershipProductSearch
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
            this.groupBoxSearchCriteria = new System.Windows.Forms.GroupBox();
            this.labelProductName = new System.Windows.Forms.Label();
            this.textBoxProductName = new System.Windows.Forms.TextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelProductCode = new System.Windows.Forms.Label();
            this.textBoxProductCode = new System.Windows.Forms.TextBox();
            this.checkBoxOnlyAvailable = new System.Windows.Forms.CheckBox();
            this.checkBoxHidden = new System.Windows.Forms.CheckBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.labelResultsCount = new System.Windows.Forms.Label();
            this.dataGridViewProducts = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid();
            this.aliasColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nationalCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.availableFromColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.availableThruColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.localDuesColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stateDuesColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nationalDuesColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonWizard = new System.Windows.Forms.Button();
            this.buttonSelect = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBoxSearchCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxSearchCriteria
            // 
            this.groupBoxSearchCriteria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSearchCriteria.Controls.Add(this.labelProductName);
            this.groupBoxSearchCriteria.Controls.Add(this.textBoxProductName);
            this.groupBoxSearchCriteria.Controls.Add(this.labelProductCode);
            this.groupBoxSearchCriteria.Controls.Add(this.textBoxProductCode);
            this.groupBoxSearchCriteria.Controls.Add(this.checkBoxOnlyAvailable);
            this.groupBoxSearchCriteria.Controls.Add(this.checkBoxHidden);
            this.groupBoxSearchCriteria.Controls.Add(this.buttonSearch);
            this.groupBoxSearchCriteria.Location = new System.Drawing.Point(12, 12);
            this.groupBoxSearchCriteria.Name = "groupBoxSearchCriteria";
            this.groupBoxSearchCriteria.Size = new System.Drawing.Size(760, 80);
            this.groupBoxSearchCriteria.TabIndex = 0;
            this.groupBoxSearchCriteria.TabStop = false;
            this.groupBoxSearchCriteria.Text = "Search Criteria";
            // 
            // labelProductName
            // 
            this.labelProductName.AutoSize = true;
            this.labelProductName.Location = new System.Drawing.Point(10, 22);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new System.Drawing.Size(38, 13);
            this.labelProductName.TabIndex = 0;
            this.labelProductName.Text = "Name:";
            // 
            // textBoxProductName
            // 
            this.textBoxProductName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProductName", true));
            this.textBoxProductName.Location = new System.Drawing.Point(60, 19);
            this.textBoxProductName.Name = "textBoxProductName";
            this.textBoxProductName.Size = new System.Drawing.Size(200, 20);
            this.textBoxProductName.TabIndex = 1;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.MembershipProductSearchViewModel);
            // 
            // labelProductCode
            // 
            this.labelProductCode.AutoSize = true;
            this.labelProductCode.Location = new System.Drawing.Point(10, 50);
            this.labelProductCode.Name = "labelProductCode";
            this.labelProductCode.Size = new System.Drawing.Size(35, 13);
            this.labelProductCode.TabIndex = 2;
            this.labelProductCode.Text = "Code:";
            // 
            // textBoxProductCode
            // 
            this.textBoxProductCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProductCode", true));
            this.textBoxProductCode.Location = new System.Drawing.Point(60, 47);
            this.textBoxProductCode.Name = "textBoxProductCode";
            this.textBoxProductCode.Size = new System.Drawing.Size(100, 20);
            this.textBoxProductCode.TabIndex = 3;
            // 
            // checkBoxOnlyAvailable
            // 
            this.checkBoxOnlyAvailable.AutoSize = true;
            this.checkBoxOnlyAvailable.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "IsOnlyAvailableViewable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxOnlyAvailable.Location = new System.Drawing.Point(290, 21);
            this.checkBoxOnlyAvailable.Name = "checkBoxOnlyAvailable";
            this.checkBoxOnlyAvailable.Size = new System.Drawing.Size(190, 17);
            this.checkBoxOnlyAvailable.TabIndex = 4;
            this.checkBoxOnlyAvailable.Text = "Show only products available today";
            this.checkBoxOnlyAvailable.UseVisualStyleBackColor = true;
            this.checkBoxOnlyAvailable.Click += new System.EventHandler(this.checkBoxFilter_Click);
            // 
            // checkBoxHidden
            // 
            this.checkBoxHidden.AutoSize = true;
            this.checkBoxHidden.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "IsHiddenProductsViewable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxHidden.Location = new System.Drawing.Point(290, 49);
            this.checkBoxHidden.Name = "checkBoxHidden";
            this.checkBoxHidden.Size = new System.Drawing.Size(134, 17);
            this.checkBoxHidden.TabIndex = 5;
            this.checkBoxHidden.Text = "Show hidden products";
            this.checkBoxHidden.UseVisualStyleBackColor = true;
            this.checkBoxHidden.Click += new System.EventHandler(this.checkBoxFilter_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSearch.Location = new System.Drawing.Point(670, 45);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonSearch.TabIndex = 6;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // labelResultsCount
            // 
            this.labelResultsCount.AutoSize = true;
            this.labelResultsCount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ResultsCount", true));
            this.labelResultsCount.Location = new System.Drawing.Point(13, 100);
            this.labelResultsCount.Name = "labelResultsCount";
            this.labelResultsCount.Size = new System.Drawing.Size(84, 13);
            this.labelResultsCount.TabIndex = 1;
            this.labelResultsCount.Text = "No results found";
            // 
            // dataGridViewProducts
            // 
            this.dataGridViewProducts.AllowUserToAddRows = false;
            this.dataGridViewProducts.AllowUserToDeleteRows = false;
            this.dataGridViewProducts.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridViewProducts.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewProducts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewProducts.AutoGenerateColumns = false;
            this.dataGridViewProducts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewProducts.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewProducts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewProducts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.aliasColumn,
            this.nationalCodeColumn,
            this.availableFromColumn,
            this.availableThruColumn,
            this.localDuesColumn,
            this.stateDuesColumn,
            this.nationalDuesColumn});
            this.dataGridViewProducts.DataBindings.Add(new System.Windows.Forms.Binding("SelectedRowItem", this.bindingSource1, "SelectedProduct", true));
            this.dataGridViewProducts.DataSource = this.productsBindingSource;
            this.dataGridViewProducts.Location = new System.Drawing.Point(12, 118);
            this.dataGridViewProducts.MultiSelect = false;
            this.dataGridViewProducts.Name = "dataGridViewProducts";
            this.dataGridViewProducts.ReadOnly = true;
            this.dataGridViewProducts.RowHeadersVisible = false;
            this.dataGridViewProducts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewProducts.Size = new System.Drawing.Size(760, 300);
            this.dataGridViewProducts.TabIndex = 2;
            this.dataGridViewProducts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewProducts_CellDoubleClick);
            // 
            // aliasColumn
            // 
            this.aliasColumn.DataPropertyName = "Alias";
            this.aliasColumn.FillWeight = 180F;
            this.aliasColumn.HeaderText = "Name";
            this.aliasColumn.Name = "aliasColumn";
            this.aliasColumn.ReadOnly = true;
            // 
            // nationalCodeColumn
            // 
            this.nationalCodeColumn.DataPropertyName = "NationalCode";
            this.nationalCodeColumn.FillWeight = 70F;
            this.nationalCodeColumn.HeaderText = "Code";
            this.nationalCodeColumn.Name = "nationalCodeColumn";
            this.nationalCodeColumn.ReadOnly = true;
            // 
            // availableFromColumn
            // 
            this.availableFromColumn.DataPropertyName = "AvailableFrom";
            this.availableFromColumn.DefaultCellStyle.Format = "d";
            this.availableFromColumn.FillWeight = 80F;
            this.availableFromColumn.HeaderText = "Available From";
            this.availableFromColumn.Name = "availableFromColumn";
            this.availableFromColumn.ReadOnly = true;
            // 
            // availableThruColumn
            // 
            this.availableThruColumn.DataPropertyName = "AvailableThru";
            this.availableThruColumn.DefaultCellStyle.Format = "d";
            this.availableThruColumn.FillWeight = 80F;
            this.availableThruColumn.HeaderText = "Available Thru";
            this.availableThruColumn.Name = "availableThruColumn";
            this.availableThruColumn.ReadOnly = true;
            // 
            // localDuesColumn
            // 
            this.localDuesColumn.DataPropertyName = "LocalDues";
            this.localDuesColumn.DefaultCellStyle.Format = "C2";
            this.localDuesColumn.FillWeight = 60F;
            this.localDuesColumn.HeaderText = "Local Dues";
            this.localDuesColumn.Name = "localDuesColumn";
            this.localDuesColumn.ReadOnly = true;
            // 
            // stateDuesColumn
            // 
            this.stateDuesColumn.DataPropertyName = "StateDues";
            this.stateDuesColumn.DefaultCellStyle.Format = "C2";
            this.stateDuesColumn.FillWeight = 60F;
            this.stateDuesColumn.HeaderText = "State Dues";
            this.stateDuesColumn.Name = "stateDuesColumn";
            this.stateDuesColumn.ReadOnly = true;
            // 
            // nationalDuesColumn
            // 
            this.nationalDuesColumn.DataPropertyName = "NationalDues";
            this.nationalDuesColumn.DefaultCellStyle.Format = "C2";
            this.nationalDuesColumn.FillWeight = 60F;
            this.nationalDuesColumn.HeaderText = "National Dues";
            this.nationalDuesColumn.Name = "nationalDuesColumn";
            this.nationalDuesColumn.ReadOnly = true;
            // 
            // productsBindingSource
            // 
            this.productsBindingSource.DataMember = "Products";
            this.productsBindingSource.DataSource = this.bindingSource1;
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEdit.Location = new System.Drawing.Point(12, 427);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(75, 23);
            this.buttonEdit.TabIndex = 4;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonCopy
            // 
            this.buttonCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCopy.Location = new System.Drawing.Point(93, 427);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(75, 23);
            this.buttonCopy.TabIndex = 5;
            this.buttonCopy.Text = "Copy";
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDelete.Location = new System.Drawing.Point(174, 427);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 6;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonWizard
            // 
            this.buttonWizard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonWizard.Location = new System.Drawing.Point(255, 427);
            this.buttonWizard.Name = "buttonWizard";
            this.buttonWizard.Size = new System.Drawing.Size(100, 23);
            this.buttonWizard.TabIndex = 7;
            this.buttonWizard.Text = "Product Wizard";
            this.buttonWizard.UseVisualStyleBackColor = true;
            this.buttonWizard.Click += new System.EventHandler(this.buttonWizard_Click);
            // 
            // buttonSelect
            // 
            this.buttonSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSelect.Location = new System.Drawing.Point(361, 427);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonSelect.TabIndex = 8;
            this.buttonSelect.Text = "Select";
            this.buttonSelect.UseVisualStyleBackColor = true;
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(697, 427);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 9;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // MembershipProductSearch
            // 
            this.AcceptButton = this.buttonSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.groupBoxSearchCriteria);
            this.Controls.Add(this.labelResultsCount);
            this.Controls.Add(this.dataGridViewProducts);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonCopy);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonWizard);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.buttonClose);
            this.Name = "MembershipProductSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Membership Products";
            this.Activated += new System.EventHandler(this.MembershipProductSearch_Activated);
            this.Load += new System.EventHandler(this.MembershipProductSearch_Load);
            this.Shown += new System.EventHandler(this.MembershipProductSearch_Shown);
            this.groupBoxSearchCriteria.ResumeLayout(false);
            this.groupBoxSearchCriteria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxSearchCriteria;
        private System.Windows.Forms.Label labelProductName;
        private System.Windows.Forms.TextBox textBoxProductName;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Label labelProductCode;
        private System.Windows.Forms.TextBox textBoxProductCode;
        private System.Windows.Forms.CheckBox checkBoxOnlyAvailable;
        private System.Windows.Forms.CheckBox checkBoxHidden;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.Label labelResultsCount;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid dataGridViewProducts;
        private System.Windows.Forms.DataGridViewTextBoxColumn aliasColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nationalCodeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn availableFromColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn availableThruColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn localDuesColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stateDuesColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nationalDuesColumn;
        private System.Windows.Forms.BindingSource productsBindingSource;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonWizard;
        private System.Windows.Forms.Button buttonSelect;
        private System.Windows.Forms.Button buttonClose;
    }
}
