namespace FENROVAN.WinLABS.WinForms.Forms
{
    partial class AssociationSearch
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
            this.panelSearch = new System.Windows.Forms.Panel();
            this.labelSearchTerm = new System.Windows.Forms.Label();
            this.textBoxSearchTerm = new System.Windows.Forms.TextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.buttonSearch = new System.Windows.Forms.Button();
            this.dataGridViewAssociations = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid();
            this.localAssociationNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.localAssociationNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.associationTypeNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nationalAffiliationColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.presidentNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.managerNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.associationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.buttonSelect = new System.Windows.Forms.Button();
            this.buttonDetails = new System.Windows.Forms.Button();
            this.buttonImport = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAssociations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.associationsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.Controls.Add(this.labelSearchTerm);
            this.panelSearch.Controls.Add(this.textBoxSearchTerm);
            this.panelSearch.Controls.Add(this.buttonSearch);
            this.panelSearch.Location = new System.Drawing.Point(12, 12);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(500, 30);
            this.panelSearch.TabIndex = 0;
            // 
            // labelSearchTerm
            // 
            this.labelSearchTerm.AutoSize = true;
            this.labelSearchTerm.Location = new System.Drawing.Point(0, 8);
            this.labelSearchTerm.Name = "labelSearchTerm";
            this.labelSearchTerm.Size = new System.Drawing.Size(93, 13);
            this.labelSearchTerm.TabIndex = 0;
            this.labelSearchTerm.Text = "Name or number:";
            // 
            // textBoxSearchTerm
            // 
            this.textBoxSearchTerm.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "SearchTerm", true));
            this.textBoxSearchTerm.Location = new System.Drawing.Point(99, 5);
            this.textBoxSearchTerm.Name = "textBoxSearchTerm";
            this.textBoxSearchTerm.Size = new System.Drawing.Size(250, 20);
            this.textBoxSearchTerm.TabIndex = 1;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.AssociationSearchViewModel);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(355, 3);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonSearch.TabIndex = 2;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // dataGridViewAssociations
            // 
            this.dataGridViewAssociations.AllowUserToAddRows = false;
            this.dataGridViewAssociations.AllowUserToDeleteRows = false;
            this.dataGridViewAssociations.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridViewAssociations.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewAssociations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewAssociations.AutoGenerateColumns = false;
            this.dataGridViewAssociations.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewAssociations.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewAssociations.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAssociations.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.localAssociationNoColumn,
            this.localAssociationNameColumn,
            this.stateColumn,
            this.associationTypeNameColumn,
            this.nationalAffiliationColumn,
            this.presidentNameColumn,
            this.managerNameColumn});
            this.dataGridViewAssociations.DataBindings.Add(new System.Windows.Forms.Binding("SelectedRowItem", this.bindingSource1, "SelectedAssociation", true));
            this.dataGridViewAssociations.DataSource = this.associationsBindingSource;
            this.dataGridViewAssociations.Location = new System.Drawing.Point(12, 48);
            this.dataGridViewAssociations.MultiSelect = false;
            this.dataGridViewAssociations.Name = "dataGridViewAssociations";
            this.dataGridViewAssociations.ReadOnly = true;
            this.dataGridViewAssociations.RowHeadersVisible = false;
            this.dataGridViewAssociations.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewAssociations.Size = new System.Drawing.Size(760, 330);
            this.dataGridViewAssociations.TabIndex = 1;
            this.dataGridViewAssociations.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewAssociations_CellDoubleClick);
            // 
            // localAssociationNoColumn
            // 
            this.localAssociationNoColumn.DataPropertyName = "LocalAssociationNo";
            this.localAssociationNoColumn.FillWeight = 50F;
            this.localAssociationNoColumn.HeaderText = "Number";
            this.localAssociationNoColumn.Name = "localAssociationNoColumn";
            this.localAssociationNoColumn.ReadOnly = true;
            // 
            // localAssociationNameColumn
            // 
            this.localAssociationNameColumn.DataPropertyName = "LocalAssociationName";
            this.localAssociationNameColumn.FillWeight = 150F;
            this.localAssociationNameColumn.HeaderText = "Name";
            this.localAssociationNameColumn.Name = "localAssociationNameColumn";
            this.localAssociationNameColumn.ReadOnly = true;
            // 
            // stateColumn
            // 
            this.stateColumn.DataPropertyName = "State";
            this.stateColumn.FillWeight = 40F;
            this.stateColumn.HeaderText = "State";
            this.stateColumn.Name = "stateColumn";
            this.stateColumn.ReadOnly = true;
            // 
            // associationTypeNameColumn
            // 
            this.associationTypeNameColumn.DataPropertyName = "AssociationTypeName";
            this.associationTypeNameColumn.HeaderText = "Type";
            this.associationTypeNameColumn.Name = "associationTypeNameColumn";
            this.associationTypeNameColumn.ReadOnly = true;
            // 
            // nationalAffiliationColumn
            // 
            this.nationalAffiliationColumn.DataPropertyName = "NationalAffiliation";
            this.nationalAffiliationColumn.HeaderText = "Affiliation";
            this.nationalAffiliationColumn.Name = "nationalAffiliationColumn";
            this.nationalAffiliationColumn.ReadOnly = true;
            // 
            // presidentNameColumn
            // 
            this.presidentNameColumn.DataPropertyName = "PresidentName";
            this.presidentNameColumn.HeaderText = "President";
            this.presidentNameColumn.Name = "presidentNameColumn";
            this.presidentNameColumn.ReadOnly = true;
            // 
            // managerNameColumn
            // 
            this.managerNameColumn.DataPropertyName = "ManagerName";
            this.managerNameColumn.HeaderText = "Manager";
            this.managerNameColumn.Name = "managerNameColumn";
            this.managerNameColumn.ReadOnly = true;
            // 
            // associationsBindingSource
            // 
            this.associationsBindingSource.DataMember = "Associations";
            this.associationsBindingSource.DataSource = this.bindingSource1;
            // 
            // buttonSelect
            // 
            this.buttonSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSelect.Location = new System.Drawing.Point(12, 387);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonSelect.TabIndex = 2;
            this.buttonSelect.Text = "Select";
            this.buttonSelect.UseVisualStyleBackColor = true;
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // buttonDetails
            // 
            this.buttonDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDetails.Location = new System.Drawing.Point(93, 387);
            this.buttonDetails.Name = "buttonDetails";
            this.buttonDetails.Size = new System.Drawing.Size(75, 23);
            this.buttonDetails.TabIndex = 3;
            this.buttonDetails.Text = "Details";
            this.buttonDetails.UseVisualStyleBackColor = true;
            this.buttonDetails.Click += new System.EventHandler(this.buttonDetails_Click);
            // 
            // buttonImport
            // 
            this.buttonImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonImport.Location = new System.Drawing.Point(174, 387);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(75, 23);
            this.buttonImport.TabIndex = 4;
            this.buttonImport.Text = "Import";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(697, 387);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 5;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // AssociationSearch
            // 
            this.AcceptButton = this.buttonSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(784, 422);
            this.Controls.Add(this.panelSearch);
            this.Controls.Add(this.dataGridViewAssociations);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.buttonDetails);
            this.Controls.Add(this.buttonImport);
            this.Controls.Add(this.buttonClose);
            this.MinimizeBox = false;
            this.Name = "AssociationSearch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Association";
            this.Load += new System.EventHandler(this.AssociationSearch_Load);
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAssociations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.associationsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.Label labelSearchTerm;
        private System.Windows.Forms.TextBox textBoxSearchTerm;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Button buttonSearch;
        private UserControls.FENROVANGrid dataGridViewAssociations;
        private System.Windows.Forms.DataGridViewTextBoxColumn localAssociationNoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn localAssociationNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn associationTypeNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nationalAffiliationColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn presidentNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn managerNameColumn;
        private System.Windows.Forms.BindingSource associationsBindingSource;
        private System.Windows.Forms.Button buttonSelect;
        private System.Windows.Forms.Button buttonDetails;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Button buttonClose;
    }
}
