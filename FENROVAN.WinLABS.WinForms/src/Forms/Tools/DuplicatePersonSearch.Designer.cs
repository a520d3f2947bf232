namespace FENROVAN.WinLABS.WinForms.Forms.Tools
{
    partial class DuplicatePersonSearch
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
            this.duplicateRulesBindingSource = new FENROVAN.WinLABS.WinForms.UserControls.PropertyDataMember.BindingSourceEx(this.components);
            this.duplicatePairsBindingSource = new FENROVAN.WinLABS.WinForms.UserControls.PropertyDataMember.BindingSourceEx(this.components);
            this.groupBoxFind = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox();
            this.checkBoxOnlyTournamentParticipants = new System.Windows.Forms.CheckBox();
            this.buttonFindDuplicates = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.labelRule = new System.Windows.Forms.Label();
            this.comboBoxRule = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.labelResultText = new System.Windows.Forms.Label();
            this.dataGridViewPairs = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid();
            this.name1Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name2Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ruleNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonReconcile = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.duplicateRulesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.duplicatePairsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPairs)).BeginInit();
            this.groupBoxFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxFind
            // 
            this.groupBoxFind.Controls.Add(this.checkBoxOnlyTournamentParticipants);
            this.groupBoxFind.Controls.Add(this.buttonFindDuplicates);
            this.groupBoxFind.Controls.Add(this.progressBar);
            this.groupBoxFind.Controls.Add(this.labelRule);
            this.groupBoxFind.Controls.Add(this.comboBoxRule);
            this.groupBoxFind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxFind.Location = new System.Drawing.Point(12, 12);
            this.groupBoxFind.Name = "groupBoxFind";
            this.groupBoxFind.Size = new System.Drawing.Size(676, 80);
            this.groupBoxFind.TabIndex = 0;
            this.groupBoxFind.TabStop = false;
            this.groupBoxFind.Text = "Find duplicate bowlers";
            // 
            // checkBoxOnlyTournamentParticipants
            // 
            this.checkBoxOnlyTournamentParticipants.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "CheckOnlyTournamentParticipants", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxOnlyTournamentParticipants.AutoSize = true;
            this.checkBoxOnlyTournamentParticipants.Location = new System.Drawing.Point(10, 22);
            this.checkBoxOnlyTournamentParticipants.Name = "checkBoxOnlyTournamentParticipants";
            this.checkBoxOnlyTournamentParticipants.TabIndex = 0;
            this.checkBoxOnlyTournamentParticipants.Text = "Check only tournament participants";
            this.checkBoxOnlyTournamentParticipants.UseVisualStyleBackColor = true;
            // 
            // buttonFindDuplicates
            // 
            this.buttonFindDuplicates.Location = new System.Drawing.Point(10, 47);
            this.buttonFindDuplicates.Name = "buttonFindDuplicates";
            this.buttonFindDuplicates.Size = new System.Drawing.Size(110, 23);
            this.buttonFindDuplicates.TabIndex = 1;
            this.buttonFindDuplicates.Text = "Find Duplicates";
            this.buttonFindDuplicates.UseVisualStyleBackColor = true;
            this.buttonFindDuplicates.Click += new System.EventHandler(this.buttonFindDuplicates_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(130, 48);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(300, 20);
            this.progressBar.TabIndex = 2;
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.Visible = false;
            // 
            // labelRule
            // 
            this.labelRule.AutoSize = true;
            this.labelRule.Location = new System.Drawing.Point(440, 26);
            this.labelRule.Name = "labelRule";
            this.labelRule.Size = new System.Drawing.Size(32, 13);
            this.labelRule.TabIndex = 3;
            this.labelRule.Text = "Rule:";
            // 
            // comboBoxRule
            // 
            this.comboBoxRule.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bindingSource1, "SelectedDuplicateRule", true));
            this.comboBoxRule.DataSource = this.duplicateRulesBindingSource;
            this.comboBoxRule.DisplayMember = "Name";
            this.comboBoxRule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRule.FormattingEnabled = true;
            this.comboBoxRule.Location = new System.Drawing.Point(480, 22);
            this.comboBoxRule.Name = "comboBoxRule";
            this.comboBoxRule.Size = new System.Drawing.Size(180, 21);
            this.comboBoxRule.TabIndex = 4;
            this.comboBoxRule.SelectionChangeCommitted += new System.EventHandler(this.comboBoxRule_SelectionChangeCommitted);
            // 
            // labelResultText
            // 
            this.labelResultText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ResultText", true));
            this.labelResultText.Location = new System.Drawing.Point(12, 100);
            this.labelResultText.Name = "labelResultText";
            this.labelResultText.Size = new System.Drawing.Size(400, 13);
            this.labelResultText.TabIndex = 1;
            this.labelResultText.Text = "";
            // 
            // dataGridViewPairs
            // 
            this.dataGridViewPairs.AllowUserToAddRows = false;
            this.dataGridViewPairs.AllowUserToDeleteRows = false;
            this.dataGridViewPairs.AllowUserToResizeRows = false;
            this.dataGridViewPairs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewPairs.AutoGenerateColumns = false;
            this.dataGridViewPairs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewPairs.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewPairs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPairs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name1Column,
            this.name2Column,
            this.ruleNameColumn});
            this.dataGridViewPairs.DataBindings.Add(new System.Windows.Forms.Binding("SelectedRowItem", this.bindingSource1, "SelectedPair", true));
            this.dataGridViewPairs.DataSource = this.duplicatePairsBindingSource;
            this.dataGridViewPairs.Location = new System.Drawing.Point(12, 118);
            this.dataGridViewPairs.MultiSelect = false;
            this.dataGridViewPairs.Name = "dataGridViewPairs";
            this.dataGridViewPairs.ReadOnly = true;
            this.dataGridViewPairs.RowHeadersVisible = false;
            this.dataGridViewPairs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewPairs.Size = new System.Drawing.Size(676, 290);
            this.dataGridViewPairs.TabIndex = 2;
            this.dataGridViewPairs.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewPairs_CellDoubleClick);
            // 
            // name1Column
            // 
            this.name1Column.DataPropertyName = "Name1";
            this.name1Column.FillWeight = 150F;
            this.name1Column.HeaderText = "First Person";
            this.name1Column.Name = "name1Column";
            this.name1Column.ReadOnly = true;
            // 
            // name2Column
            // 
            this.name2Column.DataPropertyName = "Name2";
            this.name2Column.FillWeight = 150F;
            this.name2Column.HeaderText = "Second Person";
            this.name2Column.Name = "name2Column";
            this.name2Column.ReadOnly = true;
            // 
            // ruleNameColumn
            // 
            this.ruleNameColumn.DataPropertyName = "RuleName";
            this.ruleNameColumn.FillWeight = 120F;
            this.ruleNameColumn.HeaderText = "Rule";
            this.ruleNameColumn.Name = "ruleNameColumn";
            this.ruleNameColumn.ReadOnly = true;
            // 
            // buttonReconcile
            // 
            this.buttonReconcile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonReconcile.Location = new System.Drawing.Point(12, 423);
            this.buttonReconcile.Name = "buttonReconcile";
            this.buttonReconcile.Size = new System.Drawing.Size(75, 23);
            this.buttonReconcile.TabIndex = 3;
            this.buttonReconcile.Text = "Reconcile";
            this.buttonReconcile.UseVisualStyleBackColor = true;
            this.buttonReconcile.Click += new System.EventHandler(this.buttonReconcile_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(613, 423);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tools.DuplicateReconciliationViewModel);
            // 
            // duplicateRulesBindingSource
            // 
            this.duplicateRulesBindingSource.PropertyDataMember = "DuplicateRules";
            this.duplicateRulesBindingSource.PropertyDataSource = this.bindingSource1;
            // 
            // duplicatePairsBindingSource
            // 
            this.duplicatePairsBindingSource.PropertyDataMember = "DuplicatePairs";
            this.duplicatePairsBindingSource.PropertyDataSource = this.bindingSource1;
            // 
            // DuplicatePersonSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 460);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonReconcile);
            this.Controls.Add(this.dataGridViewPairs);
            this.Controls.Add(this.labelResultText);
            this.Controls.Add(this.groupBoxFind);
            this.Name = "DuplicatePersonSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Remove Duplicate Bowlers";
            this.Load += new System.EventHandler(this.DuplicatePersonSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.duplicateRulesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.duplicatePairsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPairs)).EndInit();
            this.groupBoxFind.ResumeLayout(false);
            this.groupBoxFind.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private FENROVAN.WinLABS.WinForms.UserControls.PropertyDataMember.BindingSourceEx duplicateRulesBindingSource;
        private FENROVAN.WinLABS.WinForms.UserControls.PropertyDataMember.BindingSourceEx duplicatePairsBindingSource;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox groupBoxFind;
        private System.Windows.Forms.CheckBox checkBoxOnlyTournamentParticipants;
        private System.Windows.Forms.Button buttonFindDuplicates;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label labelRule;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox comboBoxRule;
        private System.Windows.Forms.Label labelResultText;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid dataGridViewPairs;
        private System.Windows.Forms.DataGridViewTextBoxColumn name1Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn name2Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn ruleNameColumn;
        private System.Windows.Forms.Button buttonReconcile;
        private System.Windows.Forms.Button buttonClose;
    }
}
