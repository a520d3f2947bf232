namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    partial class TournamentPrintChecksControl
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.fenrovanGrid1 = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid();
            this.CheckNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Payee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Entry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oBSessionIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkPayeeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkMemoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.address1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.address2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.address3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.address4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.address5DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkStatusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xmitChangeFlagDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.entryNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isSelectedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.changedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.inDatabaseDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.validationMessageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trackAllChangesDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.doNotTrackChangesDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.trnChecksBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.fenrovanPanelTotals = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANPanel();
            this.fenrovanGroupBox1 = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnUpdateChecks = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.lblLine = new System.Windows.Forms.Label();
            this.TxtBalanceCnt = new System.Windows.Forms.TextBox();
            this.TxtBalanceAmt = new System.Windows.Forms.TextBox();
            this.lblBalance = new System.Windows.Forms.Label();
            this.txtReconciledCnt = new System.Windows.Forms.TextBox();
            this.txtReconciledAmt = new System.Windows.Forms.TextBox();
            this.lblReconciled = new System.Windows.Forms.Label();
            this.txtTotalPrintedCnt = new System.Windows.Forms.TextBox();
            this.txtTotalPrintedAmt = new System.Windows.Forms.TextBox();
            this.lblTotalprinted = new System.Windows.Forms.Label();
            this.lblNo2 = new System.Windows.Forms.Label();
            this.lblReconcilliation = new System.Windows.Forms.Label();
            this.txtTotalCnt = new System.Windows.Forms.TextBox();
            this.txtTotalAmt = new System.Windows.Forms.TextBox();
            this.blTotal = new System.Windows.Forms.Label();
            this.txtPrintedCnt = new System.Windows.Forms.TextBox();
            this.txtPrintedAmt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUnprintedCnt = new System.Windows.Forms.TextBox();
            this.txtUnprintedAmt = new System.Windows.Forms.TextBox();
            this.lblUnprinted = new System.Windows.Forms.Label();
            this.lblNo = new System.Windows.Forms.Label();
            this.lblChecksPrinted = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonifExport = new System.Windows.Forms.Button();
            this.buttonCreateChecks = new System.Windows.Forms.Button();
            this.tournamentPrintChecksViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.buttonDeleteChecks = new System.Windows.Forms.Button();
            this.buttonQifExport = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fenrovanGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trnChecksBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.fenrovanPanelTotals.SuspendLayout();
            this.fenrovanGroupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tournamentPrintChecksViewModelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 264F));
            this.tableLayoutPanel1.Controls.Add(this.fenrovanGrid1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.fenrovanPanelTotals, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(823, 566);
            this.tableLayoutPanel1.TabIndex = 42;
            // 
            // fenrovanGrid1
            // 
            this.fenrovanGrid1.AllowUserToAddRows = false;
            this.fenrovanGrid1.AllowUserToDeleteRows = false;
            this.fenrovanGrid1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.fenrovanGrid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.fenrovanGrid1.AutoGenerateColumns = false;
            this.fenrovanGrid1.BackgroundColor = System.Drawing.Color.White;
            this.fenrovanGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fenrovanGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CheckNo,
            this.Date,
            this.Payee,
            this.Entry,
            this.Status,
            this.Amount,
            this.idDataGridViewTextBoxColumn,
            this.oBSessionIdDataGridViewTextBoxColumn,
            this.checkNumberDataGridViewTextBoxColumn,
            this.checkDateDataGridViewTextBoxColumn,
            this.checkPayeeDataGridViewTextBoxColumn,
            this.checkAmountDataGridViewTextBoxColumn,
            this.checkMemoDataGridViewTextBoxColumn,
            this.address1DataGridViewTextBoxColumn,
            this.address2DataGridViewTextBoxColumn,
            this.address3DataGridViewTextBoxColumn,
            this.address4DataGridViewTextBoxColumn,
            this.address5DataGridViewTextBoxColumn,
            this.checkStatusDataGridViewTextBoxColumn,
            this.xmitChangeFlagDataGridViewCheckBoxColumn,
            this.entryNumberDataGridViewTextBoxColumn,
            this.isSelectedDataGridViewCheckBoxColumn,
            this.changedDataGridViewCheckBoxColumn,
            this.inDatabaseDataGridViewCheckBoxColumn,
            this.validationMessageDataGridViewTextBoxColumn,
            this.trackAllChangesDataGridViewCheckBoxColumn,
            this.doNotTrackChangesDataGridViewCheckBoxColumn});
            this.fenrovanGrid1.DataSource = this.trnChecksBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.fenrovanGrid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.fenrovanGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fenrovanGrid1.EnterKeyPressed = null;
            this.fenrovanGrid1.Location = new System.Drawing.Point(3, 15);
            this.fenrovanGrid1.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.fenrovanGrid1.MultiSelect = false;
            this.fenrovanGrid1.Name = "fenrovanGrid1";
            this.fenrovanGrid1.ReadOnly = true;
            this.fenrovanGrid1.RowHeadersVisible = false;
            this.fenrovanGrid1.RowTemplate.DividerHeight = 2;
            this.fenrovanGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.fenrovanGrid1.ShowCellErrors = false;
            this.fenrovanGrid1.ShowCellToolTips = false;
            this.fenrovanGrid1.ShowEditingIcon = false;
            this.fenrovanGrid1.ShowRowErrors = false;
            this.fenrovanGrid1.Size = new System.Drawing.Size(553, 492);
            this.fenrovanGrid1.TabIndex = 0;
            this.fenrovanGrid1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.fenrovanGrid1_DoubleClick);
            this.fenrovanGrid1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.fenrovanGrid1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            // 
            // CheckNo
            // 
            this.CheckNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CheckNo.DataPropertyName = "CheckNumber";
            this.CheckNo.HeaderText = "Check #";
            this.CheckNo.Name = "CheckNo";
            this.CheckNo.ReadOnly = true;
            // 
            // Date
            // 
            this.Date.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Date.DataPropertyName = "CheckDate";
            this.Date.HeaderText = "Date";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            // 
            // Payee
            // 
            this.Payee.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Payee.DataPropertyName = "CheckPayee";
            this.Payee.HeaderText = "Payee";
            this.Payee.Name = "Payee";
            this.Payee.ReadOnly = true;
            // 
            // Entry
            // 
            this.Entry.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Entry.DataPropertyName = "EntryNumber";
            this.Entry.HeaderText = "Entry";
            this.Entry.Name = "Entry";
            this.Entry.ReadOnly = true;
            // 
            // Status
            // 
            this.Status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Status.DataPropertyName = "CheckStatus";
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            // 
            // Amount
            // 
            this.Amount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Amount.DataPropertyName = "CheckAmount";
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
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
            // oBSessionIdDataGridViewTextBoxColumn
            // 
            this.oBSessionIdDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.oBSessionIdDataGridViewTextBoxColumn.DataPropertyName = "OBSessionId";
            this.oBSessionIdDataGridViewTextBoxColumn.HeaderText = "OBSessionId";
            this.oBSessionIdDataGridViewTextBoxColumn.Name = "oBSessionIdDataGridViewTextBoxColumn";
            this.oBSessionIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.oBSessionIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // checkNumberDataGridViewTextBoxColumn
            // 
            this.checkNumberDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.checkNumberDataGridViewTextBoxColumn.DataPropertyName = "CheckNumber";
            this.checkNumberDataGridViewTextBoxColumn.HeaderText = "CheckNumber";
            this.checkNumberDataGridViewTextBoxColumn.Name = "checkNumberDataGridViewTextBoxColumn";
            this.checkNumberDataGridViewTextBoxColumn.ReadOnly = true;
            this.checkNumberDataGridViewTextBoxColumn.Visible = false;
            // 
            // checkDateDataGridViewTextBoxColumn
            // 
            this.checkDateDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.checkDateDataGridViewTextBoxColumn.DataPropertyName = "CheckDate";
            this.checkDateDataGridViewTextBoxColumn.HeaderText = "CheckDate";
            this.checkDateDataGridViewTextBoxColumn.Name = "checkDateDataGridViewTextBoxColumn";
            this.checkDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.checkDateDataGridViewTextBoxColumn.Visible = false;
            // 
            // checkPayeeDataGridViewTextBoxColumn
            // 
            this.checkPayeeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.checkPayeeDataGridViewTextBoxColumn.DataPropertyName = "CheckPayee";
            this.checkPayeeDataGridViewTextBoxColumn.HeaderText = "CheckPayee";
            this.checkPayeeDataGridViewTextBoxColumn.Name = "checkPayeeDataGridViewTextBoxColumn";
            this.checkPayeeDataGridViewTextBoxColumn.ReadOnly = true;
            this.checkPayeeDataGridViewTextBoxColumn.Visible = false;
            // 
            // checkAmountDataGridViewTextBoxColumn
            // 
            this.checkAmountDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.checkAmountDataGridViewTextBoxColumn.DataPropertyName = "CheckAmount";
            this.checkAmountDataGridViewTextBoxColumn.HeaderText = "CheckAmount";
            this.checkAmountDataGridViewTextBoxColumn.Name = "checkAmountDataGridViewTextBoxColumn";
            this.checkAmountDataGridViewTextBoxColumn.ReadOnly = true;
            this.checkAmountDataGridViewTextBoxColumn.Visible = false;
            // 
            // checkMemoDataGridViewTextBoxColumn
            // 
            this.checkMemoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.checkMemoDataGridViewTextBoxColumn.DataPropertyName = "CheckMemo";
            this.checkMemoDataGridViewTextBoxColumn.HeaderText = "CheckMemo";
            this.checkMemoDataGridViewTextBoxColumn.Name = "checkMemoDataGridViewTextBoxColumn";
            this.checkMemoDataGridViewTextBoxColumn.ReadOnly = true;
            this.checkMemoDataGridViewTextBoxColumn.Visible = false;
            // 
            // address1DataGridViewTextBoxColumn
            // 
            this.address1DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.address1DataGridViewTextBoxColumn.DataPropertyName = "Address1";
            this.address1DataGridViewTextBoxColumn.HeaderText = "Address1";
            this.address1DataGridViewTextBoxColumn.Name = "address1DataGridViewTextBoxColumn";
            this.address1DataGridViewTextBoxColumn.ReadOnly = true;
            this.address1DataGridViewTextBoxColumn.Visible = false;
            // 
            // address2DataGridViewTextBoxColumn
            // 
            this.address2DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.address2DataGridViewTextBoxColumn.DataPropertyName = "Address2";
            this.address2DataGridViewTextBoxColumn.HeaderText = "Address2";
            this.address2DataGridViewTextBoxColumn.Name = "address2DataGridViewTextBoxColumn";
            this.address2DataGridViewTextBoxColumn.ReadOnly = true;
            this.address2DataGridViewTextBoxColumn.Visible = false;
            // 
            // address3DataGridViewTextBoxColumn
            // 
            this.address3DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.address3DataGridViewTextBoxColumn.DataPropertyName = "Address3";
            this.address3DataGridViewTextBoxColumn.HeaderText = "Address3";
            this.address3DataGridViewTextBoxColumn.Name = "address3DataGridViewTextBoxColumn";
            this.address3DataGridViewTextBoxColumn.ReadOnly = true;
            this.address3DataGridViewTextBoxColumn.Visible = false;
            // 
            // address4DataGridViewTextBoxColumn
            // 
            this.address4DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.address4DataGridViewTextBoxColumn.DataPropertyName = "Address4";
            this.address4DataGridViewTextBoxColumn.HeaderText = "Address4";
            this.address4DataGridViewTextBoxColumn.Name = "address4DataGridViewTextBoxColumn";
            this.address4DataGridViewTextBoxColumn.ReadOnly = true;
            this.address4DataGridViewTextBoxColumn.Visible = false;
            // 
            // address5DataGridViewTextBoxColumn
            // 
            this.address5DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.address5DataGridViewTextBoxColumn.DataPropertyName = "Address5";
            this.address5DataGridViewTextBoxColumn.HeaderText = "Address5";
            this.address5DataGridViewTextBoxColumn.Name = "address5DataGridViewTextBoxColumn";
            this.address5DataGridViewTextBoxColumn.ReadOnly = true;
            this.address5DataGridViewTextBoxColumn.Visible = false;
            // 
            // checkStatusDataGridViewTextBoxColumn
            // 
            this.checkStatusDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.checkStatusDataGridViewTextBoxColumn.DataPropertyName = "CheckStatus";
            this.checkStatusDataGridViewTextBoxColumn.HeaderText = "CheckStatus";
            this.checkStatusDataGridViewTextBoxColumn.Name = "checkStatusDataGridViewTextBoxColumn";
            this.checkStatusDataGridViewTextBoxColumn.ReadOnly = true;
            this.checkStatusDataGridViewTextBoxColumn.Visible = false;
            // 
            // xmitChangeFlagDataGridViewCheckBoxColumn
            // 
            this.xmitChangeFlagDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.xmitChangeFlagDataGridViewCheckBoxColumn.DataPropertyName = "XmitChangeFlag";
            this.xmitChangeFlagDataGridViewCheckBoxColumn.HeaderText = "XmitChangeFlag";
            this.xmitChangeFlagDataGridViewCheckBoxColumn.Name = "xmitChangeFlagDataGridViewCheckBoxColumn";
            this.xmitChangeFlagDataGridViewCheckBoxColumn.ReadOnly = true;
            this.xmitChangeFlagDataGridViewCheckBoxColumn.Visible = false;
            // 
            // entryNumberDataGridViewTextBoxColumn
            // 
            this.entryNumberDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.entryNumberDataGridViewTextBoxColumn.DataPropertyName = "EntryNumber";
            this.entryNumberDataGridViewTextBoxColumn.HeaderText = "EntryNumber";
            this.entryNumberDataGridViewTextBoxColumn.Name = "entryNumberDataGridViewTextBoxColumn";
            this.entryNumberDataGridViewTextBoxColumn.ReadOnly = true;
            this.entryNumberDataGridViewTextBoxColumn.Visible = false;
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
            // validationMessageDataGridViewTextBoxColumn
            // 
            this.validationMessageDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.validationMessageDataGridViewTextBoxColumn.DataPropertyName = "ValidationMessage";
            this.validationMessageDataGridViewTextBoxColumn.HeaderText = "ValidationMessage";
            this.validationMessageDataGridViewTextBoxColumn.Name = "validationMessageDataGridViewTextBoxColumn";
            this.validationMessageDataGridViewTextBoxColumn.ReadOnly = true;
            this.validationMessageDataGridViewTextBoxColumn.Visible = false;
            // 
            // trackAllChangesDataGridViewCheckBoxColumn
            // 
            this.trackAllChangesDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.trackAllChangesDataGridViewCheckBoxColumn.DataPropertyName = "TrackAllChanges";
            this.trackAllChangesDataGridViewCheckBoxColumn.HeaderText = "TrackAllChanges";
            this.trackAllChangesDataGridViewCheckBoxColumn.Name = "trackAllChangesDataGridViewCheckBoxColumn";
            this.trackAllChangesDataGridViewCheckBoxColumn.ReadOnly = true;
            this.trackAllChangesDataGridViewCheckBoxColumn.Visible = false;
            // 
            // doNotTrackChangesDataGridViewCheckBoxColumn
            // 
            this.doNotTrackChangesDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.doNotTrackChangesDataGridViewCheckBoxColumn.DataPropertyName = "DoNotTrackChanges";
            this.doNotTrackChangesDataGridViewCheckBoxColumn.HeaderText = "DoNotTrackChanges";
            this.doNotTrackChangesDataGridViewCheckBoxColumn.Name = "doNotTrackChangesDataGridViewCheckBoxColumn";
            this.doNotTrackChangesDataGridViewCheckBoxColumn.ReadOnly = true;
            this.doNotTrackChangesDataGridViewCheckBoxColumn.Visible = false;
            // 
            // trnChecksBindingSource
            // 
            this.trnChecksBindingSource.DataMember = "TrnChecks";
            this.trnChecksBindingSource.DataSource = this.bindingSource1;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.TournamentPrintChecksViewModel);
            // 
            // fenrovanPanelTotals
            // 
            this.fenrovanPanelTotals.Controls.Add(this.fenrovanGroupBox1);
            this.fenrovanPanelTotals.Controls.Add(this.label4);
            this.fenrovanPanelTotals.Controls.Add(this.lblLine);
            this.fenrovanPanelTotals.Controls.Add(this.TxtBalanceCnt);
            this.fenrovanPanelTotals.Controls.Add(this.TxtBalanceAmt);
            this.fenrovanPanelTotals.Controls.Add(this.lblBalance);
            this.fenrovanPanelTotals.Controls.Add(this.txtReconciledCnt);
            this.fenrovanPanelTotals.Controls.Add(this.txtReconciledAmt);
            this.fenrovanPanelTotals.Controls.Add(this.lblReconciled);
            this.fenrovanPanelTotals.Controls.Add(this.txtTotalPrintedCnt);
            this.fenrovanPanelTotals.Controls.Add(this.txtTotalPrintedAmt);
            this.fenrovanPanelTotals.Controls.Add(this.lblTotalprinted);
            this.fenrovanPanelTotals.Controls.Add(this.lblNo2);
            this.fenrovanPanelTotals.Controls.Add(this.lblReconcilliation);
            this.fenrovanPanelTotals.Controls.Add(this.txtTotalCnt);
            this.fenrovanPanelTotals.Controls.Add(this.txtTotalAmt);
            this.fenrovanPanelTotals.Controls.Add(this.blTotal);
            this.fenrovanPanelTotals.Controls.Add(this.txtPrintedCnt);
            this.fenrovanPanelTotals.Controls.Add(this.txtPrintedAmt);
            this.fenrovanPanelTotals.Controls.Add(this.label1);
            this.fenrovanPanelTotals.Controls.Add(this.txtUnprintedCnt);
            this.fenrovanPanelTotals.Controls.Add(this.txtUnprintedAmt);
            this.fenrovanPanelTotals.Controls.Add(this.lblUnprinted);
            this.fenrovanPanelTotals.Controls.Add(this.lblNo);
            this.fenrovanPanelTotals.Controls.Add(this.lblChecksPrinted);
            this.fenrovanPanelTotals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fenrovanPanelTotals.Location = new System.Drawing.Point(562, 3);
            this.fenrovanPanelTotals.Name = "fenrovanPanelTotals";
            this.fenrovanPanelTotals.Size = new System.Drawing.Size(258, 504);
            this.fenrovanPanelTotals.TabIndex = 1;
            // 
            // fenrovanGroupBox1
            // 
            this.fenrovanGroupBox1.Controls.Add(this.label3);
            this.fenrovanGroupBox1.Controls.Add(this.lblFrom);
            this.fenrovanGroupBox1.Controls.Add(this.textBox2);
            this.fenrovanGroupBox1.Controls.Add(this.textBox1);
            this.fenrovanGroupBox1.Controls.Add(this.btnUpdateChecks);
            this.fenrovanGroupBox1.Location = new System.Drawing.Point(29, 227);
            this.fenrovanGroupBox1.Name = "fenrovanGroupBox1";
            this.fenrovanGroupBox1.Size = new System.Drawing.Size(214, 78);
            this.fenrovanGroupBox1.TabIndex = 50;
            this.fenrovanGroupBox1.TabStop = false;
            this.fenrovanGroupBox1.Text = "Reconcile checks numbered";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(121, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 41;
            this.label3.Text = "To:";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(22, 29);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(33, 13);
            this.lblFrom.TabIndex = 40;
            this.lblFrom.Text = "From:";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(145, 24);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(48, 20);
            this.textBox2.TabIndex = 1;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(58, 24);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(48, 20);
            this.textBox1.TabIndex = 0;
            // 
            // btnUpdateChecks
            // 
            this.btnUpdateChecks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdateChecks.Location = new System.Drawing.Point(58, 50);
            this.btnUpdateChecks.Name = "btnUpdateChecks";
            this.btnUpdateChecks.Size = new System.Drawing.Size(110, 24);
            this.btnUpdateChecks.TabIndex = 2;
            this.btnUpdateChecks.Text = "Update Checks";
            this.btnUpdateChecks.UseVisualStyleBackColor = true;
            this.btnUpdateChecks.Click += new System.EventHandler(this.buttonUpdateChecks_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.CausesValidation = false;
            this.label4.Location = new System.Drawing.Point(94, 191);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 2);
            this.label4.TabIndex = 25;
            // 
            // lblLine
            // 
            this.lblLine.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLine.CausesValidation = false;
            this.lblLine.Location = new System.Drawing.Point(93, 85);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(150, 2);
            this.lblLine.TabIndex = 24;
            // 
            // TxtBalanceCnt
            // 
            this.TxtBalanceCnt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "BalanceCount", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.TxtBalanceCnt.Location = new System.Drawing.Point(194, 196);
            this.TxtBalanceCnt.Name = "TxtBalanceCnt";
            this.TxtBalanceCnt.ReadOnly = true;
            this.TxtBalanceCnt.Size = new System.Drawing.Size(48, 20);
            this.TxtBalanceCnt.TabIndex = 21;
            this.TxtBalanceCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TxtBalanceAmt
            // 
            this.TxtBalanceAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "BalanceAmount", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.TxtBalanceAmt.Location = new System.Drawing.Point(93, 196);
            this.TxtBalanceAmt.Name = "TxtBalanceAmt";
            this.TxtBalanceAmt.ReadOnly = true;
            this.TxtBalanceAmt.Size = new System.Drawing.Size(84, 20);
            this.TxtBalanceAmt.TabIndex = 20;
            this.TxtBalanceAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.Location = new System.Drawing.Point(41, 203);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(49, 13);
            this.lblBalance.TabIndex = 19;
            this.lblBalance.Text = "Balance:";
            this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReconciledCnt
            // 
            this.txtReconciledCnt.BackColor = System.Drawing.SystemColors.Control;
            this.txtReconciledCnt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ReconciledCount", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtReconciledCnt.Location = new System.Drawing.Point(194, 167);
            this.txtReconciledCnt.Name = "txtReconciledCnt";
            this.txtReconciledCnt.ReadOnly = true;
            this.txtReconciledCnt.Size = new System.Drawing.Size(48, 20);
            this.txtReconciledCnt.TabIndex = 18;
            this.txtReconciledCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtReconciledAmt
            // 
            this.txtReconciledAmt.BackColor = System.Drawing.SystemColors.Control;
            this.txtReconciledAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ReconciledAmount", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.txtReconciledAmt.Location = new System.Drawing.Point(93, 167);
            this.txtReconciledAmt.Name = "txtReconciledAmt";
            this.txtReconciledAmt.ReadOnly = true;
            this.txtReconciledAmt.Size = new System.Drawing.Size(84, 20);
            this.txtReconciledAmt.TabIndex = 17;
            this.txtReconciledAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblReconciled
            // 
            this.lblReconciled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReconciled.AutoSize = true;
            this.lblReconciled.Location = new System.Drawing.Point(21, 174);
            this.lblReconciled.Name = "lblReconciled";
            this.lblReconciled.Size = new System.Drawing.Size(70, 13);
            this.lblReconciled.TabIndex = 16;
            this.lblReconciled.Text = "- Reconciled:";
            this.lblReconciled.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalPrintedCnt
            // 
            this.txtTotalPrintedCnt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalPrintedCnt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PrintedCount", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtTotalPrintedCnt.Location = new System.Drawing.Point(194, 141);
            this.txtTotalPrintedCnt.Name = "txtTotalPrintedCnt";
            this.txtTotalPrintedCnt.ReadOnly = true;
            this.txtTotalPrintedCnt.Size = new System.Drawing.Size(48, 20);
            this.txtTotalPrintedCnt.TabIndex = 15;
            this.txtTotalPrintedCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalPrintedAmt
            // 
            this.txtTotalPrintedAmt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalPrintedAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PrintedAmount", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.txtTotalPrintedAmt.Location = new System.Drawing.Point(93, 141);
            this.txtTotalPrintedAmt.Name = "txtTotalPrintedAmt";
            this.txtTotalPrintedAmt.ReadOnly = true;
            this.txtTotalPrintedAmt.Size = new System.Drawing.Size(84, 20);
            this.txtTotalPrintedAmt.TabIndex = 14;
            this.txtTotalPrintedAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalprinted
            // 
            this.lblTotalprinted.AutoSize = true;
            this.lblTotalprinted.Location = new System.Drawing.Point(19, 148);
            this.lblTotalprinted.Name = "lblTotalprinted";
            this.lblTotalprinted.Size = new System.Drawing.Size(69, 13);
            this.lblTotalprinted.TabIndex = 13;
            this.lblTotalprinted.Text = "Total printed:";
            this.lblTotalprinted.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNo2
            // 
            this.lblNo2.AutoSize = true;
            this.lblNo2.CausesValidation = false;
            this.lblNo2.Location = new System.Drawing.Point(209, 122);
            this.lblNo2.Name = "lblNo2";
            this.lblNo2.Size = new System.Drawing.Size(14, 13);
            this.lblNo2.TabIndex = 12;
            this.lblNo2.Text = "#";
            // 
            // lblReconcilliation
            // 
            this.lblReconcilliation.AutoSize = true;
            this.lblReconcilliation.CausesValidation = false;
            this.lblReconcilliation.Location = new System.Drawing.Point(90, 122);
            this.lblReconcilliation.Name = "lblReconcilliation";
            this.lblReconcilliation.Size = new System.Drawing.Size(76, 13);
            this.lblReconcilliation.TabIndex = 11;
            this.lblReconcilliation.Text = "Reconcilliation";
            // 
            // txtTotalCnt
            // 
            this.txtTotalCnt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PrintedUnprintedCount", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtTotalCnt.Location = new System.Drawing.Point(194, 90);
            this.txtTotalCnt.Name = "txtTotalCnt";
            this.txtTotalCnt.ReadOnly = true;
            this.txtTotalCnt.Size = new System.Drawing.Size(48, 20);
            this.txtTotalCnt.TabIndex = 10;
            this.txtTotalCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalAmt
            // 
            this.txtTotalAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PrintedUnprintedAmount", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.txtTotalAmt.Location = new System.Drawing.Point(93, 90);
            this.txtTotalAmt.Name = "txtTotalAmt";
            this.txtTotalAmt.ReadOnly = true;
            this.txtTotalAmt.Size = new System.Drawing.Size(84, 20);
            this.txtTotalAmt.TabIndex = 9;
            this.txtTotalAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // blTotal
            // 
            this.blTotal.AutoSize = true;
            this.blTotal.Location = new System.Drawing.Point(44, 97);
            this.blTotal.Name = "blTotal";
            this.blTotal.Size = new System.Drawing.Size(34, 13);
            this.blTotal.TabIndex = 8;
            this.blTotal.Text = "Total:";
            this.blTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrintedCnt
            // 
            this.txtPrintedCnt.BackColor = System.Drawing.SystemColors.Control;
            this.txtPrintedCnt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PrintedCount", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtPrintedCnt.Location = new System.Drawing.Point(194, 61);
            this.txtPrintedCnt.Name = "txtPrintedCnt";
            this.txtPrintedCnt.ReadOnly = true;
            this.txtPrintedCnt.Size = new System.Drawing.Size(48, 20);
            this.txtPrintedCnt.TabIndex = 7;
            this.txtPrintedCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPrintedAmt
            // 
            this.txtPrintedAmt.BackColor = System.Drawing.SystemColors.Control;
            this.txtPrintedAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PrintedAmount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "C2"));
            this.txtPrintedAmt.Location = new System.Drawing.Point(93, 61);
            this.txtPrintedAmt.Name = "txtPrintedAmt";
            this.txtPrintedAmt.ReadOnly = true;
            this.txtPrintedAmt.Size = new System.Drawing.Size(84, 20);
            this.txtPrintedAmt.TabIndex = 6;
            this.txtPrintedAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "+ Printed:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUnprintedCnt
            // 
            this.txtUnprintedCnt.BackColor = System.Drawing.SystemColors.Control;
            this.txtUnprintedCnt.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.txtUnprintedCnt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "UnprintedCount", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtUnprintedCnt.Location = new System.Drawing.Point(194, 35);
            this.txtUnprintedCnt.Name = "txtUnprintedCnt";
            this.txtUnprintedCnt.ReadOnly = true;
            this.txtUnprintedCnt.Size = new System.Drawing.Size(48, 20);
            this.txtUnprintedCnt.TabIndex = 4;
            this.txtUnprintedCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnprintedAmt
            // 
            this.txtUnprintedAmt.BackColor = System.Drawing.SystemColors.Control;
            this.txtUnprintedAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "UnprintedAmount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "C2"));
            this.txtUnprintedAmt.Location = new System.Drawing.Point(93, 35);
            this.txtUnprintedAmt.Name = "txtUnprintedAmt";
            this.txtUnprintedAmt.ReadOnly = true;
            this.txtUnprintedAmt.Size = new System.Drawing.Size(84, 20);
            this.txtUnprintedAmt.TabIndex = 3;
            this.txtUnprintedAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblUnprinted
            // 
            this.lblUnprinted.AutoSize = true;
            this.lblUnprinted.Location = new System.Drawing.Point(22, 42);
            this.lblUnprinted.Name = "lblUnprinted";
            this.lblUnprinted.Size = new System.Drawing.Size(56, 13);
            this.lblUnprinted.TabIndex = 2;
            this.lblUnprinted.Text = "Unprinted:";
            this.lblUnprinted.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNo
            // 
            this.lblNo.AutoSize = true;
            this.lblNo.CausesValidation = false;
            this.lblNo.Location = new System.Drawing.Point(209, 19);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(14, 13);
            this.lblNo.TabIndex = 1;
            this.lblNo.Text = "#";
            // 
            // lblChecksPrinted
            // 
            this.lblChecksPrinted.AutoSize = true;
            this.lblChecksPrinted.CausesValidation = false;
            this.lblChecksPrinted.Location = new System.Drawing.Point(90, 19);
            this.lblChecksPrinted.Name = "lblChecksPrinted";
            this.lblChecksPrinted.Size = new System.Drawing.Size(79, 13);
            this.lblChecksPrinted.TabIndex = 0;
            this.lblChecksPrinted.Text = "Checks Printed";
            // 
            // panel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.buttonifExport);
            this.panel1.Controls.Add(this.buttonCreateChecks);
            this.panel1.Controls.Add(this.buttonDeleteChecks);
            this.panel1.Controls.Add(this.buttonQifExport);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 513);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(817, 50);
            this.panel1.TabIndex = 3;
            // 
            // buttonifExport
            // 
            this.buttonifExport.Location = new System.Drawing.Point(337, 13);
            this.buttonifExport.Name = "buttonifExport";
            this.buttonifExport.Size = new System.Drawing.Size(104, 23);
            this.buttonifExport.TabIndex = 7;
            this.buttonifExport.Text = "IIF Export...";
            this.buttonifExport.UseVisualStyleBackColor = true;
            this.buttonifExport.Click += new System.EventHandler(this.buttonIifExport_Click);
            // 
            // buttonCreateChecks
            // 
            this.buttonCreateChecks.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.tournamentPrintChecksViewModelBindingSource, "CreateChecksEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.buttonCreateChecks.Location = new System.Drawing.Point(14, 13);
            this.buttonCreateChecks.Name = "buttonCreateChecks";
            this.buttonCreateChecks.Size = new System.Drawing.Size(104, 23);
            this.buttonCreateChecks.TabIndex = 4;
            this.buttonCreateChecks.Text = "Create checks...";
            this.buttonCreateChecks.UseVisualStyleBackColor = true;
            this.buttonCreateChecks.Click += new System.EventHandler(this.buttonCreateChecks_Click);
            // 
            // tournamentPrintChecksViewModelBindingSource
            // 
            this.tournamentPrintChecksViewModelBindingSource.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.TournamentPrintChecksViewModel);
            // 
            // buttonDeleteChecks
            // 
            this.buttonDeleteChecks.Location = new System.Drawing.Point(115, 13);
            this.buttonDeleteChecks.Name = "buttonDeleteChecks";
            this.buttonDeleteChecks.Size = new System.Drawing.Size(104, 23);
            this.buttonDeleteChecks.TabIndex = 5;
            this.buttonDeleteChecks.Text = "Delete checks...";
            this.buttonDeleteChecks.UseVisualStyleBackColor = true;
            this.buttonDeleteChecks.Click += new System.EventHandler(this.buttonDeleteChecks_Click);
            // 
            // buttonQifExport
            // 
            this.buttonQifExport.Location = new System.Drawing.Point(227, 13);
            this.buttonQifExport.Name = "buttonQifExport";
            this.buttonQifExport.Size = new System.Drawing.Size(104, 23);
            this.buttonQifExport.TabIndex = 6;
            this.buttonQifExport.Text = "QIF Export...";
            this.buttonQifExport.UseVisualStyleBackColor = true;
            this.buttonQifExport.Click += new System.EventHandler(this.buttonQifExport_Click);
            // 
            // TournamentPrintChecksControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "TournamentPrintChecksControl";
            this.Size = new System.Drawing.Size(823, 566);
            this.Load += new System.EventHandler(this.TournamentPrintChecksControl_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fenrovanGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trnChecksBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.fenrovanPanelTotals.ResumeLayout(false);
            this.fenrovanPanelTotals.PerformLayout();
            this.fenrovanGroupBox1.ResumeLayout(false);
            this.fenrovanGroupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tournamentPrintChecksViewModelBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid fenrovanGrid1;
        private System.Windows.Forms.Button buttonQifExport;
        private System.Windows.Forms.Button buttonDeleteChecks;
        private System.Windows.Forms.Button buttonCreateChecks;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANPanel fenrovanPanelTotals;
        private System.Windows.Forms.Label lblUnprinted;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.Label lblChecksPrinted;
        private System.Windows.Forms.Label lblNo2;
        private System.Windows.Forms.Label lblReconcilliation;
        private System.Windows.Forms.TextBox txtTotalCnt;
        private System.Windows.Forms.TextBox txtTotalAmt;
        private System.Windows.Forms.Label blTotal;
        private System.Windows.Forms.TextBox txtPrintedCnt;
        private System.Windows.Forms.TextBox txtPrintedAmt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtUnprintedCnt;
        private System.Windows.Forms.TextBox txtUnprintedAmt;
        private System.Windows.Forms.TextBox TxtBalanceCnt;
        private System.Windows.Forms.TextBox TxtBalanceAmt;
        private System.Windows.Forms.Label lblBalance;
        private System.Windows.Forms.TextBox txtReconciledCnt;
        private System.Windows.Forms.TextBox txtReconciledAmt;
        private System.Windows.Forms.Label lblReconciled;
        private System.Windows.Forms.TextBox txtTotalPrintedCnt;
        private System.Windows.Forms.TextBox txtTotalPrintedAmt;
        private System.Windows.Forms.Label lblTotalprinted;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource trnChecksBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Payee;
        private System.Windows.Forms.DataGridViewTextBoxColumn Entry;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oBSessionIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkPayeeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkMemoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn address1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn address2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn address3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn address4DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn address5DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkStatusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xmitChangeFlagDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn entryNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isSelectedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn changedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn inDatabaseDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn validationMessageDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn trackAllChangesDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn doNotTrackChangesDataGridViewCheckBoxColumn;
        private System.Windows.Forms.BindingSource tournamentPrintChecksViewModelBindingSource;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblLine;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox fenrovanGroupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button btnUpdateChecks;
        private System.Windows.Forms.Button buttonifExport;
    }
}
