namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    partial class TournamentSignUpDoublesControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.fenrovanGridDoubles = new FENROVANGrid();
            this.bowlerNames = new System.Windows.Forms.BindingSource(this.components);
            this.teamParticipantRowsBindingSource = new FENROVAN.WinLABS.WinForms.UserControls.PropertyDataMember.BindingSourceEx(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.labelTotalFees = new System.Windows.Forms.Label();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TeamId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SquadId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TeamParticipantId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BowlerId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DisplaySquad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SquadSearch = new System.Windows.Forms.DataGridViewImageColumn();
            this.linageFeeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PaidHandicappedFee = new FENROVAN.WinLABS.WinForms.Forms.DataGridViewCheckBoxPlusTextColumn();
            this.HandicapFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HandicapDivision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HandicapDivisionSearch = new System.Windows.Forms.DataGridViewImageColumn();
            this.PaidScratchFee = new FENROVAN.WinLABS.WinForms.Forms.DataGridViewCheckBoxPlusTextColumn();
            this.ScratchFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScratchDivision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScratchDivisionSearch = new System.Windows.Forms.DataGridViewImageColumn();
            this.changedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.inDatabaseDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isSelectedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.validationMessageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ViewModelBindingSource)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fenrovanGridDoubles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bowlerNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamParticipantRowsBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ViewModelBindingSource
            // 
            this.ViewModelBindingSource.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp.SignUpDoublesViewModel);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.fenrovanGridDoubles, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(880, 472);
            this.tableLayoutPanel1.TabIndex = 21;
            // 
            // fenrovanGridDoubles
            // 
            this.fenrovanGridDoubles.AllowUserToAddRows = false;
            this.fenrovanGridDoubles.AllowUserToDeleteRows = false;
            this.fenrovanGridDoubles.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.fenrovanGridDoubles.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.fenrovanGridDoubles.AutoGenerateColumns = false;
            this.fenrovanGridDoubles.BackgroundColor = System.Drawing.Color.White;
            this.fenrovanGridDoubles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fenrovanGridDoubles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.number,
            this.TeamId,
            this.SquadId,
            this.TeamParticipantId,
            this.BowlerId,
            this.DisplaySquad,
            this.SquadSearch,
            this.linageFeeDataGridViewTextBoxColumn,
            this.PaidHandicappedFee,
            this.HandicapFee,
            this.HandicapDivision,
            this.HandicapDivisionSearch,
            this.PaidScratchFee,
            this.ScratchFee,
            this.ScratchDivision,
            this.ScratchDivisionSearch,
            this.changedDataGridViewCheckBoxColumn,
            this.inDatabaseDataGridViewCheckBoxColumn,
            this.isSelectedDataGridViewCheckBoxColumn,
            this.validationMessageDataGridViewTextBoxColumn});
            this.fenrovanGridDoubles.DataBindings.Add(new System.Windows.Forms.Binding("SelectedRowItem", this.ViewModelBindingSource, "SelectedTeamParticipant", true));
            this.fenrovanGridDoubles.DataSource = this.teamParticipantRowsBindingSource;
            this.fenrovanGridDoubles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fenrovanGridDoubles.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.fenrovanGridDoubles.EnterKeyPressed = null;
            this.fenrovanGridDoubles.GridSupportsIdSearch = false;
            this.fenrovanGridDoubles.HandleSelection = false;
            this.fenrovanGridDoubles.Location = new System.Drawing.Point(3, 3);
            this.fenrovanGridDoubles.MultiSelect = false;
            this.fenrovanGridDoubles.Name = "fenrovanGridDoubles";
            this.fenrovanGridDoubles.ReadOnly = true;
            this.fenrovanGridDoubles.RowHeadersVisible = false;
            this.fenrovanGridDoubles.SelectFirstRowOnLoad = false;
            this.fenrovanGridDoubles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.fenrovanGridDoubles.SetFillToAllColumns = false;
            this.fenrovanGridDoubles.ShowCellErrors = false;
            this.fenrovanGridDoubles.ShowCellToolTips = false;
            this.fenrovanGridDoubles.ShowEditingIcon = false;
            this.fenrovanGridDoubles.ShowRowErrors = false;
            this.fenrovanGridDoubles.Size = new System.Drawing.Size(874, 347);
            this.fenrovanGridDoubles.TabIndex = 0;
            this.fenrovanGridDoubles.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.fenrovanGridDoubles_CellContentClick);
            this.fenrovanGridDoubles.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.fenrovanGridDoubles_CellContentDoubleClick);
            this.fenrovanGridDoubles.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.fenrovanGridDoubles_CellEndEdit);
            this.fenrovanGridDoubles.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.fenrovanGridDoubles_CellFormatting);
            this.fenrovanGridDoubles.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.fenrovanGridDoubles_CellPainting);
            this.fenrovanGridDoubles.CellStateChanged += new System.Windows.Forms.DataGridViewCellStateChangedEventHandler(this.fenrovanGridDoubles_CellStateChanged);
            this.fenrovanGridDoubles.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.fenrovanGridDoubles_CellValueChanged);
            this.fenrovanGridDoubles.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.fenrovanGridDoubles_DataBindingComplete);
            this.fenrovanGridDoubles.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.fenrovanGridDoubles_DataError);
            this.fenrovanGridDoubles.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.fenrovanGridDoubles_RowPrePaint);
            // 
            // bowlerNames
            // 
            this.bowlerNames.DataMember = "BowlerNames";
            this.bowlerNames.DataSource = this.ViewModelBindingSource;
            // 
            // teamParticipantRowsBindingSource
            // 
            this.teamParticipantRowsBindingSource.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp.SignUpTeamParticipantRow);
            this.teamParticipantRowsBindingSource.PropertyDataMember = "TeamParticipantRows";
            this.teamParticipantRowsBindingSource.PropertyDataSource = this.ViewModelBindingSource;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonNew);
            this.panel1.Controls.Add(this.buttonDelete);
            this.panel1.Controls.Add(this.buttonHelp);
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 419);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(874, 50);
            this.panel1.TabIndex = 1;
            // 
            // buttonNew
            // 
            this.buttonNew.Location = new System.Drawing.Point(38, 14);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(75, 23);
            this.buttonNew.TabIndex = 2;
            this.buttonNew.Text = "New";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(134, 14);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 4;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHelp.Location = new System.Drawing.Point(704, 14);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 7;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(785, 14);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Close";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.labelTotalFees);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 356);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(874, 48);
            this.panel2.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "Totals", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "C2"));
            this.label1.Location = new System.Drawing.Point(796, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "label1";
            // 
            // labelTotalFees
            // 
            this.labelTotalFees.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTotalFees.AutoSize = true;
            this.labelTotalFees.Location = new System.Drawing.Point(666, 16);
            this.labelTotalFees.Name = "labelTotalFees";
            this.labelTotalFees.Size = new System.Drawing.Size(124, 13);
            this.labelTotalFees.TabIndex = 8;
            this.labelTotalFees.Text = "Total fees for this event: ";
            // 
            // Id
            // 
            this.Id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Id.DataPropertyName = "Id";
            this.Id.FillWeight = 50F;
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // number
            // 
            this.number.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.number.DataPropertyName = "Number";
            this.number.FillWeight = 0.9977285F;
            this.number.HeaderText = "#";
            this.number.MinimumWidth = 30;
            this.number.Name = "number";
            this.number.ReadOnly = true;
            // 
            // TeamId
            // 
            this.TeamId.DataPropertyName = "TeamId";
            this.TeamId.HeaderText = "TeamId";
            this.TeamId.Name = "TeamId";
            this.TeamId.ReadOnly = true;
            this.TeamId.Visible = false;
            // 
            // SquadId
            // 
            this.SquadId.DataPropertyName = "SquadId";
            this.SquadId.HeaderText = "SquadId";
            this.SquadId.Name = "SquadId";
            this.SquadId.ReadOnly = true;
            this.SquadId.Visible = false;
            // 
            // TeamParticipantId
            // 
            this.TeamParticipantId.DataPropertyName = "TeamParticipantId";
            this.TeamParticipantId.HeaderText = "TeamParticipantId";
            this.TeamParticipantId.Name = "TeamParticipantId";
            this.TeamParticipantId.ReadOnly = true;
            this.TeamParticipantId.Visible = false;
            // 
            // BowlerId
            // 
            this.BowlerId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.BowlerId.DataPropertyName = "RosterParticipantId";
            this.BowlerId.DataSource = this.bowlerNames;
            this.BowlerId.DisplayMember = "BowlerName";
            this.BowlerId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.BowlerId.FillWeight = 4.873003F;
            this.BowlerId.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BowlerId.HeaderText = "Bowler Name";
            this.BowlerId.Name = "BowlerId";
            this.BowlerId.ReadOnly = true;
            this.BowlerId.ValueMember = "Id";
            // 
            // DisplaySquad
            // 
            this.DisplaySquad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DisplaySquad.DataPropertyName = "DisplaySquad";
            this.DisplaySquad.FillWeight = 5.603186F;
            this.DisplaySquad.HeaderText = "Squad";
            this.DisplaySquad.Name = "DisplaySquad";
            this.DisplaySquad.ReadOnly = true;
            this.DisplaySquad.Width = 50;
            // 
            // SquadSearch
            // 
            this.SquadSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SquadSearch.FillWeight = 52.09503F;
            this.SquadSearch.HeaderText = "";
            this.SquadSearch.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Find;
            this.SquadSearch.Name = "SquadSearch";
            this.SquadSearch.ReadOnly = true;
            this.SquadSearch.Width = 25;
            // 
            // linageFeeDataGridViewTextBoxColumn
            // 
            this.linageFeeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.linageFeeDataGridViewTextBoxColumn.DataPropertyName = "LinageFee";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.NullValue = null;
            this.linageFeeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.linageFeeDataGridViewTextBoxColumn.FillWeight = 70.53413F;
            this.linageFeeDataGridViewTextBoxColumn.HeaderText = "Linage Fee";
            this.linageFeeDataGridViewTextBoxColumn.Name = "linageFeeDataGridViewTextBoxColumn";
            this.linageFeeDataGridViewTextBoxColumn.ReadOnly = true;
            this.linageFeeDataGridViewTextBoxColumn.Width = 90;
            // 
            // PaidHandicappedFee
            // 
            this.PaidHandicappedFee.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PaidHandicappedFee.DataPropertyName = "PaidHandicappedFee";
            this.PaidHandicappedFee.FillWeight = 4.988641F;
            this.PaidHandicappedFee.HeaderText = "Handicapped Fee";
            this.PaidHandicappedFee.Name = "PaidHandicappedFee";
            this.PaidHandicappedFee.ReadOnly = true;
            this.PaidHandicappedFee.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // HandicapFee
            // 
            this.HandicapFee.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.HandicapFee.DataPropertyName = "HandicapFee";
            this.HandicapFee.HeaderText = "HandicapFee";
            this.HandicapFee.Name = "HandicapFee";
            this.HandicapFee.ReadOnly = true;
            this.HandicapFee.Visible = false;
            // 
            // HandicapDivision
            // 
            this.HandicapDivision.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.HandicapDivision.DataPropertyName = "HandicapDivision";
            this.HandicapDivision.FillWeight = 4.873003F;
            this.HandicapDivision.HeaderText = "Handicap Division";
            this.HandicapDivision.Name = "HandicapDivision";
            this.HandicapDivision.ReadOnly = true;
            this.HandicapDivision.Width = 120;
            // 
            // HandicapDivisionSearch
            // 
            this.HandicapDivisionSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.HandicapDivisionSearch.FillWeight = 3.885918F;
            this.HandicapDivisionSearch.HeaderText = "";
            this.HandicapDivisionSearch.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Find;
            this.HandicapDivisionSearch.Name = "HandicapDivisionSearch";
            this.HandicapDivisionSearch.ReadOnly = true;
            this.HandicapDivisionSearch.Width = 25;
            // 
            // PaidScratchFee
            // 
            this.PaidScratchFee.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PaidScratchFee.DataPropertyName = "PaidScratchFee";
            this.PaidScratchFee.HeaderText = "Scratch Fee";
            this.PaidScratchFee.Name = "PaidScratchFee";
            this.PaidScratchFee.ReadOnly = true;
            this.PaidScratchFee.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PaidScratchFee.Width = 80;
            // 
            // ScratchFee
            // 
            this.ScratchFee.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ScratchFee.DataPropertyName = "ScratchFee";
            this.ScratchFee.HeaderText = "ScratchFee";
            this.ScratchFee.Name = "ScratchFee";
            this.ScratchFee.ReadOnly = true;
            this.ScratchFee.Visible = false;
            // 
            // ScratchDivision
            // 
            this.ScratchDivision.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ScratchDivision.DataPropertyName = "ScratchDivision";
            this.ScratchDivision.FillWeight = 281.7337F;
            this.ScratchDivision.HeaderText = "Scratch Division";
            this.ScratchDivision.Name = "ScratchDivision";
            this.ScratchDivision.ReadOnly = true;
            this.ScratchDivision.Width = 110;
            // 
            // ScratchDivisionSearch
            // 
            this.ScratchDivisionSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ScratchDivisionSearch.FillWeight = 52.86196F;
            this.ScratchDivisionSearch.HeaderText = "";
            this.ScratchDivisionSearch.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Find;
            this.ScratchDivisionSearch.Name = "ScratchDivisionSearch";
            this.ScratchDivisionSearch.ReadOnly = true;
            this.ScratchDivisionSearch.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ScratchDivisionSearch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ScratchDivisionSearch.Width = 25;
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
            // validationMessageDataGridViewTextBoxColumn
            // 
            this.validationMessageDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.validationMessageDataGridViewTextBoxColumn.DataPropertyName = "ValidationMessage";
            this.validationMessageDataGridViewTextBoxColumn.HeaderText = "ValidationMessage";
            this.validationMessageDataGridViewTextBoxColumn.Name = "validationMessageDataGridViewTextBoxColumn";
            this.validationMessageDataGridViewTextBoxColumn.ReadOnly = true;
            this.validationMessageDataGridViewTextBoxColumn.Visible = false;
            // 
            // TournamentSignUpDoublesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "TournamentSignUpDoublesControl";
            this.Size = new System.Drawing.Size(880, 472);
            this.Load += new System.EventHandler(this.TournamentSignUpDoublesControl_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TournamentSignUpDoublesControl_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.ViewModelBindingSource)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fenrovanGridDoubles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bowlerNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamParticipantRowsBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource ViewModelBindingSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private FENROVANGrid fenrovanGridDoubles;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelTotalFees;
        private FENROVAN.WinLABS.WinForms.UserControls.PropertyDataMember.BindingSourceEx teamParticipantRowsBindingSource;
        private System.Windows.Forms.BindingSource bowlerNames;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn number;
        private System.Windows.Forms.DataGridViewTextBoxColumn TeamId;
        private System.Windows.Forms.DataGridViewTextBoxColumn SquadId;
        private System.Windows.Forms.DataGridViewTextBoxColumn TeamParticipantId;
        private System.Windows.Forms.DataGridViewComboBoxColumn BowlerId;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplaySquad;
        private System.Windows.Forms.DataGridViewImageColumn SquadSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn linageFeeDataGridViewTextBoxColumn;
        private FENROVAN.WinLABS.WinForms.Forms.DataGridViewCheckBoxPlusTextColumn PaidHandicappedFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn HandicapFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn HandicapDivision;
        private System.Windows.Forms.DataGridViewImageColumn HandicapDivisionSearch;
        private FENROVAN.WinLABS.WinForms.Forms.DataGridViewCheckBoxPlusTextColumn PaidScratchFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScratchFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScratchDivision;
        private System.Windows.Forms.DataGridViewImageColumn ScratchDivisionSearch;
        private System.Windows.Forms.DataGridViewCheckBoxColumn changedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn inDatabaseDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isSelectedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn validationMessageDataGridViewTextBoxColumn;
    }
}
