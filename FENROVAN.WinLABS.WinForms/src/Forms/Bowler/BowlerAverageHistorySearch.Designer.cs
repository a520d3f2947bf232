namespace FENROVAN.WinLABS.WinForms.Forms.Bowler
{
    partial class BowlerAverageHistorySearch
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
            this.bowlerAverageHistoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelResultsCount = new System.Windows.Forms.Label();
            this.dataGridViewAverages = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid();
            this.leagueNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gameFormatColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bowlingYearColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seasonColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gamesColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pinsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.averageColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.handColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isVoidedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonSelect = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bowlerAverageHistoriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAverages)).BeginInit();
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
            // dataGridViewAverages
            // 
            this.dataGridViewAverages.AllowUserToAddRows = false;
            this.dataGridViewAverages.AllowUserToDeleteRows = false;
            this.dataGridViewAverages.AllowUserToResizeRows = false;
            this.dataGridViewAverages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewAverages.AutoGenerateColumns = false;
            this.dataGridViewAverages.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewAverages.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewAverages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAverages.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.leagueNameColumn,
            this.gameFormatColumn,
            this.bowlingYearColumn,
            this.seasonColumn,
            this.gamesColumn,
            this.pinsColumn,
            this.averageColumn,
            this.handColumn,
            this.isVoidedColumn});
            this.dataGridViewAverages.DataBindings.Add(new System.Windows.Forms.Binding("SelectedRowItem", this.bindingSource1, "SelectedAverage", true));
            this.dataGridViewAverages.DataSource = this.bowlerAverageHistoriesBindingSource;
            this.dataGridViewAverages.Location = new System.Drawing.Point(12, 30);
            this.dataGridViewAverages.MultiSelect = false;
            this.dataGridViewAverages.Name = "dataGridViewAverages";
            this.dataGridViewAverages.ReadOnly = true;
            this.dataGridViewAverages.RowHeadersVisible = false;
            this.dataGridViewAverages.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewAverages.Size = new System.Drawing.Size(696, 300);
            this.dataGridViewAverages.TabIndex = 1;
            this.dataGridViewAverages.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewAverages_CellDoubleClick);
            this.dataGridViewAverages.SelectionChanged += new System.EventHandler(this.dataGridViewAverages_SelectionChanged);
            // 
            // leagueNameColumn
            // 
            this.leagueNameColumn.DataPropertyName = "LeagueName";
            this.leagueNameColumn.FillWeight = 160F;
            this.leagueNameColumn.HeaderText = "League";
            this.leagueNameColumn.Name = "leagueNameColumn";
            this.leagueNameColumn.ReadOnly = true;
            // 
            // gameFormatColumn
            // 
            this.gameFormatColumn.DataPropertyName = "GameFormat";
            this.gameFormatColumn.FillWeight = 50F;
            this.gameFormatColumn.HeaderText = "Format";
            this.gameFormatColumn.Name = "gameFormatColumn";
            this.gameFormatColumn.ReadOnly = true;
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
            this.seasonColumn.FillWeight = 60F;
            this.seasonColumn.HeaderText = "Season";
            this.seasonColumn.Name = "seasonColumn";
            this.seasonColumn.ReadOnly = true;
            // 
            // gamesColumn
            // 
            this.gamesColumn.DataPropertyName = "Games";
            this.gamesColumn.FillWeight = 45F;
            this.gamesColumn.HeaderText = "Games";
            this.gamesColumn.Name = "gamesColumn";
            this.gamesColumn.ReadOnly = true;
            // 
            // pinsColumn
            // 
            this.pinsColumn.DataPropertyName = "Pins";
            this.pinsColumn.FillWeight = 55F;
            this.pinsColumn.HeaderText = "Pins";
            this.pinsColumn.Name = "pinsColumn";
            this.pinsColumn.ReadOnly = true;
            // 
            // averageColumn
            // 
            this.averageColumn.DataPropertyName = "Average";
            this.averageColumn.FillWeight = 50F;
            this.averageColumn.HeaderText = "Average";
            this.averageColumn.Name = "averageColumn";
            this.averageColumn.ReadOnly = true;
            // 
            // handColumn
            // 
            this.handColumn.DataPropertyName = "Hand";
            this.handColumn.FillWeight = 40F;
            this.handColumn.HeaderText = "Hand";
            this.handColumn.Name = "handColumn";
            this.handColumn.ReadOnly = true;
            // 
            // isVoidedColumn
            // 
            this.isVoidedColumn.DataPropertyName = "IsVoided";
            this.isVoidedColumn.FillWeight = 35F;
            this.isVoidedColumn.HeaderText = "Void";
            this.isVoidedColumn.Name = "isVoidedColumn";
            this.isVoidedColumn.ReadOnly = true;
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
            this.buttonSelect.Location = new System.Drawing.Point(552, 343);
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
            this.buttonClose.Location = new System.Drawing.Point(633, 343);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.BowlerAverageHistorySearchViewModel);
            // 
            // bowlerAverageHistoriesBindingSource
            // 
            this.bowlerAverageHistoriesBindingSource.DataMember = "BowlerAverageHistories";
            this.bowlerAverageHistoriesBindingSource.DataSource = this.bindingSource1;
            // 
            // BowlerAverageHistorySearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 380);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.dataGridViewAverages);
            this.Controls.Add(this.labelResultsCount);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Title", true));
            this.Name = "BowlerAverageHistorySearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Averages";
            this.Load += new System.EventHandler(this.BowlerAverageHistorySearch_Load);
            this.Activated += new System.EventHandler(this.BowlerAverageHistorySearch_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bowlerAverageHistoriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAverages)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource bowlerAverageHistoriesBindingSource;
        private System.Windows.Forms.Label labelResultsCount;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid dataGridViewAverages;
        private System.Windows.Forms.DataGridViewTextBoxColumn leagueNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gameFormatColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bowlingYearColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn seasonColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gamesColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pinsColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn averageColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn handColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isVoidedColumn;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonSelect;
        private System.Windows.Forms.Button buttonClose;
    }
}
