namespace FENROVAN.WinLABS.WinForms.Forms.Setup
{
    partial class AwardSearch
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
            this.labelResultsCount = new System.Windows.Forms.Label();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonView = new System.Windows.Forms.Button();
            this.dataGridViewSearchResults = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid();
            this.awardsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBoxSearchCriteria = new System.Windows.Forms.GroupBox();
            this.checkBoxViewOnlyCurrentlyAvailable = new System.Windows.Forms.CheckBox();
            this.radioButtonOwnedByLocal = new System.Windows.Forms.RadioButton();
            this.radioButtonOwnedByFENROVAN = new System.Windows.Forms.RadioButton();
            this.labelAwardOwner = new System.Windows.Forms.Label();
            this.textBoxNationalCodeFilter = new System.Windows.Forms.TextBox();
            this.labelNationalCode = new System.Windows.Forms.Label();
            this.textBoxAwardNameFilter = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.searchComponent1 = new FENROVAN.WinLABS.WinForms.UserControls.SearchComponent(this.components);
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nationalCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AttachedToAchievement = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.availableFromDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.availableThruDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sponsor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Eligibility = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSearchResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.awardsBindingSource)).BeginInit();
            this.groupBoxSearchCriteria.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelResultsCount
            // 
            this.labelResultsCount.AutoSize = true;
            this.labelResultsCount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ResultsCount", true));
            this.labelResultsCount.Location = new System.Drawing.Point(12, 92);
            this.labelResultsCount.Name = "labelResultsCount";
            this.labelResultsCount.Size = new System.Drawing.Size(84, 13);
            this.labelResultsCount.TabIndex = 20;
            this.labelResultsCount.Text = "No results found";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.AwardSearchViewModel);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(722, 348);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 20;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonView
            // 
            this.buttonView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonView.Enabled = false;
            this.buttonView.Location = new System.Drawing.Point(174, 348);
            this.buttonView.Name = "buttonView";
            this.buttonView.Size = new System.Drawing.Size(75, 23);
            this.buttonView.TabIndex = 19;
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
            this.AttachedToAchievement,
            this.availableFromDataGridViewTextBoxColumn,
            this.availableThruDataGridViewTextBoxColumn,
            this.Sponsor,
            this.Eligibility});
            this.dataGridViewSearchResults.DataBindings.Add(new System.Windows.Forms.Binding("SelectedRowItem", this.bindingSource1, "SelectedAward", true));
            this.dataGridViewSearchResults.DataSource = this.awardsBindingSource;
            this.dataGridViewSearchResults.EnterKeyPressed = null;
            this.dataGridViewSearchResults.Location = new System.Drawing.Point(12, 108);
            this.dataGridViewSearchResults.MultiSelect = false;
            this.dataGridViewSearchResults.Name = "dataGridViewSearchResults";
            this.dataGridViewSearchResults.ReadOnly = true;
            this.dataGridViewSearchResults.RowHeadersVisible = false;
            this.dataGridViewSearchResults.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewSearchResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewSearchResults.SetFillToAllColumns = false;
            this.dataGridViewSearchResults.ShowCellErrors = false;
            this.dataGridViewSearchResults.ShowCellToolTips = false;
            this.dataGridViewSearchResults.ShowEditingIcon = false;
            this.dataGridViewSearchResults.ShowRowErrors = false;
            this.dataGridViewSearchResults.Size = new System.Drawing.Size(785, 234);
            this.dataGridViewSearchResults.TabIndex = 16;
            this.dataGridViewSearchResults.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewSearchResults_CellDoubleClick);
            this.dataGridViewSearchResults.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewSearchResults_RowEnter);
            // 
            // awardsBindingSource
            // 
            this.awardsBindingSource.DataMember = "Awards";
            this.awardsBindingSource.DataSource = this.bindingSource1;
            // 
            // groupBoxSearchCriteria
            // 
            this.groupBoxSearchCriteria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSearchCriteria.Controls.Add(this.checkBoxViewOnlyCurrentlyAvailable);
            this.groupBoxSearchCriteria.Controls.Add(this.radioButtonOwnedByLocal);
            this.groupBoxSearchCriteria.Controls.Add(this.radioButtonOwnedByFENROVAN);
            this.groupBoxSearchCriteria.Controls.Add(this.labelAwardOwner);
            this.groupBoxSearchCriteria.Controls.Add(this.textBoxNationalCodeFilter);
            this.groupBoxSearchCriteria.Controls.Add(this.labelNationalCode);
            this.groupBoxSearchCriteria.Controls.Add(this.textBoxAwardNameFilter);
            this.groupBoxSearchCriteria.Controls.Add(this.labelName);
            this.groupBoxSearchCriteria.Controls.Add(this.buttonSearch);
            this.groupBoxSearchCriteria.Location = new System.Drawing.Point(12, 12);
            this.groupBoxSearchCriteria.Name = "groupBoxSearchCriteria";
            this.groupBoxSearchCriteria.Size = new System.Drawing.Size(785, 77);
            this.groupBoxSearchCriteria.TabIndex = 0;
            this.groupBoxSearchCriteria.TabStop = false;
            this.groupBoxSearchCriteria.Text = "Filter Criteria";
            // 
            // checkBoxViewOnlyCurrentlyAvailable
            // 
            this.checkBoxViewOnlyCurrentlyAvailable.AutoSize = true;
            this.checkBoxViewOnlyCurrentlyAvailable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.checkBoxViewOnlyCurrentlyAvailable.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "IsCurrentlyAvailable", true));
            this.searchComponent1.SetIsSearchable(this.checkBoxViewOnlyCurrentlyAvailable, true);
            this.checkBoxViewOnlyCurrentlyAvailable.Location = new System.Drawing.Point(297, 47);
            this.checkBoxViewOnlyCurrentlyAvailable.Name = "checkBoxViewOnlyCurrentlyAvailable";
            this.checkBoxViewOnlyCurrentlyAvailable.Size = new System.Drawing.Size(196, 17);
            this.checkBoxViewOnlyCurrentlyAvailable.TabIndex = 6;
            this.checkBoxViewOnlyCurrentlyAvailable.Text = "View only awards currently available";
            this.checkBoxViewOnlyCurrentlyAvailable.UseVisualStyleBackColor = true;
            // 
            // radioButtonOwnedByLocal
            // 
            this.radioButtonOwnedByLocal.AutoSize = true;
            this.radioButtonOwnedByLocal.Location = new System.Drawing.Point(239, 46);
            this.radioButtonOwnedByLocal.Name = "radioButtonOwnedByLocal";
            this.radioButtonOwnedByLocal.Size = new System.Drawing.Size(51, 17);
            this.radioButtonOwnedByLocal.TabIndex = 5;
            this.radioButtonOwnedByLocal.TabStop = true;
            this.radioButtonOwnedByLocal.Text = "Local";
            this.radioButtonOwnedByLocal.UseVisualStyleBackColor = true;
            this.radioButtonOwnedByLocal.CheckedChanged += new System.EventHandler(this.radioButtonLocal_CheckedChanged);
            // 
            // radioButtonOwnedByFENROVAN
            // 
            this.radioButtonOwnedByFENROVAN.AutoSize = true;
            this.radioButtonOwnedByFENROVAN.Location = new System.Drawing.Point(180, 46);
            this.radioButtonOwnedByFENROVAN.Name = "radioButtonOwnedByFENROVAN";
            this.radioButtonOwnedByFENROVAN.Size = new System.Drawing.Size(54, 17);
            this.radioButtonOwnedByFENROVAN.TabIndex = 4;
            this.radioButtonOwnedByFENROVAN.TabStop = true;
            this.radioButtonOwnedByFENROVAN.Text = "FENROVAN";
            this.radioButtonOwnedByFENROVAN.UseVisualStyleBackColor = true;
            this.radioButtonOwnedByFENROVAN.CheckedChanged += new System.EventHandler(this.radioButtonFENROVAN_CheckedChanged);
            // 
            // labelAwardOwner
            // 
            this.labelAwardOwner.AutoSize = true;
            this.labelAwardOwner.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAwardOwner.Location = new System.Drawing.Point(9, 48);
            this.labelAwardOwner.Name = "labelAwardOwner";
            this.labelAwardOwner.Size = new System.Drawing.Size(165, 13);
            this.labelAwardOwner.TabIndex = 10;
            this.labelAwardOwner.Text = "Show awards sponsored by:";
            // 
            // textBoxNationalCodeFilter
            // 
            this.textBoxNationalCodeFilter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "NationalCode", true));
            this.searchComponent1.SetIsSearchable(this.textBoxNationalCodeFilter, true);
            this.textBoxNationalCodeFilter.Location = new System.Drawing.Point(378, 21);
            this.textBoxNationalCodeFilter.Name = "textBoxNationalCodeFilter";
            this.textBoxNationalCodeFilter.Size = new System.Drawing.Size(100, 20);
            this.textBoxNationalCodeFilter.TabIndex = 2;
            // 
            // labelNationalCode
            // 
            this.labelNationalCode.AutoSize = true;
            this.labelNationalCode.Location = new System.Drawing.Point(296, 24);
            this.labelNationalCode.Name = "labelNationalCode";
            this.labelNationalCode.Size = new System.Drawing.Size(76, 13);
            this.labelNationalCode.TabIndex = 4;
            this.labelNationalCode.Text = "National code:";
            // 
            // textBoxAwardNameFilter
            // 
            this.textBoxAwardNameFilter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Name", true));
            this.searchComponent1.SetIsSearchable(this.textBoxAwardNameFilter, true);
            this.textBoxAwardNameFilter.Location = new System.Drawing.Point(84, 21);
            this.textBoxAwardNameFilter.Name = "textBoxAwardNameFilter";
            this.textBoxAwardNameFilter.Size = new System.Drawing.Size(206, 20);
            this.textBoxAwardNameFilter.TabIndex = 1;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(9, 24);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(69, 13);
            this.labelName.TabIndex = 2;
            this.labelName.Text = "Award name:";
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(484, 19);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonSearch.TabIndex = 3;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDelete.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsLocal", true));
            this.buttonDelete.Location = new System.Drawing.Point(93, 348);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 18;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAdd.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsLocal", true));
            this.buttonAdd.Location = new System.Drawing.Point(12, 348);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 17;
            this.buttonAdd.Text = "&New";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.FillWeight = 34.48276F;
            this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nationalCodeDataGridViewTextBoxColumn
            // 
            this.nationalCodeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nationalCodeDataGridViewTextBoxColumn.DataPropertyName = "NationalCode";
            this.nationalCodeDataGridViewTextBoxColumn.HeaderText = "National Code";
            this.nationalCodeDataGridViewTextBoxColumn.Name = "nationalCodeDataGridViewTextBoxColumn";
            this.nationalCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.nationalCodeDataGridViewTextBoxColumn.Width = 110;
            // 
            // AttachedToAchievement
            // 
            this.AttachedToAchievement.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.AttachedToAchievement.DataPropertyName = "AttachedToAchievement";
            this.AttachedToAchievement.FillWeight = 34.48276F;
            this.AttachedToAchievement.HeaderText = "Attached To";
            this.AttachedToAchievement.Name = "AttachedToAchievement";
            this.AttachedToAchievement.ReadOnly = true;
            this.AttachedToAchievement.Width = 110;
            // 
            // availableFromDataGridViewTextBoxColumn
            // 
            this.availableFromDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.availableFromDataGridViewTextBoxColumn.DataPropertyName = "AvailableFrom";
            this.availableFromDataGridViewTextBoxColumn.FillWeight = 427.5862F;
            this.availableFromDataGridViewTextBoxColumn.HeaderText = "Available From";
            this.availableFromDataGridViewTextBoxColumn.Name = "availableFromDataGridViewTextBoxColumn";
            this.availableFromDataGridViewTextBoxColumn.ReadOnly = true;
            this.availableFromDataGridViewTextBoxColumn.Width = 110;
            // 
            // availableThruDataGridViewTextBoxColumn
            // 
            this.availableThruDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.availableThruDataGridViewTextBoxColumn.DataPropertyName = "AvailableThru";
            this.availableThruDataGridViewTextBoxColumn.FillWeight = 34.48276F;
            this.availableThruDataGridViewTextBoxColumn.HeaderText = "Available Thru";
            this.availableThruDataGridViewTextBoxColumn.Name = "availableThruDataGridViewTextBoxColumn";
            this.availableThruDataGridViewTextBoxColumn.ReadOnly = true;
            this.availableThruDataGridViewTextBoxColumn.Width = 110;
            // 
            // Sponsor
            // 
            this.Sponsor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Sponsor.DataPropertyName = "FulfilledBy";
            this.Sponsor.FillWeight = 34.48276F;
            this.Sponsor.HeaderText = "Fulfilled By";
            this.Sponsor.Name = "Sponsor";
            this.Sponsor.ReadOnly = true;
            this.Sponsor.Width = 110;
            // 
            // Eligibility
            // 
            this.Eligibility.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Eligibility.DataPropertyName = "Eligibility";
            this.Eligibility.FillWeight = 34.48276F;
            this.Eligibility.HeaderText = "Eligibility";
            this.Eligibility.Name = "Eligibility";
            this.Eligibility.ReadOnly = true;
            this.Eligibility.Width = 110;
            // 
            // AwardSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 383);
            this.Controls.Add(this.labelResultsCount);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonView);
            this.Controls.Add(this.dataGridViewSearchResults);
            this.Controls.Add(this.groupBoxSearchCriteria);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonAdd);
            this.Name = "AwardSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Award Search";
            this.Title = "Award Search";
            this.Activated += new System.EventHandler(this.AwardSearch_Activated);
            this.Load += new System.EventHandler(this.AwardSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSearchResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.awardsBindingSource)).EndInit();
            this.groupBoxSearchCriteria.ResumeLayout(false);
            this.groupBoxSearchCriteria.PerformLayout();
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
        private System.Windows.Forms.TextBox textBoxNationalCodeFilter;
        private System.Windows.Forms.Label labelNationalCode;
        private System.Windows.Forms.TextBox textBoxAwardNameFilter;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.CheckBox checkBoxViewOnlyCurrentlyAvailable;
        private System.Windows.Forms.RadioButton radioButtonOwnedByLocal;
        private System.Windows.Forms.RadioButton radioButtonOwnedByFENROVAN;
        private System.Windows.Forms.Label labelAwardOwner;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource awardsBindingSource;
        private FENROVAN.WinLABS.WinForms.UserControls.SearchComponent searchComponent1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nationalCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn AttachedToAchievement;
        private System.Windows.Forms.DataGridViewTextBoxColumn availableFromDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn availableThruDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sponsor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Eligibility;
    }
}
