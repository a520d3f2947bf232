namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments.SignUp
{
    partial class DivisionControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.divisionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.choiceNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewDivisions = new System.Windows.Forms.DataGridView();
            this.divisionDetailControl1 = new FENROVAN.WinLABS.WinForms.UserControls.Tournaments.SignUp.Divisions.DivisionDetailControl();
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonSelect = new System.Windows.Forms.Button();
            this.buttonRebuildAllEntries = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divisionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDivisions)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.DivisionViewModel);
            // 
            // divisionsBindingSource
            // 
            this.divisionsBindingSource.DataMember = "ListOFDivisions";
            this.divisionsBindingSource.DataSource = this.bindingSource1;
            // 
            // nameColumn
            // 
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Division";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.ReadOnly = true;
            this.nameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // choiceNumberColumn
            // 
            this.choiceNumberColumn.DataPropertyName = "ChoiceNumber";
            this.choiceNumberColumn.HeaderText = "Number";
            this.choiceNumberColumn.Name = "choiceNumberColumn";
            this.choiceNumberColumn.ReadOnly = true;
            this.choiceNumberColumn.Width = 70;
            // 
            // typeNameColumn
            // 
            this.typeNameColumn.DataPropertyName = "TypeName";
            this.typeNameColumn.HeaderText = "Type";
            this.typeNameColumn.Name = "typeNameColumn";
            this.typeNameColumn.ReadOnly = true;
            this.typeNameColumn.Width = 110;
            // 
            // dataGridViewDivisions
            // 
            this.dataGridViewDivisions.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridViewDivisions.AllowUserToAddRows = false;
            this.dataGridViewDivisions.AllowUserToDeleteRows = false;
            this.dataGridViewDivisions.AutoGenerateColumns = false;
            this.dataGridViewDivisions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameColumn,
            this.choiceNumberColumn,
            this.typeNameColumn});
            this.dataGridViewDivisions.DataSource = this.divisionsBindingSource;
            this.dataGridViewDivisions.MultiSelect = false;
            this.dataGridViewDivisions.ReadOnly = true;
            this.dataGridViewDivisions.RowHeadersVisible = false;
            this.dataGridViewDivisions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDivisions.Location = new System.Drawing.Point(8, 8);
            this.dataGridViewDivisions.Name = "dataGridViewDivisions";
            this.dataGridViewDivisions.Size = new System.Drawing.Size(744, 130);
            this.dataGridViewDivisions.TabIndex = 0;
            this.dataGridViewDivisions.SelectionChanged += new System.EventHandler(this.dataGridViewDivisions_SelectionChanged);
            this.dataGridViewDivisions.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewDivisions_CellDoubleClick);
            // 
            // divisionDetailControl1
            // 
            this.divisionDetailControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.divisionDetailControl1.Location = new System.Drawing.Point(8, 144);
            this.divisionDetailControl1.Name = "divisionDetailControl1";
            this.divisionDetailControl1.Size = new System.Drawing.Size(744, 310);
            this.divisionDetailControl1.TabIndex = 1;
            // 
            // buttonNew
            // 
            this.buttonNew.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Location = new System.Drawing.Point(8, 460);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(75, 23);
            this.buttonNew.TabIndex = 2;
            this.buttonNew.Text = "&New";
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Location = new System.Drawing.Point(89, 460);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 3;
            this.buttonDelete.Text = "&Delete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Location = new System.Drawing.Point(170, 460);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "&Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonSelect
            // 
            this.buttonSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonSelect.UseVisualStyleBackColor = true;
            this.buttonSelect.Location = new System.Drawing.Point(251, 460);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonSelect.TabIndex = 5;
            this.buttonSelect.Text = "S&elect";
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // buttonRebuildAllEntries
            // 
            this.buttonRebuildAllEntries.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.buttonRebuildAllEntries.UseVisualStyleBackColor = true;
            this.buttonRebuildAllEntries.Location = new System.Drawing.Point(640, 460);
            this.buttonRebuildAllEntries.Name = "buttonRebuildAllEntries";
            this.buttonRebuildAllEntries.Size = new System.Drawing.Size(112, 23);
            this.buttonRebuildAllEntries.TabIndex = 6;
            this.buttonRebuildAllEntries.Text = "&Rebuild Entries";
            this.buttonRebuildAllEntries.Click += new System.EventHandler(this.buttonRebuildAllEntries_Click);
            // 
            // DivisionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewDivisions);
            this.Controls.Add(this.divisionDetailControl1);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.buttonRebuildAllEntries);
            this.Name = "DivisionControl";
            this.Size = new System.Drawing.Size(760, 490);
            this.Load += new System.EventHandler(this.DivisionControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divisionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDivisions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource divisionsBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn choiceNumberColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn typeNameColumn;
        private System.Windows.Forms.DataGridView dataGridViewDivisions;
        private FENROVAN.WinLABS.WinForms.UserControls.Tournaments.SignUp.Divisions.DivisionDetailControl divisionDetailControl1;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonSelect;
        private System.Windows.Forms.Button buttonRebuildAllEntries;
    }
}
