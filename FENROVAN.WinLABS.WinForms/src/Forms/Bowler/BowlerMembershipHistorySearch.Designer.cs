namespace FENROVAN.WinLABS.WinForms.Forms.Bowler
{
    partial class BowlerMembershipHistorySearch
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
            this.bowlerMembershipHistoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelResultsCount = new System.Windows.Forms.Label();
            this.dataGridViewMemberships = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid();
            this.purchaseDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bowlingYearColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seasonColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aliasColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodFromColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodThroughColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalDuesColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.voidColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonSelect = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bowlerMembershipHistoriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMemberships)).BeginInit();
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
            // dataGridViewMemberships
            // 
            this.dataGridViewMemberships.AllowUserToAddRows = false;
            this.dataGridViewMemberships.AllowUserToDeleteRows = false;
            this.dataGridViewMemberships.AllowUserToResizeRows = false;
            this.dataGridViewMemberships.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewMemberships.AutoGenerateColumns = false;
            this.dataGridViewMemberships.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewMemberships.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewMemberships.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMemberships.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.purchaseDateColumn,
            this.bowlingYearColumn,
            this.seasonColumn,
            this.aliasColumn,
            this.productCodeColumn,
            this.goodFromColumn,
            this.goodThroughColumn,
            this.totalDuesColumn,
            this.voidColumn});
            this.dataGridViewMemberships.DataBindings.Add(new System.Windows.Forms.Binding("SelectedRowItem", this.bindingSource1, "SelectedMembership", true));
            this.dataGridViewMemberships.DataSource = this.bowlerMembershipHistoriesBindingSource;
            this.dataGridViewMemberships.Location = new System.Drawing.Point(12, 30);
            this.dataGridViewMemberships.MultiSelect = false;
            this.dataGridViewMemberships.Name = "dataGridViewMemberships";
            this.dataGridViewMemberships.ReadOnly = true;
            this.dataGridViewMemberships.RowHeadersVisible = false;
            this.dataGridViewMemberships.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMemberships.Size = new System.Drawing.Size(736, 300);
            this.dataGridViewMemberships.TabIndex = 1;
            this.dataGridViewMemberships.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMemberships_CellDoubleClick);
            this.dataGridViewMemberships.SelectionChanged += new System.EventHandler(this.dataGridViewMemberships_SelectionChanged);
            // 
            // purchaseDateColumn
            // 
            this.purchaseDateColumn.DataPropertyName = "PurchaseDate";
            this.purchaseDateColumn.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "d" };
            this.purchaseDateColumn.FillWeight = 65F;
            this.purchaseDateColumn.HeaderText = "Purchased";
            this.purchaseDateColumn.Name = "purchaseDateColumn";
            this.purchaseDateColumn.ReadOnly = true;
            // 
            // bowlingYearColumn
            // 
            this.bowlingYearColumn.DataPropertyName = "BowlingYear";
            this.bowlingYearColumn.FillWeight = 70F;
            this.bowlingYearColumn.HeaderText = "Bowling Year";
            this.bowlingYearColumn.Name = "bowlingYearColumn";
            this.bowlingYearColumn.ReadOnly = true;
            // 
            // seasonColumn
            // 
            this.seasonColumn.DataPropertyName = "Season";
            this.seasonColumn.FillWeight = 55F;
            this.seasonColumn.HeaderText = "Season";
            this.seasonColumn.Name = "seasonColumn";
            this.seasonColumn.ReadOnly = true;
            // 
            // aliasColumn
            // 
            this.aliasColumn.DataPropertyName = "Alias";
            this.aliasColumn.FillWeight = 110F;
            this.aliasColumn.HeaderText = "Membership";
            this.aliasColumn.Name = "aliasColumn";
            this.aliasColumn.ReadOnly = true;
            // 
            // productCodeColumn
            // 
            this.productCodeColumn.DataPropertyName = "ProductCode";
            this.productCodeColumn.FillWeight = 50F;
            this.productCodeColumn.HeaderText = "Product";
            this.productCodeColumn.Name = "productCodeColumn";
            this.productCodeColumn.ReadOnly = true;
            // 
            // goodFromColumn
            // 
            this.goodFromColumn.DataPropertyName = "GoodFrom";
            this.goodFromColumn.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "d" };
            this.goodFromColumn.FillWeight = 65F;
            this.goodFromColumn.HeaderText = "Good From";
            this.goodFromColumn.Name = "goodFromColumn";
            this.goodFromColumn.ReadOnly = true;
            // 
            // goodThroughColumn
            // 
            this.goodThroughColumn.DataPropertyName = "GoodThrough";
            this.goodThroughColumn.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "d" };
            this.goodThroughColumn.FillWeight = 65F;
            this.goodThroughColumn.HeaderText = "Good Through";
            this.goodThroughColumn.Name = "goodThroughColumn";
            this.goodThroughColumn.ReadOnly = true;
            // 
            // totalDuesColumn
            // 
            this.totalDuesColumn.DataPropertyName = "TotalDues";
            this.totalDuesColumn.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "C2" };
            this.totalDuesColumn.FillWeight = 55F;
            this.totalDuesColumn.HeaderText = "Dues";
            this.totalDuesColumn.Name = "totalDuesColumn";
            this.totalDuesColumn.ReadOnly = true;
            // 
            // voidColumn
            // 
            this.voidColumn.DataPropertyName = "Void";
            this.voidColumn.FillWeight = 35F;
            this.voidColumn.HeaderText = "Void";
            this.voidColumn.Name = "voidColumn";
            this.voidColumn.ReadOnly = true;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAdd.Location = new System.Drawing.Point(12, 343);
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
            this.buttonEdit.Location = new System.Drawing.Point(93, 343);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(75, 23);
            this.buttonEdit.TabIndex = 3;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDelete.Location = new System.Drawing.Point(174, 343);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 4;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonSelect
            // 
            this.buttonSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelect.Location = new System.Drawing.Point(592, 343);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonSelect.TabIndex = 5;
            this.buttonSelect.Text = "Select";
            this.buttonSelect.UseVisualStyleBackColor = true;
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(673, 343);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.BowlerMembershipHistorySearchViewModel);
            // 
            // bowlerMembershipHistoriesBindingSource
            // 
            this.bowlerMembershipHistoriesBindingSource.DataMember = "BowlerMembershipHistories";
            this.bowlerMembershipHistoriesBindingSource.DataSource = this.bindingSource1;
            // 
            // BowlerMembershipHistorySearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 380);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.dataGridViewMemberships);
            this.Controls.Add(this.labelResultsCount);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Title", true));
            this.Name = "BowlerMembershipHistorySearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Memberships";
            this.Load += new System.EventHandler(this.BowlerMembershipHistorySearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bowlerMembershipHistoriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMemberships)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource bowlerMembershipHistoriesBindingSource;
        private System.Windows.Forms.Label labelResultsCount;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid dataGridViewMemberships;
        private System.Windows.Forms.DataGridViewTextBoxColumn purchaseDateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bowlingYearColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn seasonColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aliasColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn productCodeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodFromColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodThroughColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalDuesColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn voidColumn;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonSelect;
        private System.Windows.Forms.Button buttonClose;
    }
}
