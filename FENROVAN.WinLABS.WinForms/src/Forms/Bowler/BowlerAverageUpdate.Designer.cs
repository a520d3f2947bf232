namespace FENROVAN.WinLABS.WinForms.Forms.Bowler
{
    partial class BowlerAverageUpdate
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
            this.bowlersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelLeagueTitle = new System.Windows.Forms.Label();
            this.labelResultsCount = new System.Windows.Forms.Label();
            this.dataGridViewBowlers = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid();
            this.fullNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nationalIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gamesColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pinsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.averageColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.calculatedAverageColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonAddBowler = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bowlersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBowlers)).BeginInit();
            this.SuspendLayout();
            // 
            // labelLeagueTitle
            // 
            this.labelLeagueTitle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "LeagueTitle", true));
            this.labelLeagueTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelLeagueTitle.Location = new System.Drawing.Point(12, 12);
            this.labelLeagueTitle.Name = "labelLeagueTitle";
            this.labelLeagueTitle.Size = new System.Drawing.Size(500, 13);
            this.labelLeagueTitle.TabIndex = 0;
            this.labelLeagueTitle.Text = "";
            // 
            // labelResultsCount
            // 
            this.labelResultsCount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ResultsCount", true));
            this.labelResultsCount.Location = new System.Drawing.Point(12, 34);
            this.labelResultsCount.Name = "labelResultsCount";
            this.labelResultsCount.Size = new System.Drawing.Size(300, 13);
            this.labelResultsCount.TabIndex = 1;
            this.labelResultsCount.Text = "";
            // 
            // dataGridViewBowlers
            // 
            this.dataGridViewBowlers.AllowUserToAddRows = false;
            this.dataGridViewBowlers.AllowUserToDeleteRows = false;
            this.dataGridViewBowlers.AllowUserToResizeRows = false;
            this.dataGridViewBowlers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewBowlers.AutoGenerateColumns = false;
            this.dataGridViewBowlers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewBowlers.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewBowlers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewBowlers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fullNameColumn,
            this.nationalIdColumn,
            this.gamesColumn,
            this.pinsColumn,
            this.averageColumn,
            this.calculatedAverageColumn});
            this.dataGridViewBowlers.DataBindings.Add(new System.Windows.Forms.Binding("SelectedRowItem", this.bindingSource1, "SelectedBowler", true));
            this.dataGridViewBowlers.DataSource = this.bowlersBindingSource;
            this.dataGridViewBowlers.Location = new System.Drawing.Point(12, 52);
            this.dataGridViewBowlers.MultiSelect = false;
            this.dataGridViewBowlers.Name = "dataGridViewBowlers";
            this.dataGridViewBowlers.RowHeadersVisible = false;
            this.dataGridViewBowlers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewBowlers.Size = new System.Drawing.Size(676, 340);
            this.dataGridViewBowlers.TabIndex = 2;
            this.dataGridViewBowlers.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewBowlers_CellEndEdit);
            this.dataGridViewBowlers.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewBowlers_RowValidated);
            this.dataGridViewBowlers.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewBowlers_DataBindingComplete);
            // 
            // fullNameColumn
            // 
            this.fullNameColumn.DataPropertyName = "FullName";
            this.fullNameColumn.FillWeight = 160F;
            this.fullNameColumn.HeaderText = "Bowler";
            this.fullNameColumn.Name = "fullNameColumn";
            this.fullNameColumn.ReadOnly = true;
            // 
            // nationalIdColumn
            // 
            this.nationalIdColumn.DataPropertyName = "NationalId";
            this.nationalIdColumn.FillWeight = 80F;
            this.nationalIdColumn.HeaderText = "National Id";
            this.nationalIdColumn.Name = "nationalIdColumn";
            this.nationalIdColumn.ReadOnly = true;
            // 
            // gamesColumn
            // 
            this.gamesColumn.DataPropertyName = "Games";
            this.gamesColumn.FillWeight = 50F;
            this.gamesColumn.HeaderText = "Games";
            this.gamesColumn.Name = "gamesColumn";
            // 
            // pinsColumn
            // 
            this.pinsColumn.DataPropertyName = "Pins";
            this.pinsColumn.FillWeight = 60F;
            this.pinsColumn.HeaderText = "Pins";
            this.pinsColumn.Name = "pinsColumn";
            // 
            // averageColumn
            // 
            this.averageColumn.DataPropertyName = "Average";
            this.averageColumn.FillWeight = 50F;
            this.averageColumn.HeaderText = "Average";
            this.averageColumn.Name = "averageColumn";
            // 
            // calculatedAverageColumn
            // 
            this.calculatedAverageColumn.DataPropertyName = "CalculatedAverage";
            this.calculatedAverageColumn.FillWeight = 60F;
            this.calculatedAverageColumn.HeaderText = "Calculated";
            this.calculatedAverageColumn.Name = "calculatedAverageColumn";
            this.calculatedAverageColumn.ReadOnly = true;
            // 
            // buttonAddBowler
            // 
            this.buttonAddBowler.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAddBowler.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "CanAddBowlers", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.buttonAddBowler.Location = new System.Drawing.Point(12, 405);
            this.buttonAddBowler.Name = "buttonAddBowler";
            this.buttonAddBowler.Size = new System.Drawing.Size(90, 23);
            this.buttonAddBowler.TabIndex = 3;
            this.buttonAddBowler.Text = "Add Bowler";
            this.buttonAddBowler.UseVisualStyleBackColor = true;
            this.buttonAddBowler.Click += new System.EventHandler(this.buttonAddBowler_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(532, 405);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(613, 405);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 5;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.BowlerAverageUpdateViewModel);
            // 
            // bowlersBindingSource
            // 
            this.bowlersBindingSource.DataMember = "Bowlers";
            this.bowlersBindingSource.DataSource = this.bindingSource1;
            // 
            // BowlerAverageUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 440);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonAddBowler);
            this.Controls.Add(this.dataGridViewBowlers);
            this.Controls.Add(this.labelResultsCount);
            this.Controls.Add(this.labelLeagueTitle);
            this.Name = "BowlerAverageUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update Averages";
            this.Load += new System.EventHandler(this.BowlerAverageUpdate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bowlersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBowlers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource bowlersBindingSource;
        private System.Windows.Forms.Label labelLeagueTitle;
        private System.Windows.Forms.Label labelResultsCount;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid dataGridViewBowlers;
        private System.Windows.Forms.DataGridViewTextBoxColumn fullNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nationalIdColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gamesColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pinsColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn averageColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn calculatedAverageColumn;
        private System.Windows.Forms.Button buttonAddBowler;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonClose;
    }
}
