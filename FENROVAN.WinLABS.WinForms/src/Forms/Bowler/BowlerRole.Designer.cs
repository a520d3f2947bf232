namespace FENROVAN.WinLABS.WinForms.Forms.Bowler
{
    partial class BowlerRole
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
            this.bowlerRolesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelResultsCount = new System.Windows.Forms.Label();
            this.dataGridViewRoles = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid();
            this.organizationTypeNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.organizationNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roleNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startingDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endingDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isCurrentColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.buttonSelect = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bowlerRolesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRoles)).BeginInit();
            this.SuspendLayout();
            // 
            // labelResultsCount
            // 
            this.labelResultsCount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ResultsCount", true));
            this.labelResultsCount.Location = new System.Drawing.Point(12, 12);
            this.labelResultsCount.Name = "labelResultsCount";
            this.labelResultsCount.Size = new System.Drawing.Size(300, 13);
            this.labelResultsCount.TabIndex = 0;
            this.labelResultsCount.Text = "";
            // 
            // dataGridViewRoles
            // 
            this.dataGridViewRoles.AllowUserToAddRows = false;
            this.dataGridViewRoles.AllowUserToDeleteRows = false;
            this.dataGridViewRoles.AllowUserToResizeRows = false;
            this.dataGridViewRoles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewRoles.AutoGenerateColumns = false;
            this.dataGridViewRoles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewRoles.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewRoles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRoles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.organizationTypeNameColumn,
            this.organizationNameColumn,
            this.roleNameColumn,
            this.startingDateColumn,
            this.endingDateColumn,
            this.isCurrentColumn});
            this.dataGridViewRoles.DataSource = this.bowlerRolesBindingSource;
            this.dataGridViewRoles.Location = new System.Drawing.Point(12, 30);
            this.dataGridViewRoles.MultiSelect = false;
            this.dataGridViewRoles.Name = "dataGridViewRoles";
            this.dataGridViewRoles.ReadOnly = true;
            this.dataGridViewRoles.RowHeadersVisible = false;
            this.dataGridViewRoles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewRoles.Size = new System.Drawing.Size(676, 280);
            this.dataGridViewRoles.TabIndex = 1;
            this.dataGridViewRoles.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewRoles_CellDoubleClick);
            // 
            // organizationTypeNameColumn
            // 
            this.organizationTypeNameColumn.DataPropertyName = "OrganizationTypeName";
            this.organizationTypeNameColumn.FillWeight = 90F;
            this.organizationTypeNameColumn.HeaderText = "Organization Type";
            this.organizationTypeNameColumn.Name = "organizationTypeNameColumn";
            this.organizationTypeNameColumn.ReadOnly = true;
            // 
            // organizationNameColumn
            // 
            this.organizationNameColumn.DataPropertyName = "OrganizationName";
            this.organizationNameColumn.FillWeight = 170F;
            this.organizationNameColumn.HeaderText = "Organization";
            this.organizationNameColumn.Name = "organizationNameColumn";
            this.organizationNameColumn.ReadOnly = true;
            // 
            // roleNameColumn
            // 
            this.roleNameColumn.DataPropertyName = "RoleName";
            this.roleNameColumn.FillWeight = 100F;
            this.roleNameColumn.HeaderText = "Role";
            this.roleNameColumn.Name = "roleNameColumn";
            this.roleNameColumn.ReadOnly = true;
            // 
            // startingDateColumn
            // 
            this.startingDateColumn.DataPropertyName = "StartingDate";
            this.startingDateColumn.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "d" };
            this.startingDateColumn.FillWeight = 60F;
            this.startingDateColumn.HeaderText = "Starting";
            this.startingDateColumn.Name = "startingDateColumn";
            this.startingDateColumn.ReadOnly = true;
            // 
            // endingDateColumn
            // 
            this.endingDateColumn.DataPropertyName = "EndingDate";
            this.endingDateColumn.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "d" };
            this.endingDateColumn.FillWeight = 60F;
            this.endingDateColumn.HeaderText = "Ending";
            this.endingDateColumn.Name = "endingDateColumn";
            this.endingDateColumn.ReadOnly = true;
            // 
            // isCurrentColumn
            // 
            this.isCurrentColumn.DataPropertyName = "IsCurrent";
            this.isCurrentColumn.FillWeight = 45F;
            this.isCurrentColumn.HeaderText = "Current";
            this.isCurrentColumn.Name = "isCurrentColumn";
            this.isCurrentColumn.ReadOnly = true;
            // 
            // buttonSelect
            // 
            this.buttonSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelect.Location = new System.Drawing.Point(532, 323);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonSelect.TabIndex = 2;
            this.buttonSelect.Text = "Select";
            this.buttonSelect.UseVisualStyleBackColor = true;
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(613, 323);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.BowlerRoleViewModel);
            // 
            // bowlerRolesBindingSource
            // 
            this.bowlerRolesBindingSource.DataMember = "BowlerRoles";
            this.bowlerRolesBindingSource.DataSource = this.bindingSource1;
            // 
            // BowlerRole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 360);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.dataGridViewRoles);
            this.Controls.Add(this.labelResultsCount);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Title", true));
            this.Name = "BowlerRole";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bowler Roles";
            this.Load += new System.EventHandler(this.BowlerRole_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bowlerRolesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRoles)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource bowlerRolesBindingSource;
        private System.Windows.Forms.Label labelResultsCount;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid dataGridViewRoles;
        private System.Windows.Forms.DataGridViewTextBoxColumn organizationTypeNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn organizationNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roleNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn startingDateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn endingDateColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isCurrentColumn;
        private System.Windows.Forms.Button buttonSelect;
        private System.Windows.Forms.Button buttonClose;
    }
}
