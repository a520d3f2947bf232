namespace FENROVAN.WinLABS.WinForms.Forms.League
{
    partial class LeagueOfficer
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
            this.rolesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.officersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelRole = new System.Windows.Forms.Label();
            this.comboBoxRole = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.checkBoxTreasurerAndSecretary = new System.Windows.Forms.CheckBox();
            this.dataGridViewOfficers = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid();
            this.roleNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fullNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nationalIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contactInfoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonView = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rolesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.officersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOfficers)).BeginInit();
            this.SuspendLayout();
            // 
            // labelRole
            // 
            this.labelRole.AutoSize = true;
            this.labelRole.Location = new System.Drawing.Point(12, 15);
            this.labelRole.Name = "labelRole";
            this.labelRole.Size = new System.Drawing.Size(32, 13);
            this.labelRole.TabIndex = 0;
            this.labelRole.Text = "Role:";
            // 
            // comboBoxRole
            // 
            this.comboBoxRole.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "SelectedRole", true));
            this.comboBoxRole.DataSource = this.rolesBindingSource;
            this.comboBoxRole.DisplayMember = "Name";
            this.comboBoxRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRole.FormattingEnabled = true;
            this.comboBoxRole.Location = new System.Drawing.Point(60, 12);
            this.comboBoxRole.Name = "comboBoxRole";
            this.comboBoxRole.Size = new System.Drawing.Size(200, 21);
            this.comboBoxRole.TabIndex = 1;
            this.comboBoxRole.ValueMember = "Code";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(270, 11);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(90, 23);
            this.buttonAdd.TabIndex = 2;
            this.buttonAdd.Text = "Add Officer";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // checkBoxTreasurerAndSecretary
            // 
            this.checkBoxTreasurerAndSecretary.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "IsTreasurerAndSecretary", true));
            this.checkBoxTreasurerAndSecretary.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "CanTreasurerAndSecretaryBeSame", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.checkBoxTreasurerAndSecretary.AutoSize = true;
            this.checkBoxTreasurerAndSecretary.Location = new System.Drawing.Point(12, 42);
            this.checkBoxTreasurerAndSecretary.Name = "checkBoxTreasurerAndSecretary";
            this.checkBoxTreasurerAndSecretary.TabIndex = 3;
            this.checkBoxTreasurerAndSecretary.Text = "Treasurer and secretary are the same person";
            this.checkBoxTreasurerAndSecretary.UseVisualStyleBackColor = true;
            this.checkBoxTreasurerAndSecretary.Click += new System.EventHandler(this.checkBoxTreasurerAndSecretary_Click);
            // 
            // dataGridViewOfficers
            // 
            this.dataGridViewOfficers.AllowUserToAddRows = false;
            this.dataGridViewOfficers.AllowUserToDeleteRows = false;
            this.dataGridViewOfficers.AllowUserToResizeRows = false;
            this.dataGridViewOfficers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewOfficers.AutoGenerateColumns = false;
            this.dataGridViewOfficers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewOfficers.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewOfficers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewOfficers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roleNameColumn,
            this.fullNameColumn,
            this.nationalIdColumn,
            this.contactInfoColumn});
            this.dataGridViewOfficers.DataBindings.Add(new System.Windows.Forms.Binding("SelectedRowItem", this.bindingSource1, "SelectedOfficer", true));
            this.dataGridViewOfficers.DataSource = this.officersBindingSource;
            this.dataGridViewOfficers.Location = new System.Drawing.Point(12, 68);
            this.dataGridViewOfficers.MultiSelect = false;
            this.dataGridViewOfficers.Name = "dataGridViewOfficers";
            this.dataGridViewOfficers.ReadOnly = true;
            this.dataGridViewOfficers.RowHeadersVisible = false;
            this.dataGridViewOfficers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewOfficers.Size = new System.Drawing.Size(616, 270);
            this.dataGridViewOfficers.TabIndex = 4;
            this.dataGridViewOfficers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewOfficers_CellDoubleClick);
            // 
            // roleNameColumn
            // 
            this.roleNameColumn.DataPropertyName = "RoleName";
            this.roleNameColumn.FillWeight = 80F;
            this.roleNameColumn.HeaderText = "Role";
            this.roleNameColumn.Name = "roleNameColumn";
            this.roleNameColumn.ReadOnly = true;
            // 
            // fullNameColumn
            // 
            this.fullNameColumn.DataPropertyName = "FullName";
            this.fullNameColumn.FillWeight = 130F;
            this.fullNameColumn.HeaderText = "Name";
            this.fullNameColumn.Name = "fullNameColumn";
            this.fullNameColumn.ReadOnly = true;
            // 
            // nationalIdColumn
            // 
            this.nationalIdColumn.DataPropertyName = "NationalId";
            this.nationalIdColumn.FillWeight = 70F;
            this.nationalIdColumn.HeaderText = "National Id";
            this.nationalIdColumn.Name = "nationalIdColumn";
            this.nationalIdColumn.ReadOnly = true;
            // 
            // contactInfoColumn
            // 
            this.contactInfoColumn.DataPropertyName = "ContactInfo";
            this.contactInfoColumn.FillWeight = 150F;
            this.contactInfoColumn.HeaderText = "Contact";
            this.contactInfoColumn.Name = "contactInfoColumn";
            this.contactInfoColumn.ReadOnly = true;
            // 
            // buttonView
            // 
            this.buttonView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonView.Location = new System.Drawing.Point(12, 350);
            this.buttonView.Name = "buttonView";
            this.buttonView.Size = new System.Drawing.Size(75, 23);
            this.buttonView.TabIndex = 5;
            this.buttonView.Text = "View";
            this.buttonView.UseVisualStyleBackColor = true;
            this.buttonView.Click += new System.EventHandler(this.buttonView_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDelete.Location = new System.Drawing.Point(93, 350);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 6;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(472, 350);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 7;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(553, 350);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 8;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.LeagueOfficerFormViewModel);
            // 
            // rolesBindingSource
            // 
            this.rolesBindingSource.DataMember = "Roles";
            this.rolesBindingSource.DataSource = this.bindingSource1;
            // 
            // officersBindingSource
            // 
            this.officersBindingSource.DataMember = "Officers";
            this.officersBindingSource.DataSource = this.bindingSource1;
            // 
            // LeagueOfficer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 390);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonView);
            this.Controls.Add(this.dataGridViewOfficers);
            this.Controls.Add(this.checkBoxTreasurerAndSecretary);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.comboBoxRole);
            this.Controls.Add(this.labelRole);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LeagueOfficer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "League Officers";
            this.Load += new System.EventHandler(this.LeagueOfficer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rolesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.officersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOfficers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource rolesBindingSource;
        private System.Windows.Forms.BindingSource officersBindingSource;
        private System.Windows.Forms.Label labelRole;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox comboBoxRole;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.CheckBox checkBoxTreasurerAndSecretary;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid dataGridViewOfficers;
        private System.Windows.Forms.DataGridViewTextBoxColumn roleNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fullNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nationalIdColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contactInfoColumn;
        private System.Windows.Forms.Button buttonView;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonClose;
    }
}
