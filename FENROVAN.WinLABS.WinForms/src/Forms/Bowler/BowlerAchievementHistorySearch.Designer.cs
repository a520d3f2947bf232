namespace FENROVAN.WinLABS.WinForms.Forms.Bowler
{
    partial class BowlerAchievementHistorySearch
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
            this.yearsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bowlerAchievementHistoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelYear = new System.Windows.Forms.Label();
            this.comboBoxYear = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.labelResultsCount = new System.Windows.Forms.Label();
            this.dataGridViewAchievements = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid();
            this.dateBowledColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.achievementNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bowledInNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.centerNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.applicationStatusMessageColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bowlerAchievementHistoriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAchievements)).BeginInit();
            this.SuspendLayout();
            // 
            // labelYear
            // 
            this.labelYear.AutoSize = true;
            this.labelYear.Location = new System.Drawing.Point(12, 15);
            this.labelYear.Name = "labelYear";
            this.labelYear.Size = new System.Drawing.Size(32, 13);
            this.labelYear.TabIndex = 0;
            this.labelYear.Text = "Year:";
            // 
            // comboBoxYear
            // 
            this.comboBoxYear.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "SelectedYearFilter", true));
            this.comboBoxYear.DataSource = this.yearsBindingSource;
            this.comboBoxYear.DisplayMember = "Name";
            this.comboBoxYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxYear.FormattingEnabled = true;
            this.comboBoxYear.Location = new System.Drawing.Point(50, 12);
            this.comboBoxYear.Name = "comboBoxYear";
            this.comboBoxYear.Size = new System.Drawing.Size(150, 21);
            this.comboBoxYear.TabIndex = 1;
            this.comboBoxYear.ValueMember = "Name";
            this.comboBoxYear.SelectionChangeCommitted += new System.EventHandler(this.comboBoxYear_SelectionChangeCommitted);
            // 
            // labelResultsCount
            // 
            this.labelResultsCount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ResultsCount", true));
            this.labelResultsCount.Location = new System.Drawing.Point(220, 15);
            this.labelResultsCount.Name = "labelResultsCount";
            this.labelResultsCount.Size = new System.Drawing.Size(300, 13);
            this.labelResultsCount.TabIndex = 2;
            this.labelResultsCount.Text = "";
            // 
            // dataGridViewAchievements
            // 
            this.dataGridViewAchievements.AllowUserToAddRows = false;
            this.dataGridViewAchievements.AllowUserToDeleteRows = false;
            this.dataGridViewAchievements.AllowUserToResizeRows = false;
            this.dataGridViewAchievements.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewAchievements.AutoGenerateColumns = false;
            this.dataGridViewAchievements.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewAchievements.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewAchievements.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAchievements.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dateBowledColumn,
            this.achievementNameColumn,
            this.bowledInNameColumn,
            this.centerNameColumn,
            this.applicationStatusMessageColumn});
            this.dataGridViewAchievements.DataBindings.Add(new System.Windows.Forms.Binding("SelectedRowItem", this.bindingSource1, "SelectedAchievement", true));
            this.dataGridViewAchievements.DataSource = this.bowlerAchievementHistoriesBindingSource;
            this.dataGridViewAchievements.Location = new System.Drawing.Point(12, 40);
            this.dataGridViewAchievements.MultiSelect = false;
            this.dataGridViewAchievements.Name = "dataGridViewAchievements";
            this.dataGridViewAchievements.ReadOnly = true;
            this.dataGridViewAchievements.RowHeadersVisible = false;
            this.dataGridViewAchievements.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewAchievements.Size = new System.Drawing.Size(736, 310);
            this.dataGridViewAchievements.TabIndex = 3;
            this.dataGridViewAchievements.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewAchievements_CellDoubleClick);
            // 
            // dateBowledColumn
            // 
            this.dateBowledColumn.DataPropertyName = "DateBowled";
            this.dateBowledColumn.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "d" };
            this.dateBowledColumn.FillWeight = 65F;
            this.dateBowledColumn.HeaderText = "Date Bowled";
            this.dateBowledColumn.Name = "dateBowledColumn";
            this.dateBowledColumn.ReadOnly = true;
            // 
            // achievementNameColumn
            // 
            this.achievementNameColumn.DataPropertyName = "AchievementName";
            this.achievementNameColumn.FillWeight = 150F;
            this.achievementNameColumn.HeaderText = "Achievement";
            this.achievementNameColumn.Name = "achievementNameColumn";
            this.achievementNameColumn.ReadOnly = true;
            // 
            // bowledInNameColumn
            // 
            this.bowledInNameColumn.DataPropertyName = "BowledInName";
            this.bowledInNameColumn.FillWeight = 130F;
            this.bowledInNameColumn.HeaderText = "Bowled In";
            this.bowledInNameColumn.Name = "bowledInNameColumn";
            this.bowledInNameColumn.ReadOnly = true;
            // 
            // centerNameColumn
            // 
            this.centerNameColumn.DataPropertyName = "CenterName";
            this.centerNameColumn.FillWeight = 120F;
            this.centerNameColumn.HeaderText = "Center";
            this.centerNameColumn.Name = "centerNameColumn";
            this.centerNameColumn.ReadOnly = true;
            // 
            // applicationStatusMessageColumn
            // 
            this.applicationStatusMessageColumn.DataPropertyName = "ApplicationStatusMessage";
            this.applicationStatusMessageColumn.FillWeight = 120F;
            this.applicationStatusMessageColumn.HeaderText = "Application";
            this.applicationStatusMessageColumn.Name = "applicationStatusMessageColumn";
            this.applicationStatusMessageColumn.ReadOnly = true;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAdd.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsNewEnabled", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.buttonAdd.Location = new System.Drawing.Point(12, 363);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 4;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEdit.Location = new System.Drawing.Point(93, 363);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(75, 23);
            this.buttonEdit.TabIndex = 5;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonCopy
            // 
            this.buttonCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCopy.Location = new System.Drawing.Point(174, 363);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(75, 23);
            this.buttonCopy.TabIndex = 6;
            this.buttonCopy.Text = "Copy";
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDelete.Location = new System.Drawing.Point(255, 363);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 7;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(673, 363);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 8;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.BowlerAchievementHistorySearchViewModel);
            // 
            // yearsBindingSource
            // 
            this.yearsBindingSource.DataMember = "Years";
            this.yearsBindingSource.DataSource = this.bindingSource1;
            // 
            // bowlerAchievementHistoriesBindingSource
            // 
            this.bowlerAchievementHistoriesBindingSource.DataMember = "BowlerAchievementHistories";
            this.bowlerAchievementHistoriesBindingSource.DataSource = this.bindingSource1;
            // 
            // BowlerAchievementHistorySearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 400);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonCopy);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.dataGridViewAchievements);
            this.Controls.Add(this.labelResultsCount);
            this.Controls.Add(this.comboBoxYear);
            this.Controls.Add(this.labelYear);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Title", true));
            this.Name = "BowlerAchievementHistorySearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Achievements and Awards";
            this.Load += new System.EventHandler(this.BowlerAchievementHistorySearch_Load);
            this.Activated += new System.EventHandler(this.BowlerAchievementHistorySearch_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bowlerAchievementHistoriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAchievements)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource yearsBindingSource;
        private System.Windows.Forms.BindingSource bowlerAchievementHistoriesBindingSource;
        private System.Windows.Forms.Label labelYear;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox comboBoxYear;
        private System.Windows.Forms.Label labelResultsCount;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid dataGridViewAchievements;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateBowledColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn achievementNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bowledInNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn centerNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn applicationStatusMessageColumn;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonClose;
    }
}
