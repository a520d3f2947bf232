namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    partial class TournamentSignUpControl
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.fenrovanGridEntries = new FENROVANGrid();
            this.entryNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EntryContact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EntrySponsor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateReceived = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.entryContactDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.entrySponsorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateReceivedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.entryIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.changedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.inDatabaseDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isSelectedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.listOfEntriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tournamentSignUpViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelFindEntryNumber = new System.Windows.Forms.Label();
            this.textBoxEntryNumber = new System.Windows.Forms.TextBox();
            this.labelResultsCount = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fenrovanGridEntries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listOfEntriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tournamentSignUpViewModelBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.TournamentSignUpViewModel);
            // 
            // fenrovanGridEntries
            // 
            this.fenrovanGridEntries.AllowUserToAddRows = false;
            this.fenrovanGridEntries.AllowUserToDeleteRows = false;
            this.fenrovanGridEntries.AllowUserToResizeRows = false;
            alternatingRowStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.fenrovanGridEntries.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.fenrovanGridEntries.AutoGenerateColumns = false;
            this.fenrovanGridEntries.BackgroundColor = System.Drawing.Color.White;
            this.fenrovanGridEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fenrovanGridEntries.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.entryNumberDataGridViewTextBoxColumn,
            this.EntryContact,
            this.EntrySponsor,
            this.DateReceived,
            this.statusDataGridViewTextBoxColumn,
            this.idDataGridViewTextBoxColumn,
            this.entryContactDataGridViewTextBoxColumn,
            this.entrySponsorDataGridViewTextBoxColumn,
            this.dateReceivedDataGridViewTextBoxColumn,
            this.entryIdDataGridViewTextBoxColumn,
            this.changedDataGridViewCheckBoxColumn,
            this.inDatabaseDataGridViewCheckBoxColumn,
            this.isSelectedDataGridViewCheckBoxColumn});
            this.fenrovanGridEntries.DataBindings.Add(new System.Windows.Forms.Binding("SelectedRowItem", this.bindingSource1, "SelectedEntry", true));
            this.fenrovanGridEntries.DataSource = this.listOfEntriesBindingSource;
            this.fenrovanGridEntries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fenrovanGridEntries.Location = new System.Drawing.Point(3, 43);
            this.fenrovanGridEntries.MultiSelect = false;
            this.fenrovanGridEntries.Name = "fenrovanGridEntries";
            this.fenrovanGridEntries.ReadOnly = true;
            this.fenrovanGridEntries.RowHeadersVisible = false;
            this.fenrovanGridEntries.SelectFirstRowOnLoad = false;
            this.fenrovanGridEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.fenrovanGridEntries.ShowCellErrors = false;
            this.fenrovanGridEntries.ShowCellToolTips = false;
            this.fenrovanGridEntries.ShowEditingIcon = false;
            this.fenrovanGridEntries.ShowRowErrors = false;
            this.fenrovanGridEntries.Size = new System.Drawing.Size(781, 344);
            this.fenrovanGridEntries.TabIndex = 1;
            this.fenrovanGridEntries.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.fenrovanGridEntries_CellDoubleClick);
            this.fenrovanGridEntries.EnterKeyPressed += new System.Windows.Forms.KeyEventHandler(this.fenrovanGridEntries_EnterKeyPressed);
            // 
            // entryNumberDataGridViewTextBoxColumn
            // 
            this.entryNumberDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.entryNumberDataGridViewTextBoxColumn.DataPropertyName = "EntryNumber";
            this.entryNumberDataGridViewTextBoxColumn.HeaderText = "Entry #";
            this.entryNumberDataGridViewTextBoxColumn.Name = "entryNumberDataGridViewTextBoxColumn";
            this.entryNumberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // EntryContact
            // 
            this.EntryContact.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.EntryContact.DataPropertyName = "EntryContact";
            this.EntryContact.HeaderText = "Entry Contact";
            this.EntryContact.Name = "EntryContact";
            this.EntryContact.ReadOnly = true;
            // 
            // EntrySponsor
            // 
            this.EntrySponsor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.EntrySponsor.DataPropertyName = "EntrySponsor";
            this.EntrySponsor.HeaderText = "Entry Sponsor";
            this.EntrySponsor.Name = "EntrySponsor";
            this.EntrySponsor.ReadOnly = true;
            // 
            // DateReceived
            // 
            this.DateReceived.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DateReceived.DataPropertyName = "DateReceived";
            this.DateReceived.HeaderText = "Date Received";
            this.DateReceived.Name = "DateReceived";
            this.DateReceived.ReadOnly = true;
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "Status";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // entryContactDataGridViewTextBoxColumn
            // 
            this.entryContactDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.entryContactDataGridViewTextBoxColumn.DataPropertyName = "EntryContact";
            this.entryContactDataGridViewTextBoxColumn.HeaderText = "EntryContact";
            this.entryContactDataGridViewTextBoxColumn.Name = "entryContactDataGridViewTextBoxColumn";
            this.entryContactDataGridViewTextBoxColumn.ReadOnly = true;
            this.entryContactDataGridViewTextBoxColumn.Visible = false;
            // 
            // entrySponsorDataGridViewTextBoxColumn
            // 
            this.entrySponsorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.entrySponsorDataGridViewTextBoxColumn.DataPropertyName = "EntrySponsor";
            this.entrySponsorDataGridViewTextBoxColumn.HeaderText = "EntrySponsor";
            this.entrySponsorDataGridViewTextBoxColumn.Name = "entrySponsorDataGridViewTextBoxColumn";
            this.entrySponsorDataGridViewTextBoxColumn.ReadOnly = true;
            this.entrySponsorDataGridViewTextBoxColumn.Visible = false;
            // 
            // dateReceivedDataGridViewTextBoxColumn
            // 
            this.dateReceivedDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dateReceivedDataGridViewTextBoxColumn.DataPropertyName = "DateReceived";
            this.dateReceivedDataGridViewTextBoxColumn.HeaderText = "DateReceived";
            this.dateReceivedDataGridViewTextBoxColumn.Name = "dateReceivedDataGridViewTextBoxColumn";
            this.dateReceivedDataGridViewTextBoxColumn.ReadOnly = true;
            this.dateReceivedDataGridViewTextBoxColumn.Visible = false;
            // 
            // entryIdDataGridViewTextBoxColumn
            // 
            this.entryIdDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.entryIdDataGridViewTextBoxColumn.DataPropertyName = "EntryId";
            this.entryIdDataGridViewTextBoxColumn.HeaderText = "EntryId";
            this.entryIdDataGridViewTextBoxColumn.Name = "entryIdDataGridViewTextBoxColumn";
            this.entryIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.entryIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // changedDataGridViewCheckBoxColumn
            // 
            this.changedDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.changedDataGridViewCheckBoxColumn.DataPropertyName = "Changed";
            this.changedDataGridViewCheckBoxColumn.HeaderText = "Changed";
            this.changedDataGridViewCheckBoxColumn.Name = "changedDataGridViewCheckBoxColumn";
            this.changedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.changedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // inDatabaseDataGridViewCheckBoxColumn
            // 
            this.inDatabaseDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.inDatabaseDataGridViewCheckBoxColumn.DataPropertyName = "InDatabase";
            this.inDatabaseDataGridViewCheckBoxColumn.HeaderText = "InDatabase";
            this.inDatabaseDataGridViewCheckBoxColumn.Name = "inDatabaseDataGridViewCheckBoxColumn";
            this.inDatabaseDataGridViewCheckBoxColumn.ReadOnly = true;
            this.inDatabaseDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isSelectedDataGridViewCheckBoxColumn
            // 
            this.isSelectedDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.isSelectedDataGridViewCheckBoxColumn.DataPropertyName = "IsSelected";
            this.isSelectedDataGridViewCheckBoxColumn.HeaderText = "IsSelected";
            this.isSelectedDataGridViewCheckBoxColumn.Name = "isSelectedDataGridViewCheckBoxColumn";
            this.isSelectedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isSelectedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // listOfEntriesBindingSource
            // 
            this.listOfEntriesBindingSource.DataMember = "ListOfEntries";
            this.listOfEntriesBindingSource.DataSource = this.bindingSource1;
            // 
            // tournamentSignUpViewModelBindingSource
            // 
            this.tournamentSignUpViewModelBindingSource.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.TournamentSignUpViewModel);
            // 
            // labelFindEntryNumber
            // 
            this.labelFindEntryNumber.AutoSize = true;
            this.labelFindEntryNumber.Location = new System.Drawing.Point(3, 15);
            this.labelFindEntryNumber.Name = "labelFindEntryNumber";
            this.labelFindEntryNumber.Size = new System.Drawing.Size(94, 13);
            this.labelFindEntryNumber.TabStop = false;
            this.labelFindEntryNumber.Text = "Find entry number:";
            // 
            // textBoxEntryNumber
            // 
            this.textBoxEntryNumber.Location = new System.Drawing.Point(106, 12);
            this.textBoxEntryNumber.Name = "textBoxEntryNumber";
            this.textBoxEntryNumber.Size = new System.Drawing.Size(84, 20);
            this.textBoxEntryNumber.TabIndex = 0;
            this.textBoxEntryNumber.TextChanged += new System.EventHandler(this.textBoxEntryNumber_TextChanged);
            this.textBoxEntryNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxEntryNumber_KeyPress);
            this.textBoxEntryNumber.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBoxEntryNumber_PreviewKeyPress);
            // 
            // labelResultsCount
            // 
            this.labelResultsCount.AutoSize = true;
            this.labelResultsCount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ResultsCount", true));
            this.labelResultsCount.Location = new System.Drawing.Point(3, 390);
            this.labelResultsCount.Name = "labelResultsCount";
            this.labelResultsCount.Size = new System.Drawing.Size(85, 13);
            this.labelResultsCount.TabStop = false;
            this.labelResultsCount.Text = "No entries found";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelFindEntryNumber);
            this.panel1.Controls.Add(this.textBoxEntryNumber);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(781, 34);
            this.panel1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.labelResultsCount, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.fenrovanGridEntries, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(787, 422);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // TournamentSignUpControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "TournamentSignUpControl";
            this.Size = new System.Drawing.Size(787, 422);
            this.Load += new System.EventHandler(this.TournamentSignUpControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fenrovanGridEntries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listOfEntriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tournamentSignUpViewModelBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private FENROVANGrid fenrovanGridEntries;
        private System.Windows.Forms.Label labelFindEntryNumber;
        private System.Windows.Forms.TextBox textBoxEntryNumber;
        private System.Windows.Forms.Label labelResultsCount;
        private System.Windows.Forms.BindingSource tournamentSignUpViewModelBindingSource;
        private System.Windows.Forms.BindingSource listOfEntriesBindingSource;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn entryNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn EntryContact;
        private System.Windows.Forms.DataGridViewTextBoxColumn EntrySponsor;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateReceived;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn entryContactDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn entrySponsorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateReceivedDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn entryIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn changedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn inDatabaseDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isSelectedDataGridViewCheckBoxColumn;
    }
}
