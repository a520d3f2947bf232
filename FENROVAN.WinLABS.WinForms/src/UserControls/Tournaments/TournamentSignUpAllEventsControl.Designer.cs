namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    partial class TournamentSignUpAllEventsControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TournamentSignUpAllEventsControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.fenrovanGridAllEvents = new FENROVANGrid();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TeamId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SquadId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TeamParticipantId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BowlerId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.DisplaySquad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SquadSearch = new System.Windows.Forms.DataGridViewImageColumn();
            this.linageFeeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HandicapFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HandicapDivision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PaidHandicappedFee = new FENROVAN.WinLABS.WinForms.Forms.DataGridViewCheckBoxPlusTextColumn();
            this.HandicapDivisionSearch = new System.Windows.Forms.DataGridViewImageColumn();
            this.ScratchFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PaidScratchFee = new FENROVAN.WinLABS.WinForms.Forms.DataGridViewCheckBoxPlusTextColumn();
            this.ScratchDivision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScratchDivisionSearch = new System.Windows.Forms.DataGridViewImageColumn();
            this.changedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.inDatabaseDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isSelectedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.validationMessageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.teamParticipantRowsBindingSource = new FENROVAN.WinLABS.WinForms.UserControls.PropertyDataMember.BindingSourceEx(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.labelTotalFees = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fenrovanGridAllEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamParticipantRowsBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp.SignUpDoublesViewModel);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.fenrovanGridAllEvents, 0, 0);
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
            // fenrovanGridAllEvents
            // 
            this.fenrovanGridAllEvents.AllowUserToAddRows = false;
            this.fenrovanGridAllEvents.AllowUserToDeleteRows = false;
            this.fenrovanGridAllEvents.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.fenrovanGridAllEvents.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.fenrovanGridAllEvents.AutoGenerateColumns = false;
            this.fenrovanGridAllEvents.BackgroundColor = System.Drawing.Color.White;
            this.fenrovanGridAllEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fenrovanGridAllEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.number,
            this.TeamId,
            this.SquadId,
            this.TeamParticipantId,
            this.BowlerId,
            this.DisplaySquad,
            this.SquadSearch,
            this.linageFeeDataGridViewTextBoxColumn,
            this.HandicapFee,
            this.HandicapDivision,
            this.PaidHandicappedFee,
            this.HandicapDivisionSearch,
            this.ScratchFee,
            this.PaidScratchFee,
            this.ScratchDivision,
            this.ScratchDivisionSearch,
            this.changedDataGridViewCheckBoxColumn,
            this.inDatabaseDataGridViewCheckBoxColumn,
            this.isSelectedDataGridViewCheckBoxColumn,
            this.validationMessageDataGridViewTextBoxColumn});
            this.fenrovanGridAllEvents.DataBindings.Add(new System.Windows.Forms.Binding("SelectedRowItem", this.bindingSource1, "SelectedTeamParticipant", true));
            this.fenrovanGridAllEvents.DataSource = this.teamParticipantRowsBindingSource;
            this.fenrovanGridAllEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fenrovanGridAllEvents.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.fenrovanGridAllEvents.EnterKeyPressed = null;
            this.fenrovanGridAllEvents.Location = new System.Drawing.Point(3, 3);
            this.fenrovanGridAllEvents.MultiSelect = false;
            this.fenrovanGridAllEvents.Name = "fenrovanGridAllEvents";
            this.fenrovanGridAllEvents.ReadOnly = true;
            this.fenrovanGridAllEvents.RowHeadersVisible = false;
            this.fenrovanGridAllEvents.SelectFirstRowOnLoad = false;
            this.fenrovanGridAllEvents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.fenrovanGridAllEvents.ShowCellErrors = false;
            this.fenrovanGridAllEvents.ShowCellToolTips = false;
            this.fenrovanGridAllEvents.ShowEditingIcon = false;
            this.fenrovanGridAllEvents.ShowRowErrors = false;
            this.fenrovanGridAllEvents.Size = new System.Drawing.Size(874, 347);
            this.fenrovanGridAllEvents.TabIndex = 0;
            this.fenrovanGridAllEvents.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.fenrovanGridAllEvents_CellContentClick);
            this.fenrovanGridAllEvents.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.fenrovanGridAllEvents_CellContentDoubleClick);
            this.fenrovanGridAllEvents.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.fenrovanGridAllEvents_CellEndEdit);
            this.fenrovanGridAllEvents.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.fenrovanGridAllEvents_CellFormatting);
            this.fenrovanGridAllEvents.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.fenrovanGridAllEvents_CellPainting);
            this.fenrovanGridAllEvents.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.fenrovanGridAllEvents_CellValueChanged);
            this.fenrovanGridAllEvents.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.fenrovanGridAllEvents_DataBindingComplete);
            this.fenrovanGridAllEvents.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.fenrovanGridAllEvents_DataError);
            this.fenrovanGridAllEvents.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.fenrovanGridSingles_RowPrePaint);
            // 
            // Id
            // 
            this.Id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // number
            // 
            this.number.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.number.DataPropertyName = "Number";
            this.number.FillWeight = 40.0018F;
            this.number.HeaderText = "#";
            this.number.Name = "number";
            this.number.ReadOnly = true;
            this.number.Visible = false;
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
            this.BowlerId.DataSource = this.bindingSource2;
            this.BowlerId.DisplayMember = "BowlerName";
            this.BowlerId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.BowlerId.FillWeight = 70.7731F;
            this.BowlerId.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BowlerId.HeaderText = "Bowler Name";
            this.BowlerId.MinimumWidth = 20;
            this.BowlerId.Name = "BowlerId";
            this.BowlerId.ReadOnly = true;
            this.BowlerId.ValueMember = "Id";
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataMember = "BowlerNames";
            this.bindingSource2.DataSource = this.bindingSource1;
            // 
            // DisplaySquad
            // 
            this.DisplaySquad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DisplaySquad.DataPropertyName = "DisplaySquad";
            this.DisplaySquad.FillWeight = 43.85831F;
            this.DisplaySquad.HeaderText = "Squad";
            this.DisplaySquad.Name = "DisplaySquad";
            this.DisplaySquad.ReadOnly = true;
            this.DisplaySquad.Visible = false;
            // 
            // SquadSearch
            // 
            this.SquadSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SquadSearch.FillWeight = 13.15749F;
            this.SquadSearch.HeaderText = "";
            this.SquadSearch.Image = ((System.Drawing.Image)(resources.GetObject("SquadSearch.Image")));
            this.SquadSearch.Name = "SquadSearch";
            this.SquadSearch.ReadOnly = true;
            this.SquadSearch.Visible = false;
            // 
            // linageFeeDataGridViewTextBoxColumn
            // 
            this.linageFeeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.linageFeeDataGridViewTextBoxColumn.DataPropertyName = "LinageFee";
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.NullValue = null;
            this.linageFeeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.linageFeeDataGridViewTextBoxColumn.FillWeight = 43.85831F;
            this.linageFeeDataGridViewTextBoxColumn.HeaderText = "LinageFee";
            this.linageFeeDataGridViewTextBoxColumn.Name = "linageFeeDataGridViewTextBoxColumn";
            this.linageFeeDataGridViewTextBoxColumn.ReadOnly = true;
            this.linageFeeDataGridViewTextBoxColumn.Visible = false;
            // 
            // HandicapFee
            // 
            this.HandicapFee.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.HandicapFee.DataPropertyName = "HandicapFee";
            this.HandicapFee.HeaderText = "Handicap Fee";
            this.HandicapFee.Name = "HandicapFee";
            this.HandicapFee.ReadOnly = true;
            this.HandicapFee.Visible = false;
            // 
            // HandicapDivision
            // 
            this.HandicapDivision.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.HandicapDivision.DataPropertyName = "HandicapDivision";
            this.HandicapDivision.FillWeight = 37.42817F;
            this.HandicapDivision.HeaderText = "Handicap Division";
            this.HandicapDivision.Name = "HandicapDivision";
            this.HandicapDivision.ReadOnly = true;
            // 
            // PaidHandicappedFee
            // 
            this.PaidHandicappedFee.DataPropertyName = "PaidHandicappedFee";
            this.PaidHandicappedFee.HeaderText = "Handicapped Fee";
            this.PaidHandicappedFee.Name = "PaidHandicappedFee";
            this.PaidHandicappedFee.ReadOnly = true;
            this.PaidHandicappedFee.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PaidHandicappedFee.Visible = false;
            // 
            // HandicapDivisionSearch
            // 
            this.HandicapDivisionSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.HandicapDivisionSearch.FillWeight = 15.42808F;
            this.HandicapDivisionSearch.HeaderText = "";
            this.HandicapDivisionSearch.Image = ((System.Drawing.Image)(resources.GetObject("HandicapDivisionSearch.Image")));
            this.HandicapDivisionSearch.MinimumWidth = 10;
            this.HandicapDivisionSearch.Name = "HandicapDivisionSearch";
            this.HandicapDivisionSearch.ReadOnly = true;
            // 
            // ScratchFee
            // 
            this.ScratchFee.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ScratchFee.DataPropertyName = "ScratchFee";
            this.ScratchFee.HeaderText = "ScratchFee";
            this.ScratchFee.Name = "ScratchFee";
            this.ScratchFee.ReadOnly = true;
            this.ScratchFee.Visible = false;
            // 
            // PaidScratchFee
            // 
            this.PaidScratchFee.DataPropertyName = "PaidScratchFee";
            this.PaidScratchFee.HeaderText = "Scratch Fee";
            this.PaidScratchFee.Name = "PaidScratchFee";
            this.PaidScratchFee.ReadOnly = true;
            this.PaidScratchFee.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PaidScratchFee.Visible = false;
            // 
            // ScratchDivision
            // 
            this.ScratchDivision.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ScratchDivision.DataPropertyName = "ScratchDivision";
            this.ScratchDivision.FillWeight = 38.08558F;
            this.ScratchDivision.HeaderText = "Scratch Division";
            this.ScratchDivision.Name = "ScratchDivision";
            this.ScratchDivision.ReadOnly = true;
            // 
            // ScratchDivisionSearch
            // 
            this.ScratchDivisionSearch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ScratchDivisionSearch.FillWeight = 14.77477F;
            this.ScratchDivisionSearch.HeaderText = "";
            this.ScratchDivisionSearch.Image = ((System.Drawing.Image)(resources.GetObject("ScratchDivisionSearch.Image")));
            this.ScratchDivisionSearch.MinimumWidth = 10;
            this.ScratchDivisionSearch.Name = "ScratchDivisionSearch";
            this.ScratchDivisionSearch.ReadOnly = true;
            this.ScratchDivisionSearch.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ScratchDivisionSearch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            // teamParticipantRowsBindingSource
            // 
            this.teamParticipantRowsBindingSource.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp.SignUpTeamParticipantRow);
            this.teamParticipantRowsBindingSource.PropertyDataMember = "TeamParticipantRows";
            this.teamParticipantRowsBindingSource.PropertyDataSource = this.bindingSource1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonHelp);
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 419);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(874, 50);
            this.panel1.TabIndex = 1;
            // 
            // buttonHelp
            // 
            this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHelp.Location = new System.Drawing.Point(591, 14);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 4;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(691, 14);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click_1);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(785, 14);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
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
            this.label1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Totals", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "C2"));
            this.label1.Location = new System.Drawing.Point(818, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "label1";
            // 
            // labelTotalFees
            // 
            this.labelTotalFees.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTotalFees.AutoSize = true;
            this.labelTotalFees.Location = new System.Drawing.Point(688, 16);
            this.labelTotalFees.Name = "labelTotalFees";
            this.labelTotalFees.Size = new System.Drawing.Size(124, 13);
            this.labelTotalFees.TabIndex = 8;
            this.labelTotalFees.Text = "Total fees for this event: ";
            // 
            // TournamentSignUpAllEventsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "TournamentSignUpAllEventsControl";
            this.Size = new System.Drawing.Size(880, 472);
            this.Load += new System.EventHandler(this.TournamentSignUpAllEventsControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fenrovanGridAllEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamParticipantRowsBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private FENROVANGrid fenrovanGridAllEvents;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelTotalFees;
        private FENROVAN.WinLABS.WinForms.UserControls.PropertyDataMember.BindingSourceEx teamParticipantRowsBindingSource;
        private System.Windows.Forms.BindingSource bindingSource2;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn HandicapFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn HandicapDivision;
        private FENROVAN.WinLABS.WinForms.Forms.DataGridViewCheckBoxPlusTextColumn PaidHandicappedFee;
        private System.Windows.Forms.DataGridViewImageColumn HandicapDivisionSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScratchFee;
        private FENROVAN.WinLABS.WinForms.Forms.DataGridViewCheckBoxPlusTextColumn PaidScratchFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScratchDivision;
        private System.Windows.Forms.DataGridViewImageColumn ScratchDivisionSearch;
        private System.Windows.Forms.DataGridViewCheckBoxColumn changedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn inDatabaseDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isSelectedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn validationMessageDataGridViewTextBoxColumn;
    }
}
