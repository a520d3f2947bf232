namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    partial class TournamentSearchControl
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
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.yearsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tournamentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelYear = new System.Windows.Forms.Label();
            this.comboBoxYear = new System.Windows.Forms.ComboBox();
            this.checkBoxShowHidden = new System.Windows.Forms.CheckBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.dataGridViewTournaments = new System.Windows.Forms.DataGridView();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scheduleBeginsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scheduleEndsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelResultsCount = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tournamentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTournaments)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.TournamentSearchViewModel);
            // 
            // yearsBindingSource
            // 
            this.yearsBindingSource.DataMember = "StartOfBowlingYears";
            this.yearsBindingSource.DataSource = this.bindingSource1;
            // 
            // tournamentsBindingSource
            // 
            this.tournamentsBindingSource.DataMember = "Tournaments";
            this.tournamentsBindingSource.DataSource = this.bindingSource1;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(8, 11);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(38, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name:";
            // 
            // textBoxName
            // 
            this.textBoxName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Name", true));
            this.textBoxName.Location = new System.Drawing.Point(52, 8);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(200, 20);
            this.textBoxName.TabIndex = 1;
            this.textBoxName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxName_KeyDown);
            // 
            // labelYear
            // 
            this.labelYear.AutoSize = true;
            this.labelYear.Location = new System.Drawing.Point(264, 11);
            this.labelYear.Name = "labelYear";
            this.labelYear.Size = new System.Drawing.Size(88, 13);
            this.labelYear.TabIndex = 2;
            this.labelYear.Text = "Bowling starts in:";
            // 
            // comboBoxYear
            // 
            this.comboBoxYear.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "StartOfBowlingYearString", true));
            this.comboBoxYear.DataSource = this.yearsBindingSource;
            this.comboBoxYear.DisplayMember = "Name";
            this.comboBoxYear.ValueMember = "Code";
            this.comboBoxYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxYear.Location = new System.Drawing.Point(356, 8);
            this.comboBoxYear.Name = "comboBoxYear";
            this.comboBoxYear.Size = new System.Drawing.Size(90, 21);
            this.comboBoxYear.TabIndex = 3;
            // 
            // checkBoxShowHidden
            // 
            this.checkBoxShowHidden.AutoSize = true;
            this.checkBoxShowHidden.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "ShowHiddenTournaments", true));
            this.checkBoxShowHidden.Location = new System.Drawing.Point(458, 10);
            this.checkBoxShowHidden.Name = "checkBoxShowHidden";
            this.checkBoxShowHidden.Size = new System.Drawing.Size(86, 17);
            this.checkBoxShowHidden.TabIndex = 4;
            this.checkBoxShowHidden.Text = "Show hidden";
            this.checkBoxShowHidden.UseVisualStyleBackColor = true;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(556, 6);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonSearch.TabIndex = 5;
            this.buttonSearch.Text = "&Search";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // dataGridViewTournaments
            // 
            this.dataGridViewTournaments.AllowUserToAddRows = false;
            this.dataGridViewTournaments.AllowUserToDeleteRows = false;
            this.dataGridViewTournaments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewTournaments.AutoGenerateColumns = false;
            this.dataGridViewTournaments.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameColumn,
            this.scheduleBeginsColumn,
            this.scheduleEndsColumn});
            this.dataGridViewTournaments.DataSource = this.tournamentsBindingSource;
            this.dataGridViewTournaments.Location = new System.Drawing.Point(8, 38);
            this.dataGridViewTournaments.MultiSelect = false;
            this.dataGridViewTournaments.Name = "dataGridViewTournaments";
            this.dataGridViewTournaments.ReadOnly = true;
            this.dataGridViewTournaments.RowHeadersVisible = false;
            this.dataGridViewTournaments.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewTournaments.Size = new System.Drawing.Size(623, 230);
            this.dataGridViewTournaments.TabIndex = 6;
            this.dataGridViewTournaments.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTournaments_CellDoubleClick);
            this.dataGridViewTournaments.SelectionChanged += new System.EventHandler(this.dataGridViewTournaments_SelectionChanged);
            // 
            // nameColumn
            // 
            this.nameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Tournament";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.ReadOnly = true;
            // 
            // scheduleBeginsColumn
            // 
            this.scheduleBeginsColumn.DataPropertyName = "ScheduleBegins";
            this.scheduleBeginsColumn.DefaultCellStyle.Format = "d";
            this.scheduleBeginsColumn.HeaderText = "Bowling Begins";
            this.scheduleBeginsColumn.Name = "scheduleBeginsColumn";
            this.scheduleBeginsColumn.ReadOnly = true;
            this.scheduleBeginsColumn.Width = 110;
            // 
            // scheduleEndsColumn
            // 
            this.scheduleEndsColumn.DataPropertyName = "ScheduleEnds";
            this.scheduleEndsColumn.DefaultCellStyle.Format = "d";
            this.scheduleEndsColumn.HeaderText = "Bowling Ends";
            this.scheduleEndsColumn.Name = "scheduleEndsColumn";
            this.scheduleEndsColumn.ReadOnly = true;
            this.scheduleEndsColumn.Width = 110;
            // 
            // labelResultsCount
            // 
            this.labelResultsCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelResultsCount.AutoSize = true;
            this.labelResultsCount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ResultsCount", true));
            this.labelResultsCount.Location = new System.Drawing.Point(8, 274);
            this.labelResultsCount.Name = "labelResultsCount";
            this.labelResultsCount.Size = new System.Drawing.Size(0, 13);
            this.labelResultsCount.TabIndex = 7;
            // 
            // TournamentSearchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelYear);
            this.Controls.Add(this.comboBoxYear);
            this.Controls.Add(this.checkBoxShowHidden);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.dataGridViewTournaments);
            this.Controls.Add(this.labelResultsCount);
            this.Name = "TournamentSearchControl";
            this.Size = new System.Drawing.Size(640, 292);
            this.Load += new System.EventHandler(this.TournamentSearchControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tournamentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTournaments)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource yearsBindingSource;
        private System.Windows.Forms.BindingSource tournamentsBindingSource;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelYear;
        private System.Windows.Forms.ComboBox comboBoxYear;
        private System.Windows.Forms.CheckBox checkBoxShowHidden;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.DataGridView dataGridViewTournaments;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn scheduleBeginsColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn scheduleEndsColumn;
        private System.Windows.Forms.Label labelResultsCount;
    }
}
