namespace FENROVAN.WinLABS.WinForms.Forms.Setup
{
    partial class AchievementSearch
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelResultsCount = new System.Windows.Forms.Label();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonView = new System.Windows.Forms.Button();
            this.dataGridViewSearchResults = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nationalCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.availableFromDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.availableThruDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.retentionPeriodDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.achievementsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBoxSearchCriteria = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButtonOwnedByFENROVAN = new System.Windows.Forms.RadioButton();
            this.radioButtonOwnedByLocal = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonHideAdult = new System.Windows.Forms.RadioButton();
            this.labelHide = new System.Windows.Forms.Label();
            this.radioButtonHideYouth = new System.Windows.Forms.RadioButton();
            this.radioButtonHideNone = new System.Windows.Forms.RadioButton();
            this.checkBoxViewOnlyCurrentlyAvailable = new System.Windows.Forms.CheckBox();
            this.labelAchievementOwner = new System.Windows.Forms.Label();
            this.textBoxNationalCode = new System.Windows.Forms.TextBox();
            this.labelNationalCodeFilter = new System.Windows.Forms.Label();
            this.textBoxAchievementNameFilter = new System.Windows.Forms.TextBox();
            this.labelAchievementName = new System.Windows.Forms.Label();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.searchComponent1 = new FENROVAN.WinLABS.WinForms.UserControls.SearchComponent(this.components);
            this.buttonSelect = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSearchResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.achievementsBindingSource)).BeginInit();
            this.groupBoxSearchCriteria.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelResultsCount
            // 
            this.labelResultsCount.AutoSize = true;
            this.labelResultsCount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ResultsCount", true));
            this.labelResultsCount.Location = new System.Drawing.Point(13, 138);
            this.labelResultsCount.Name = "labelResultsCount";
            this.labelResultsCount.Size = new System.Drawing.Size(84, 13);
            this.labelResultsCount.TabIndex = 13;
            this.labelResultsCount.Text = "No results found";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.AchievementSearchViewModel);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(700, 392);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 12;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonView
            // 
            this.buttonView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonView.Enabled = false;
            this.buttonView.Location = new System.Drawing.Point(174, 392);
            this.buttonView.Name = "buttonView";
            this.buttonView.Size = new System.Drawing.Size(75, 23);
            this.buttonView.TabIndex = 11;
            this.buttonView.Text = "Edit";
            this.buttonView.UseVisualStyleBackColor = true;
            this.buttonView.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // dataGridViewSearchResults
            // 
            this.dataGridViewSearchResults.AllowUserToAddRows = false;
            this.dataGridViewSearchResults.AllowUserToDeleteRows = false;
            this.dataGridViewSearchResults.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridViewSearchResults.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewSearchResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewSearchResults.AutoGenerateColumns = false;
            this.dataGridViewSearchResults.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewSearchResults.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewSearchResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSearchResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.nationalCodeDataGridViewTextBoxColumn,
            this.availableFromDataGridViewTextBoxColumn,
            this.availableThruDataGridViewTextBoxColumn,
            this.retentionPeriodDataGridViewTextBoxColumn});
            this.dataGridViewSearchResults.DataBindings.Add(new System.Windows.Forms.Binding("SelectedRowItem", this.bindingSource1, "SelectedAchievement", true));
            this.dataGridViewSearchResults.DataSource = this.achievementsBindingSource;
            this.dataGridViewSearchResults.EnterKeyPressed = null;
            this.dataGridViewSearchResults.Location = new System.Drawing.Point(12, 156);
            this.dataGridViewSearchResults.MultiSelect = false;
            this.dataGridViewSearchResults.Name = "dataGridViewSearchResults";
            this.dataGridViewSearchResults.ReadOnly = true;
            this.dataGridViewSearchResults.RowHeadersVisible = false;
            this.dataGridViewSearchResults.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewSearchResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewSearchResults.ShowCellErrors = false;
            this.dataGridViewSearchResults.ShowCellToolTips = false;
            this.dataGridViewSearchResults.ShowEditingIcon = false;
            this.dataGridViewSearchResults.ShowRowErrors = false;
            this.dataGridViewSearchResults.Size = new System.Drawing.Size(763, 229);
            this.dataGridViewSearchResults.TabIndex = 8;
            this.dataGridViewSearchResults.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewSearchResults_CellDoubleClick);
            this.dataGridViewSearchResults.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewSearchResults_RowEnter);
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nationalCodeDataGridViewTextBoxColumn
            // 
            this.nationalCodeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nationalCodeDataGridViewTextBoxColumn.DataPropertyName = "NationalCode";
            this.nationalCodeDataGridViewTextBoxColumn.HeaderText = "National Code";
            this.nationalCodeDataGridViewTextBoxColumn.Name = "nationalCodeDataGridViewTextBoxColumn";
            this.nationalCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // availableFromDataGridViewTextBoxColumn
            // 
            this.availableFromDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.availableFromDataGridViewTextBoxColumn.DataPropertyName = "AvailableFrom";
            this.availableFromDataGridViewTextBoxColumn.HeaderText = "Available From";
            this.availableFromDataGridViewTextBoxColumn.Name = "availableFromDataGridViewTextBoxColumn";
            this.availableFromDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // availableThruDataGridViewTextBoxColumn
            // 
            this.availableThruDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.availableThruDataGridViewTextBoxColumn.DataPropertyName = "AvailableThru";
            this.availableThruDataGridViewTextBoxColumn.HeaderText = "Available Thru";
            this.availableThruDataGridViewTextBoxColumn.Name = "availableThruDataGridViewTextBoxColumn";
            this.availableThruDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // retentionPeriodDataGridViewTextBoxColumn
            // 
            this.retentionPeriodDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.retentionPeriodDataGridViewTextBoxColumn.DataPropertyName = "RetentionPeriod";
            this.retentionPeriodDataGridViewTextBoxColumn.HeaderText = "Retention Period";
            this.retentionPeriodDataGridViewTextBoxColumn.Name = "retentionPeriodDataGridViewTextBoxColumn";
            this.retentionPeriodDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // achievementsBindingSource
            // 
            this.achievementsBindingSource.DataMember = "Achievements";
            this.achievementsBindingSource.DataSource = this.bindingSource1;
            // 
            // groupBoxSearchCriteria
            // 
            this.groupBoxSearchCriteria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSearchCriteria.Controls.Add(this.panel2);
            this.groupBoxSearchCriteria.Controls.Add(this.panel1);
            this.groupBoxSearchCriteria.Controls.Add(this.checkBoxViewOnlyCurrentlyAvailable);
            this.groupBoxSearchCriteria.Controls.Add(this.labelAchievementOwner);
            this.groupBoxSearchCriteria.Controls.Add(this.textBoxNationalCode);
            this.groupBoxSearchCriteria.Controls.Add(this.labelNationalCodeFilter);
            this.groupBoxSearchCriteria.Controls.Add(this.textBoxAchievementNameFilter);
            this.groupBoxSearchCriteria.Controls.Add(this.labelAchievementName);
            this.groupBoxSearchCriteria.Controls.Add(this.buttonSearch);
            this.groupBoxSearchCriteria.Location = new System.Drawing.Point(12, 12);
            this.groupBoxSearchCriteria.Name = "groupBoxSearchCriteria";
            this.groupBoxSearchCriteria.Size = new System.Drawing.Size(763, 123);
            this.groupBoxSearchCriteria.TabIndex = 0;
            this.groupBoxSearchCriteria.TabStop = false;
            this.groupBoxSearchCriteria.Text = "Filter Criteria";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButtonOwnedByFENROVAN);
            this.panel2.Controls.Add(this.radioButtonOwnedByLocal);
            this.panel2.Location = new System.Drawing.Point(224, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(126, 31);
            this.panel2.TabIndex = 3;
            // 
            // radioButtonOwnedByFENROVAN
            // 
            this.radioButtonOwnedByFENROVAN.AutoSize = true;
            this.radioButtonOwnedByFENROVAN.Location = new System.Drawing.Point(3, 9);
            this.radioButtonOwnedByFENROVAN.Name = "radioButtonOwnedByFENROVAN";
            this.radioButtonOwnedByFENROVAN.Size = new System.Drawing.Size(54, 17);
            this.radioButtonOwnedByFENROVAN.TabIndex = 4;
            this.radioButtonOwnedByFENROVAN.TabStop = true;
            this.radioButtonOwnedByFENROVAN.Text = "FENROVAN";
            this.radioButtonOwnedByFENROVAN.UseVisualStyleBackColor = true;
            this.radioButtonOwnedByFENROVAN.CheckedChanged += new System.EventHandler(this.radioButtonFENROVAN_CheckedChanged);
            // 
            // radioButtonOwnedByLocal
            // 
            this.radioButtonOwnedByLocal.AutoSize = true;
            this.radioButtonOwnedByLocal.Location = new System.Drawing.Point(65, 9);
            this.radioButtonOwnedByLocal.Name = "radioButtonOwnedByLocal";
            this.radioButtonOwnedByLocal.Size = new System.Drawing.Size(51, 17);
            this.radioButtonOwnedByLocal.TabIndex = 5;
            this.radioButtonOwnedByLocal.TabStop = true;
            this.radioButtonOwnedByLocal.Text = "Local";
            this.radioButtonOwnedByLocal.UseVisualStyleBackColor = true;
            this.radioButtonOwnedByLocal.CheckedChanged += new System.EventHandler(this.radioButtonLocal_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonHideAdult);
            this.panel1.Controls.Add(this.labelHide);
            this.panel1.Controls.Add(this.radioButtonHideYouth);
            this.panel1.Controls.Add(this.radioButtonHideNone);
            this.panel1.Location = new System.Drawing.Point(21, 78);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(564, 31);
            this.panel1.TabIndex = 114;
            this.panel1.Visible = false;
            // 
            // radioButtonHideAdult
            // 
            this.radioButtonHideAdult.AutoSize = true;
            this.radioButtonHideAdult.Location = new System.Drawing.Point(336, 7);
            this.radioButtonHideAdult.Name = "radioButtonHideAdult";
            this.radioButtonHideAdult.Size = new System.Drawing.Size(49, 17);
            this.radioButtonHideAdult.TabIndex = 112;
            this.radioButtonHideAdult.Text = "Adult";
            this.radioButtonHideAdult.UseVisualStyleBackColor = true;
            // 
            // labelHide
            // 
            this.labelHide.AutoSize = true;
            this.labelHide.Location = new System.Drawing.Point(-1, 9);
            this.labelHide.Name = "labelHide";
            this.labelHide.Size = new System.Drawing.Size(101, 13);
            this.labelHide.TabIndex = 13;
            this.labelHide.Text = "Hide achievements:";
            // 
            // radioButtonHideYouth
            // 
            this.radioButtonHideYouth.AutoSize = true;
            this.radioButtonHideYouth.Location = new System.Drawing.Point(267, 7);
            this.radioButtonHideYouth.Name = "radioButtonHideYouth";
            this.radioButtonHideYouth.Size = new System.Drawing.Size(53, 17);
            this.radioButtonHideYouth.TabIndex = 111;
            this.radioButtonHideYouth.Text = "Youth";
            this.radioButtonHideYouth.UseVisualStyleBackColor = true;
            // 
            // radioButtonHideNone
            // 
            this.radioButtonHideNone.AutoSize = true;
            this.radioButtonHideNone.Location = new System.Drawing.Point(205, 7);
            this.radioButtonHideNone.Name = "radioButtonHideNone";
            this.radioButtonHideNone.Size = new System.Drawing.Size(51, 17);
            this.radioButtonHideNone.TabIndex = 110;
            this.radioButtonHideNone.Text = "None";
            this.radioButtonHideNone.UseVisualStyleBackColor = true;
            // 
            // checkBoxViewOnlyCurrentlyAvailable
            // 
            this.checkBoxViewOnlyCurrentlyAvailable.AutoSize = true;
            this.checkBoxViewOnlyCurrentlyAvailable.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "IsCurrentlyAvailable", true));
            this.searchComponent1.SetIsSearchable(this.checkBoxViewOnlyCurrentlyAvailable, true);
            this.checkBoxViewOnlyCurrentlyAvailable.Location = new System.Drawing.Point(357, 58);
            this.checkBoxViewOnlyCurrentlyAvailable.Name = "checkBoxViewOnlyCurrentlyAvailable";
            this.checkBoxViewOnlyCurrentlyAvailable.Size = new System.Drawing.Size(228, 17);
            this.checkBoxViewOnlyCurrentlyAvailable.TabIndex = 6;
            this.checkBoxViewOnlyCurrentlyAvailable.Text = "View only achievements currently available";
            this.checkBoxViewOnlyCurrentlyAvailable.UseVisualStyleBackColor = true;
            // 
            // labelAchievementOwner
            // 
            this.labelAchievementOwner.AutoSize = true;
            this.labelAchievementOwner.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAchievementOwner.Location = new System.Drawing.Point(18, 57);
            this.labelAchievementOwner.Name = "labelAchievementOwner";
            this.labelAchievementOwner.Size = new System.Drawing.Size(203, 13);
            this.labelAchievementOwner.TabIndex = 6;
            this.labelAchievementOwner.Text = "Show achievements sponsored by:";
            // 
            // textBoxNationalCode
            // 
            this.textBoxNationalCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "NationalCode", true));
            this.searchComponent1.SetIsSearchable(this.textBoxNationalCode, true);
            this.textBoxNationalCode.Location = new System.Drawing.Point(437, 24);
            this.textBoxNationalCode.Name = "textBoxNationalCode";
            this.textBoxNationalCode.Size = new System.Drawing.Size(100, 20);
            this.textBoxNationalCode.TabIndex = 2;
            // 
            // labelNationalCodeFilter
            // 
            this.labelNationalCodeFilter.AutoSize = true;
            this.labelNationalCodeFilter.Location = new System.Drawing.Point(354, 27);
            this.labelNationalCodeFilter.Name = "labelNationalCodeFilter";
            this.labelNationalCodeFilter.Size = new System.Drawing.Size(76, 13);
            this.labelNationalCodeFilter.TabIndex = 4;
            this.labelNationalCodeFilter.Text = "National code:";
            // 
            // textBoxAchievementNameFilter
            // 
            this.textBoxAchievementNameFilter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Name", true));
            this.searchComponent1.SetIsSearchable(this.textBoxAchievementNameFilter, true);
            this.textBoxAchievementNameFilter.Location = new System.Drawing.Point(62, 23);
            this.textBoxAchievementNameFilter.Name = "textBoxAchievementNameFilter";
            this.textBoxAchievementNameFilter.Size = new System.Drawing.Size(245, 20);
            this.textBoxAchievementNameFilter.TabIndex = 1;
            // 
            // labelAchievementName
            // 
            this.labelAchievementName.AutoSize = true;
            this.labelAchievementName.Location = new System.Drawing.Point(20, 27);
            this.labelAchievementName.Name = "labelAchievementName";
            this.labelAchievementName.Size = new System.Drawing.Size(38, 13);
            this.labelAchievementName.TabIndex = 2;
            this.labelAchievementName.Text = "Name:";
            // 
            // buttonSearch
            // 
            this.buttonSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSearch.Location = new System.Drawing.Point(680, 88);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonSearch.TabIndex = 7;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDelete.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsOwnedbyLocal", true));
            this.buttonDelete.Location = new System.Drawing.Point(93, 392);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 10;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAdd.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsOwnedbyLocal", true));
            this.buttonAdd.Location = new System.Drawing.Point(12, 392);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 9;
            this.buttonAdd.Text = "&New";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonSelect
            // 
            this.buttonSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelect.Location = new System.Drawing.Point(619, 391);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonSelect.TabIndex = 14;
            this.buttonSelect.Text = "Select";
            this.buttonSelect.UseVisualStyleBackColor = true;
            this.buttonSelect.Visible = false;
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click_1);
            // 
            // AchievementSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(787, 427);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.labelResultsCount);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonView);
            this.Controls.Add(this.dataGridViewSearchResults);
            this.Controls.Add(this.groupBoxSearchCriteria);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonAdd);
            this.Name = "AchievementSearch";
            this.Text = "Achievement Search";
            this.Title = "Achievement Search";
            this.Activated += new System.EventHandler(this.AchievementSearch_Activated);
            this.Load += new System.EventHandler(this.AchievementSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSearchResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.achievementsBindingSource)).EndInit();
            this.groupBoxSearchCriteria.ResumeLayout(false);
            this.groupBoxSearchCriteria.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelResultsCount;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonView;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid dataGridViewSearchResults;
        private System.Windows.Forms.GroupBox groupBoxSearchCriteria;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.TextBox textBoxNationalCode;
        private System.Windows.Forms.Label labelNationalCodeFilter;
        private System.Windows.Forms.TextBox textBoxAchievementNameFilter;
        private System.Windows.Forms.Label labelAchievementName;
        private System.Windows.Forms.CheckBox checkBoxViewOnlyCurrentlyAvailable;
        private System.Windows.Forms.RadioButton radioButtonOwnedByLocal;
        private System.Windows.Forms.RadioButton radioButtonOwnedByFENROVAN;
        private System.Windows.Forms.Label labelAchievementOwner;
        private System.Windows.Forms.Label labelHide;
        private System.Windows.Forms.RadioButton radioButtonHideAdult;
        private System.Windows.Forms.RadioButton radioButtonHideYouth;
        private System.Windows.Forms.RadioButton radioButtonHideNone;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource achievementsBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nationalCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn availableFromDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn availableThruDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn retentionPeriodDataGridViewTextBoxColumn;
        private FENROVAN.WinLABS.WinForms.UserControls.SearchComponent searchComponent1;
        private System.Windows.Forms.Button buttonSelect;
    }
}
