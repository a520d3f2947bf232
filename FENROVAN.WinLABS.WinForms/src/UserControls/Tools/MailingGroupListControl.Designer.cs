namespace FENROVAN.WinLABS.WinForms.UserControls.Tools
{
    partial class MailingGroupListControl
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
            this.mailingGroupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridViewMailingGroups = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mailingNoteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateCreatedColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateModifiedColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonDeleteWithMembers = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailingGroupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMailingGroups)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewMailingGroups
            // 
            this.dataGridViewMailingGroups.AllowUserToAddRows = false;
            this.dataGridViewMailingGroups.AllowUserToDeleteRows = false;
            this.dataGridViewMailingGroups.AllowUserToResizeRows = false;
            this.dataGridViewMailingGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewMailingGroups.AutoGenerateColumns = false;
            this.dataGridViewMailingGroups.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewMailingGroups.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewMailingGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMailingGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameColumn,
            this.mailingNoteColumn,
            this.dateCreatedColumn,
            this.dateModifiedColumn});
            this.dataGridViewMailingGroups.DataBindings.Add(new System.Windows.Forms.Binding("SelectedRowItem", this.bindingSource1, "SelectedMailingGroup", true));
            this.dataGridViewMailingGroups.DataSource = this.mailingGroupsBindingSource;
            this.dataGridViewMailingGroups.Location = new System.Drawing.Point(6, 6);
            this.dataGridViewMailingGroups.MultiSelect = false;
            this.dataGridViewMailingGroups.Name = "dataGridViewMailingGroups";
            this.dataGridViewMailingGroups.ReadOnly = true;
            this.dataGridViewMailingGroups.RowHeadersVisible = false;
            this.dataGridViewMailingGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMailingGroups.Size = new System.Drawing.Size(588, 350);
            this.dataGridViewMailingGroups.TabIndex = 0;
            this.dataGridViewMailingGroups.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMailingGroups_CellDoubleClick);
            this.dataGridViewMailingGroups.SelectionChanged += new System.EventHandler(this.dataGridViewMailingGroups_SelectionChanged);
            // 
            // nameColumn
            // 
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.FillWeight = 150F;
            this.nameColumn.HeaderText = "Name";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.ReadOnly = true;
            // 
            // mailingNoteColumn
            // 
            this.mailingNoteColumn.DataPropertyName = "MailingNote";
            this.mailingNoteColumn.FillWeight = 200F;
            this.mailingNoteColumn.HeaderText = "Note";
            this.mailingNoteColumn.Name = "mailingNoteColumn";
            this.mailingNoteColumn.ReadOnly = true;
            // 
            // dateCreatedColumn
            // 
            this.dateCreatedColumn.DataPropertyName = "DateCreated";
            this.dateCreatedColumn.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "d" };
            this.dateCreatedColumn.FillWeight = 60F;
            this.dateCreatedColumn.HeaderText = "Created";
            this.dateCreatedColumn.Name = "dateCreatedColumn";
            this.dateCreatedColumn.ReadOnly = true;
            // 
            // dateModifiedColumn
            // 
            this.dateModifiedColumn.DataPropertyName = "DateModified";
            this.dateModifiedColumn.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "d" };
            this.dateModifiedColumn.FillWeight = 60F;
            this.dateModifiedColumn.HeaderText = "Modified";
            this.dateModifiedColumn.Name = "dateModifiedColumn";
            this.dateModifiedColumn.ReadOnly = true;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAdd.Location = new System.Drawing.Point(6, 368);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 1;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEdit.Location = new System.Drawing.Point(87, 368);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(75, 23);
            this.buttonEdit.TabIndex = 2;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDelete.Location = new System.Drawing.Point(168, 368);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 3;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonDeleteWithMembers
            // 
            this.buttonDeleteWithMembers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDeleteWithMembers.Location = new System.Drawing.Point(249, 368);
            this.buttonDeleteWithMembers.Name = "buttonDeleteWithMembers";
            this.buttonDeleteWithMembers.Size = new System.Drawing.Size(130, 23);
            this.buttonDeleteWithMembers.TabIndex = 4;
            this.buttonDeleteWithMembers.Text = "Delete With Members";
            this.buttonDeleteWithMembers.UseVisualStyleBackColor = true;
            this.buttonDeleteWithMembers.Click += new System.EventHandler(this.buttonDeleteWithMembers_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.MailingGroupsViewModel);
            // 
            // mailingGroupsBindingSource
            // 
            this.mailingGroupsBindingSource.DataMember = "MailingGroups";
            this.mailingGroupsBindingSource.DataSource = this.bindingSource1;
            // 
            // MailingGroupListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonDeleteWithMembers);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.dataGridViewMailingGroups);
            this.Name = "MailingGroupListControl";
            this.Size = new System.Drawing.Size(600, 400);
            this.Load += new System.EventHandler(this.MailingGroupListControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailingGroupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMailingGroups)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource mailingGroupsBindingSource;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid dataGridViewMailingGroups;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mailingNoteColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateCreatedColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateModifiedColumn;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonDeleteWithMembers;
    }
}
