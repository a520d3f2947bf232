namespace FENROVAN.WinLABS.WinForms.Forms.Association
{
    partial class AssociationOfficerSearch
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
            this.labelFirstName = new System.Windows.Forms.Label();
            this.textBoxFirstName = new System.Windows.Forms.TextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelLastName = new System.Windows.Forms.Label();
            this.textBoxLastName = new System.Windows.Forms.TextBox();
            this.labelRole = new System.Windows.Forms.Label();
            this.comboBoxRole = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.rolesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkBoxCurrentOnly = new System.Windows.Forms.CheckBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.dataGridViewOfficials = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid();
            this.roleColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.electedOnDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodFromDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodThroughDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cosignerFromDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cosignerThroughDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.officialsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBoxSearchCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rolesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOfficials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.officialsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxSearchCriteria
            // 
            this.groupBoxSearchCriteria.Controls.Add(this.labelFirstName);
            this.groupBoxSearchCriteria.Controls.Add(this.textBoxFirstName);
            this.groupBoxSearchCriteria.Controls.Add(this.labelLastName);
            this.groupBoxSearchCriteria.Controls.Add(this.textBoxLastName);
            this.groupBoxSearchCriteria.Controls.Add(this.labelRole);
            this.groupBoxSearchCriteria.Controls.Add(this.comboBoxRole);
            this.groupBoxSearchCriteria.Controls.Add(this.checkBoxCurrentOnly);
            this.groupBoxSearchCriteria.Controls.Add(this.buttonSearch);
            this.groupBoxSearchCriteria.Location = new System.Drawing.Point(12, 12);
            this.groupBoxSearchCriteria.Name = "groupBoxSearchCriteria";
            this.groupBoxSearchCriteria.Size = new System.Drawing.Size(760, 80);
            this.groupBoxSearchCriteria.TabIndex = 0;
            this.groupBoxSearchCriteria.TabStop = false;
            this.groupBoxSearchCriteria.Text = "Search Criteria";
            // 
            // labelFirstName
            // 
            this.labelFirstName.AutoSize = true;
            this.labelFirstName.Location = new System.Drawing.Point(10, 22);
            this.labelFirstName.Name = "labelFirstName";
            this.labelFirstName.Size = new System.Drawing.Size(60, 13);
            this.labelFirstName.TabIndex = 0;
            this.labelFirstName.Text = "First name:";
            // 
            // textBoxFirstName
            // 
            this.textBoxFirstName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "FirstName", true));
            this.textBoxFirstName.Location = new System.Drawing.Point(80, 19);
            this.textBoxFirstName.Name = "textBoxFirstName";
            this.textBoxFirstName.Size = new System.Drawing.Size(150, 20);
            this.textBoxFirstName.TabIndex = 1;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.AssociationOfficialSearchViewModel);
            // 
            // labelLastName
            // 
            this.labelLastName.AutoSize = true;
            this.labelLastName.Location = new System.Drawing.Point(245, 22);
            this.labelLastName.Name = "labelLastName";
            this.labelLastName.Size = new System.Drawing.Size(59, 13);
            this.labelLastName.TabIndex = 2;
            this.labelLastName.Text = "Last name:";
            // 
            // textBoxLastName
            // 
            this.textBoxLastName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "LastName", true));
            this.textBoxLastName.Location = new System.Drawing.Point(310, 19);
            this.textBoxLastName.Name = "textBoxLastName";
            this.textBoxLastName.Size = new System.Drawing.Size(150, 20);
            this.textBoxLastName.TabIndex = 3;
            // 
            // labelRole
            // 
            this.labelRole.AutoSize = true;
            this.labelRole.Location = new System.Drawing.Point(10, 50);
            this.labelRole.Name = "labelRole";
            this.labelRole.Size = new System.Drawing.Size(32, 13);
            this.labelRole.TabIndex = 4;
            this.labelRole.Text = "Role:";
            // 
            // comboBoxRole
            // 
            this.comboBoxRole.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "Role", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxRole.DataSource = this.rolesBindingSource;
            this.comboBoxRole.DisplayMember = "Name";
            this.comboBoxRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRole.FormattingEnabled = true;
            this.comboBoxRole.Location = new System.Drawing.Point(80, 47);
            this.comboBoxRole.Name = "comboBoxRole";
            this.comboBoxRole.Size = new System.Drawing.Size(150, 21);
            this.comboBoxRole.TabIndex = 5;
            this.comboBoxRole.ValueMember = "Code";
            // 
            // rolesBindingSource
            // 
            this.rolesBindingSource.DataMember = "Roles";
            this.rolesBindingSource.DataSource = this.bindingSource1;
            // 
            // checkBoxCurrentOnly
            // 
            this.checkBoxCurrentOnly.AutoSize = true;
            this.checkBoxCurrentOnly.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "ShowCurrentAvailableOfficials", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxCurrentOnly.Location = new System.Drawing.Point(248, 49);
            this.checkBoxCurrentOnly.Name = "checkBoxCurrentOnly";
            this.checkBoxCurrentOnly.Size = new System.Drawing.Size(155, 17);
            this.checkBoxCurrentOnly.TabIndex = 6;
            this.checkBoxCurrentOnly.Text = "Show only current officials";
            this.checkBoxCurrentOnly.UseVisualStyleBackColor = true;
            this.checkBoxCurrentOnly.Click += new System.EventHandler(this.checkBoxCurrentOnly_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(670, 45);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonSearch.TabIndex = 7;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // dataGridViewOfficials
            // 
            this.dataGridViewOfficials.AllowUserToAddRows = false;
            this.dataGridViewOfficials.AllowUserToDeleteRows = false;
            this.dataGridViewOfficials.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridViewOfficials.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewOfficials.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewOfficials.AutoGenerateColumns = false;
            this.dataGridViewOfficials.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewOfficials.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewOfficials.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewOfficials.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roleColumn,
            this.firstNameColumn,
            this.lastNameColumn,
            this.electedOnDateColumn,
            this.goodFromDateColumn,
            this.goodThroughDateColumn,
            this.cosignerFromDateColumn,
            this.cosignerThroughDateColumn});
            this.dataGridViewOfficials.DataBindings.Add(new System.Windows.Forms.Binding("SelectedRowItem", this.bindingSource1, "SelectedOfficial", true));
            this.dataGridViewOfficials.DataSource = this.officialsBindingSource;
            this.dataGridViewOfficials.Location = new System.Drawing.Point(12, 98);
            this.dataGridViewOfficials.MultiSelect = false;
            this.dataGridViewOfficials.Name = "dataGridViewOfficials";
            this.dataGridViewOfficials.ReadOnly = true;
            this.dataGridViewOfficials.RowHeadersVisible = false;
            this.dataGridViewOfficials.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewOfficials.Size = new System.Drawing.Size(760, 280);
            this.dataGridViewOfficials.TabIndex = 1;
            this.dataGridViewOfficials.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewOfficials_CellDoubleClick);
            // 
            // roleColumn
            // 
            this.roleColumn.DataPropertyName = "Role";
            this.roleColumn.FillWeight = 130F;
            this.roleColumn.HeaderText = "Role";
            this.roleColumn.Name = "roleColumn";
            this.roleColumn.ReadOnly = true;
            // 
            // firstNameColumn
            // 
            this.firstNameColumn.DataPropertyName = "FirstName";
            this.firstNameColumn.HeaderText = "First Name";
            this.firstNameColumn.Name = "firstNameColumn";
            this.firstNameColumn.ReadOnly = true;
            // 
            // lastNameColumn
            // 
            this.lastNameColumn.DataPropertyName = "LastName";
            this.lastNameColumn.HeaderText = "Last Name";
            this.lastNameColumn.Name = "lastNameColumn";
            this.lastNameColumn.ReadOnly = true;
            // 
            // electedOnDateColumn
            // 
            this.electedOnDateColumn.DataPropertyName = "ElectedOnDate";
            this.electedOnDateColumn.DefaultCellStyle.Format = "d";
            this.electedOnDateColumn.FillWeight = 70F;
            this.electedOnDateColumn.HeaderText = "Elected On";
            this.electedOnDateColumn.Name = "electedOnDateColumn";
            this.electedOnDateColumn.ReadOnly = true;
            // 
            // goodFromDateColumn
            // 
            this.goodFromDateColumn.DataPropertyName = "GoodFromDate";
            this.goodFromDateColumn.DefaultCellStyle.Format = "d";
            this.goodFromDateColumn.FillWeight = 70F;
            this.goodFromDateColumn.HeaderText = "Term Begins";
            this.goodFromDateColumn.Name = "goodFromDateColumn";
            this.goodFromDateColumn.ReadOnly = true;
            // 
            // goodThroughDateColumn
            // 
            this.goodThroughDateColumn.DataPropertyName = "GoodThroughDate";
            this.goodThroughDateColumn.DefaultCellStyle.Format = "d";
            this.goodThroughDateColumn.FillWeight = 70F;
            this.goodThroughDateColumn.HeaderText = "Term Ends";
            this.goodThroughDateColumn.Name = "goodThroughDateColumn";
            this.goodThroughDateColumn.ReadOnly = true;
            // 
            // cosignerFromDateColumn
            // 
            this.cosignerFromDateColumn.DataPropertyName = "CosignerFromDate";
            this.cosignerFromDateColumn.DefaultCellStyle.Format = "d";
            this.cosignerFromDateColumn.FillWeight = 70F;
            this.cosignerFromDateColumn.HeaderText = "Co-signer From";
            this.cosignerFromDateColumn.Name = "cosignerFromDateColumn";
            this.cosignerFromDateColumn.ReadOnly = true;
            // 
            // cosignerThroughDateColumn
            // 
            this.cosignerThroughDateColumn.DataPropertyName = "CosignerThroughDate";
            this.cosignerThroughDateColumn.DefaultCellStyle.Format = "d";
            this.cosignerThroughDateColumn.FillWeight = 70F;
            this.cosignerThroughDateColumn.HeaderText = "Co-signer Through";
            this.cosignerThroughDateColumn.Name = "cosignerThroughDateColumn";
            this.cosignerThroughDateColumn.ReadOnly = true;
            // 
            // officialsBindingSource
            // 
            this.officialsBindingSource.DataMember = "Officials";
            this.officialsBindingSource.DataSource = this.bindingSource1;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAdd.Location = new System.Drawing.Point(12, 387);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 2;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEdit.Location = new System.Drawing.Point(93, 387);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(75, 23);
            this.buttonEdit.TabIndex = 3;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonCopy
            // 
            this.buttonCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCopy.Location = new System.Drawing.Point(174, 387);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(75, 23);
            this.buttonCopy.TabIndex = 4;
            this.buttonCopy.Text = "Copy";
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDelete.Location = new System.Drawing.Point(255, 387);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 5;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(697, 387);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // AssociationOfficerSearch
            // 
            this.AcceptButton = this.buttonSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 422);
            this.Controls.Add(this.groupBoxSearchCriteria);
            this.Controls.Add(this.dataGridViewOfficials);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonCopy);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonClose);
            this.MinimizeBox = false;
            this.Name = "AssociationOfficerSearch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Association Officials";
            this.Load += new System.EventHandler(this.AssociationOfficerSearch_Load);
            this.groupBoxSearchCriteria.ResumeLayout(false);
            this.groupBoxSearchCriteria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rolesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOfficials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.officialsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxSearchCriteria;
        private System.Windows.Forms.Label labelFirstName;
        private System.Windows.Forms.TextBox textBoxFirstName;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Label labelLastName;
        private System.Windows.Forms.TextBox textBoxLastName;
        private System.Windows.Forms.Label labelRole;
        private UserControls.FENROVANComboBox comboBoxRole;
        private System.Windows.Forms.BindingSource rolesBindingSource;
        private System.Windows.Forms.CheckBox checkBoxCurrentOnly;
        private System.Windows.Forms.Button buttonSearch;
        private UserControls.FENROVANGrid dataGridViewOfficials;
        private System.Windows.Forms.DataGridViewTextBoxColumn roleColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn electedOnDateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodFromDateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodThroughDateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cosignerFromDateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cosignerThroughDateColumn;
        private System.Windows.Forms.BindingSource officialsBindingSource;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonClose;
    }
}
