namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    partial class TournamentSignUpRegisterControl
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
            this.transactionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.methodColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balanceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTransactions = new System.Windows.Forms.DataGridView();
            this.buttonAddCash = new System.Windows.Forms.Button();
            this.buttonAddCheck = new System.Windows.Forms.Button();
            this.buttonAddCredit = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonRebuild = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transactionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTransactions)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp.SignUpRegisterViewModel);
            // 
            // transactionsBindingSource
            // 
            this.transactionsBindingSource.DataMember = "ListOfTransactions";
            this.transactionsBindingSource.DataSource = this.bindingSource1;
            // 
            // dateColumn
            // 
            this.dateColumn.DataPropertyName = "Date";
            this.dateColumn.HeaderText = "Date";
            this.dateColumn.Name = "dateColumn";
            this.dateColumn.ReadOnly = true;
            this.dateColumn.Width = 90;
            // 
            // methodColumn
            // 
            this.methodColumn.DataPropertyName = "MethodName";
            this.methodColumn.HeaderText = "Method";
            this.methodColumn.Name = "methodColumn";
            this.methodColumn.ReadOnly = true;
            this.methodColumn.Width = 90;
            // 
            // descriptionColumn
            // 
            this.descriptionColumn.DataPropertyName = "Description";
            this.descriptionColumn.HeaderText = "Description";
            this.descriptionColumn.Name = "descriptionColumn";
            this.descriptionColumn.ReadOnly = true;
            this.descriptionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // amountColumn
            // 
            this.amountColumn.DataPropertyName = "Amount";
            this.amountColumn.HeaderText = "Amount";
            this.amountColumn.Name = "amountColumn";
            this.amountColumn.ReadOnly = true;
            this.amountColumn.Width = 90;
            // 
            // balanceColumn
            // 
            this.balanceColumn.DataPropertyName = "Balance";
            this.balanceColumn.HeaderText = "Balance";
            this.balanceColumn.Name = "balanceColumn";
            this.balanceColumn.ReadOnly = true;
            this.balanceColumn.Width = 90;
            // 
            // dataGridViewTransactions
            // 
            this.dataGridViewTransactions.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridViewTransactions.AllowUserToAddRows = false;
            this.dataGridViewTransactions.AllowUserToDeleteRows = false;
            this.dataGridViewTransactions.AutoGenerateColumns = false;
            this.dataGridViewTransactions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dateColumn,
            this.methodColumn,
            this.descriptionColumn,
            this.amountColumn,
            this.balanceColumn});
            this.dataGridViewTransactions.DataSource = this.transactionsBindingSource;
            this.dataGridViewTransactions.MultiSelect = false;
            this.dataGridViewTransactions.ReadOnly = true;
            this.dataGridViewTransactions.RowHeadersVisible = false;
            this.dataGridViewTransactions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewTransactions.Location = new System.Drawing.Point(8, 8);
            this.dataGridViewTransactions.Name = "dataGridViewTransactions";
            this.dataGridViewTransactions.Size = new System.Drawing.Size(869, 570);
            this.dataGridViewTransactions.TabIndex = 0;
            this.dataGridViewTransactions.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTransactions_CellDoubleClick);
            // 
            // buttonAddCash
            // 
            this.buttonAddCash.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonAddCash.UseVisualStyleBackColor = true;
            this.buttonAddCash.Location = new System.Drawing.Point(8, 590);
            this.buttonAddCash.Name = "buttonAddCash";
            this.buttonAddCash.Size = new System.Drawing.Size(85, 23);
            this.buttonAddCash.TabIndex = 1;
            this.buttonAddCash.Text = "Add C&ash";
            this.buttonAddCash.Click += new System.EventHandler(this.buttonAddCash_Click);
            // 
            // buttonAddCheck
            // 
            this.buttonAddCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonAddCheck.UseVisualStyleBackColor = true;
            this.buttonAddCheck.Location = new System.Drawing.Point(99, 590);
            this.buttonAddCheck.Name = "buttonAddCheck";
            this.buttonAddCheck.Size = new System.Drawing.Size(85, 23);
            this.buttonAddCheck.TabIndex = 2;
            this.buttonAddCheck.Text = "Add Chec&k";
            this.buttonAddCheck.Click += new System.EventHandler(this.buttonAddCheck_Click);
            // 
            // buttonAddCredit
            // 
            this.buttonAddCredit.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonAddCredit.UseVisualStyleBackColor = true;
            this.buttonAddCredit.Location = new System.Drawing.Point(190, 590);
            this.buttonAddCredit.Name = "buttonAddCredit";
            this.buttonAddCredit.Size = new System.Drawing.Size(85, 23);
            this.buttonAddCredit.TabIndex = 3;
            this.buttonAddCredit.Text = "Add C&redit";
            this.buttonAddCredit.Click += new System.EventHandler(this.buttonAddCredit_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Location = new System.Drawing.Point(281, 590);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(85, 23);
            this.buttonEdit.TabIndex = 4;
            this.buttonEdit.Text = "&Edit";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Location = new System.Drawing.Point(372, 590);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(85, 23);
            this.buttonDelete.TabIndex = 5;
            this.buttonDelete.Text = "&Delete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonRebuild
            // 
            this.buttonRebuild.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonRebuild.UseVisualStyleBackColor = true;
            this.buttonRebuild.Location = new System.Drawing.Point(463, 590);
            this.buttonRebuild.Name = "buttonRebuild";
            this.buttonRebuild.Size = new System.Drawing.Size(85, 23);
            this.buttonRebuild.TabIndex = 6;
            this.buttonRebuild.Text = "Re&build";
            this.buttonRebuild.Click += new System.EventHandler(this.buttonRebuild_Click);
            // 
            // TournamentSignUpRegisterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewTransactions);
            this.Controls.Add(this.buttonAddCash);
            this.Controls.Add(this.buttonAddCheck);
            this.Controls.Add(this.buttonAddCredit);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonRebuild);
            this.Name = "TournamentSignUpRegisterControl";
            this.Size = new System.Drawing.Size(885, 622);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transactionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTransactions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource transactionsBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn methodColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn balanceColumn;
        private System.Windows.Forms.DataGridView dataGridViewTransactions;
        private System.Windows.Forms.Button buttonAddCash;
        private System.Windows.Forms.Button buttonAddCheck;
        private System.Windows.Forms.Button buttonAddCredit;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonRebuild;
    }
}
