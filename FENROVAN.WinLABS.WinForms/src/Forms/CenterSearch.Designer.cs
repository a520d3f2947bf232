namespace FENROVAN.WinLABS.WinForms.Forms
{
    partial class CenterSearch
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
            this.centersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBoxSearchCriteria = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelCertificationNumber = new System.Windows.Forms.Label();
            this.textBoxCertificationNumber = new System.Windows.Forms.TextBox();
            this.labelState = new System.Windows.Forms.Label();
            this.comboBoxState = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.labelCountry = new System.Windows.Forms.Label();
            this.comboBoxCountry = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.checkBoxShowHidden = new System.Windows.Forms.CheckBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.dataGridViewSearchResults = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.certificationNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phoneColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonSelect = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.centersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSearchResults)).BeginInit();
            this.groupBoxSearchCriteria.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSearchCriteria
            // 
            this.groupBoxSearchCriteria.Controls.Add(this.labelName);
            this.groupBoxSearchCriteria.Controls.Add(this.textBoxName);
            this.groupBoxSearchCriteria.Controls.Add(this.labelCertificationNumber);
            this.groupBoxSearchCriteria.Controls.Add(this.textBoxCertificationNumber);
            this.groupBoxSearchCriteria.Controls.Add(this.labelState);
            this.groupBoxSearchCriteria.Controls.Add(this.comboBoxState);
            this.groupBoxSearchCriteria.Controls.Add(this.labelCountry);
            this.groupBoxSearchCriteria.Controls.Add(this.comboBoxCountry);
            this.groupBoxSearchCriteria.Controls.Add(this.checkBoxShowHidden);
            this.groupBoxSearchCriteria.Controls.Add(this.buttonSearch);
            this.groupBoxSearchCriteria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSearchCriteria.Location = new System.Drawing.Point(12, 12);
            this.groupBoxSearchCriteria.Name = "groupBoxSearchCriteria";
            this.groupBoxSearchCriteria.Size = new System.Drawing.Size(616, 80);
            this.groupBoxSearchCriteria.TabIndex = 0;
            this.groupBoxSearchCriteria.TabStop = false;
            this.groupBoxSearchCriteria.Text = "Search Criteria";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(10, 22);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(32, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name:";
            // 
            // textBoxName
            // 
            this.textBoxName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Name", true));
            this.textBoxName.Location = new System.Drawing.Point(90, 19);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(200, 20);
            this.textBoxName.TabIndex = 1;
            this.textBoxName.MaxLength = 50;
            // 
            // labelCertificationNumber
            // 
            this.labelCertificationNumber.AutoSize = true;
            this.labelCertificationNumber.Location = new System.Drawing.Point(300, 22);
            this.labelCertificationNumber.Name = "labelCertificationNumber";
            this.labelCertificationNumber.Size = new System.Drawing.Size(98, 13);
            this.labelCertificationNumber.TabIndex = 2;
            this.labelCertificationNumber.Text = "Certification #:";
            // 
            // textBoxCertificationNumber
            // 
            this.textBoxCertificationNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CertificationNumber", true));
            this.textBoxCertificationNumber.Location = new System.Drawing.Point(390, 19);
            this.textBoxCertificationNumber.Name = "textBoxCertificationNumber";
            this.textBoxCertificationNumber.Size = new System.Drawing.Size(80, 20);
            this.textBoxCertificationNumber.TabIndex = 3;
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Location = new System.Drawing.Point(10, 50);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(38, 13);
            this.labelState.TabIndex = 4;
            this.labelState.Text = "State:";
            // 
            // comboBoxState
            // 
            this.comboBoxState.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "State", true));
            this.comboBoxState.DataSource = this.statesBindingSource;
            this.comboBoxState.DisplayMember = "Name";
            this.comboBoxState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxState.FormattingEnabled = true;
            this.comboBoxState.Location = new System.Drawing.Point(90, 47);
            this.comboBoxState.Name = "comboBoxState";
            this.comboBoxState.Size = new System.Drawing.Size(200, 21);
            this.comboBoxState.TabIndex = 5;
            this.comboBoxState.ValueMember = "Code";
            // 
            // labelCountry
            // 
            this.labelCountry.AutoSize = true;
            this.labelCountry.Location = new System.Drawing.Point(300, 50);
            this.labelCountry.Name = "labelCountry";
            this.labelCountry.Size = new System.Drawing.Size(50, 13);
            this.labelCountry.TabIndex = 6;
            this.labelCountry.Text = "Country:";
            // 
            // comboBoxCountry
            // 
            this.comboBoxCountry.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "Country", true));
            this.comboBoxCountry.DataSource = this.countriesBindingSource;
            this.comboBoxCountry.DisplayMember = "Name";
            this.comboBoxCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCountry.FormattingEnabled = true;
            this.comboBoxCountry.Location = new System.Drawing.Point(390, 47);
            this.comboBoxCountry.Name = "comboBoxCountry";
            this.comboBoxCountry.Size = new System.Drawing.Size(120, 21);
            this.comboBoxCountry.TabIndex = 7;
            this.comboBoxCountry.ValueMember = "Code";
            // 
            // checkBoxShowHidden
            // 
            this.checkBoxShowHidden.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "ShowHiddenCenters", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxShowHidden.AutoSize = true;
            this.checkBoxShowHidden.Location = new System.Drawing.Point(520, 21);
            this.checkBoxShowHidden.Name = "checkBoxShowHidden";
            this.checkBoxShowHidden.TabIndex = 8;
            this.checkBoxShowHidden.Text = "Show hidden";
            this.checkBoxShowHidden.UseVisualStyleBackColor = true;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(525, 45);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonSearch.TabIndex = 9;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // dataGridViewSearchResults
            // 
            this.dataGridViewSearchResults.AllowUserToAddRows = false;
            this.dataGridViewSearchResults.AllowUserToDeleteRows = false;
            this.dataGridViewSearchResults.AllowUserToResizeRows = false;
            this.dataGridViewSearchResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewSearchResults.AutoGenerateColumns = false;
            this.dataGridViewSearchResults.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewSearchResults.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewSearchResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSearchResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameColumn,
            this.certificationNoColumn,
            this.cityColumn,
            this.stateColumn,
            this.phoneColumn});
            this.dataGridViewSearchResults.DataBindings.Add(new System.Windows.Forms.Binding("SelectedRowItem", this.bindingSource1, "SelectedCenter", true));
            this.dataGridViewSearchResults.DataSource = this.centersBindingSource;
            this.dataGridViewSearchResults.Location = new System.Drawing.Point(12, 100);
            this.dataGridViewSearchResults.MultiSelect = false;
            this.dataGridViewSearchResults.Name = "dataGridViewSearchResults";
            this.dataGridViewSearchResults.ReadOnly = true;
            this.dataGridViewSearchResults.RowHeadersVisible = false;
            this.dataGridViewSearchResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewSearchResults.Size = new System.Drawing.Size(616, 250);
            this.dataGridViewSearchResults.TabIndex = 1;
            this.dataGridViewSearchResults.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewSearchResults_CellDoubleClick);
            this.dataGridViewSearchResults.SelectionChanged += new System.EventHandler(this.dataGridViewSearchResults_SelectionChanged);
            // 
            // nameColumn
            // 
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.FillWeight = 200F;
            this.nameColumn.HeaderText = "Name";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.ReadOnly = true;
            // 
            // certificationNoColumn
            // 
            this.certificationNoColumn.DataPropertyName = "CertificationNo";
            this.certificationNoColumn.FillWeight = 70F;
            this.certificationNoColumn.HeaderText = "Certification #";
            this.certificationNoColumn.Name = "certificationNoColumn";
            this.certificationNoColumn.ReadOnly = true;
            // 
            // cityColumn
            // 
            this.cityColumn.DataPropertyName = "City";
            this.cityColumn.FillWeight = 100F;
            this.cityColumn.HeaderText = "City";
            this.cityColumn.Name = "cityColumn";
            this.cityColumn.ReadOnly = true;
            // 
            // stateColumn
            // 
            this.stateColumn.DataPropertyName = "State";
            this.stateColumn.FillWeight = 40F;
            this.stateColumn.HeaderText = "State";
            this.stateColumn.Name = "stateColumn";
            this.stateColumn.ReadOnly = true;
            // 
            // phoneColumn
            // 
            this.phoneColumn.DataPropertyName = "Phone";
            this.phoneColumn.FillWeight = 80F;
            this.phoneColumn.HeaderText = "Phone";
            this.phoneColumn.Name = "phoneColumn";
            this.phoneColumn.ReadOnly = true;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAdd.Location = new System.Drawing.Point(12, 360);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 2;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonSelect
            // 
            this.buttonSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSelect.Location = new System.Drawing.Point(93, 360);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonSelect.TabIndex = 3;
            this.buttonSelect.Text = "Edit";
            this.buttonSelect.UseVisualStyleBackColor = true;
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(553, 360);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.CenterSearchViewModel);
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
            // centersBindingSource
            // 
            this.centersBindingSource.DataMember = "Centers";
            this.centersBindingSource.DataSource = this.bindingSource1;
            // 
            // CenterSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 395);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.dataGridViewSearchResults);
            this.Controls.Add(this.groupBoxSearchCriteria);
            this.Name = "CenterSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Center Search";
            this.Load += new System.EventHandler(this.CenterSearch_Load);
            this.Activated += new System.EventHandler(this.CenterSearch_Activated);
            this.Deactivate += new System.EventHandler(this.CenterSearch_Deactivate);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSearchResults)).EndInit();
            this.groupBoxSearchCriteria.ResumeLayout(false);
            this.groupBoxSearchCriteria.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource statesBindingSource;
        private System.Windows.Forms.BindingSource countriesBindingSource;
        private System.Windows.Forms.BindingSource centersBindingSource;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox groupBoxSearchCriteria;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelCertificationNumber;
        private System.Windows.Forms.TextBox textBoxCertificationNumber;
        private System.Windows.Forms.Label labelState;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox comboBoxState;
        private System.Windows.Forms.Label labelCountry;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox comboBoxCountry;
        private System.Windows.Forms.CheckBox checkBoxShowHidden;
        private System.Windows.Forms.Button buttonSearch;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid dataGridViewSearchResults;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn certificationNoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cityColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phoneColumn;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonSelect;
        private System.Windows.Forms.Button buttonClose;
    }
}
