using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments.Setup.Events
{
    partial class TournamentEventControl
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.fenrovanGridEvent = new FENROVANGrid();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oBSessionIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gameFormatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.playersPerTeamDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gamesPerSeriesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.teamsPerPairLanesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.squadsSharedWithEventIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xmitChangeFlagDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.handicapMethodDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.multipleScorePriorityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scratchAverageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.minPlayersDifferentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usesVirtualTeamsDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.multipleEventsGroupingDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crossOverDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.linageFeeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.multipleEntryDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isSelectedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.changedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.inDatabaseDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.validationMessageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trackAllChangesDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.doNotTrackChangesDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.listOFEventsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonRebuildAllEntries = new System.Windows.Forms.Button();
            this.eventDetailControl1 = new EventDetailControl();
            this.buttonCopy = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.fenrovanGridEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listOFEventsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // fenrovanGridEvent
            // 
            this.fenrovanGridEvent.AllowUserToAddRows = false;
            this.fenrovanGridEvent.AllowUserToDeleteRows = false;
            this.fenrovanGridEvent.AllowUserToResizeRows = false;
            alternatingRowStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.fenrovanGridEvent.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.fenrovanGridEvent.AutoGenerateColumns = false;
            this.fenrovanGridEvent.BackgroundColor = System.Drawing.Color.White;
            this.fenrovanGridEvent.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.fenrovanGridEvent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fenrovanGridEvent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.idDataGridViewTextBoxColumn,
            this.oBSessionIdDataGridViewTextBoxColumn,
            this.typeDataGridViewTextBoxColumn,
            this.gameFormatDataGridViewTextBoxColumn,
            this.playersPerTeamDataGridViewTextBoxColumn,
            this.gamesPerSeriesDataGridViewTextBoxColumn,
            this.teamsPerPairLanesDataGridViewTextBoxColumn,
            this.squadsSharedWithEventIdDataGridViewTextBoxColumn,
            this.xmitChangeFlagDataGridViewCheckBoxColumn,
            this.handicapMethodDataGridViewTextBoxColumn,
            this.multipleScorePriorityDataGridViewTextBoxColumn,
            this.scratchAverageDataGridViewTextBoxColumn,
            this.minPlayersDifferentDataGridViewTextBoxColumn,
            this.usesVirtualTeamsDataGridViewCheckBoxColumn,
            this.multipleEventsGroupingDataGridViewTextBoxColumn,
            this.crossOverDataGridViewCheckBoxColumn,
            this.linageFeeDataGridViewTextBoxColumn,
            this.multipleEntryDataGridViewCheckBoxColumn,
            this.isSelectedDataGridViewCheckBoxColumn,
            this.changedDataGridViewCheckBoxColumn,
            this.inDatabaseDataGridViewCheckBoxColumn,
            this.validationMessageDataGridViewTextBoxColumn,
            this.trackAllChangesDataGridViewCheckBoxColumn,
            this.doNotTrackChangesDataGridViewCheckBoxColumn});
            this.fenrovanGridEvent.DataSource = this.listOFEventsBindingSource;
            this.fenrovanGridEvent.EnterKeyPressed = null;
            this.fenrovanGridEvent.Location = new System.Drawing.Point(16, 17);
            this.fenrovanGridEvent.MultiSelect = false;
            this.fenrovanGridEvent.Name = "fenrovanGridEvent";
            this.fenrovanGridEvent.ReadOnly = true;
            this.fenrovanGridEvent.RowHeadersVisible = false;
            this.fenrovanGridEvent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.fenrovanGridEvent.SetFillToAllColumns = false;
            this.fenrovanGridEvent.ShowCellErrors = false;
            this.fenrovanGridEvent.ShowCellToolTips = false;
            this.fenrovanGridEvent.ShowEditingIcon = false;
            this.fenrovanGridEvent.ShowRowErrors = false;
            this.fenrovanGridEvent.Size = new System.Drawing.Size(240, 427);
            this.fenrovanGridEvent.TabIndex = 1;
            this.fenrovanGridEvent.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.fenrovanGridEvent_RowValidating);
            this.fenrovanGridEvent.SelectionChanged += new System.EventHandler(this.fenrovanGridEvent_SelectionChanged);
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn.MinimumWidth = 50;
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            this.nameDataGridViewTextBoxColumn.Width = 236;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // oBSessionIdDataGridViewTextBoxColumn
            // 
            this.oBSessionIdDataGridViewTextBoxColumn.DataPropertyName = "OBSessionId";
            this.oBSessionIdDataGridViewTextBoxColumn.HeaderText = "OBSessionId";
            this.oBSessionIdDataGridViewTextBoxColumn.Name = "oBSessionIdDataGridViewTextBoxColumn";
            this.oBSessionIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.oBSessionIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // typeDataGridViewTextBoxColumn
            // 
            this.typeDataGridViewTextBoxColumn.DataPropertyName = "Type";
            this.typeDataGridViewTextBoxColumn.HeaderText = "Type";
            this.typeDataGridViewTextBoxColumn.Name = "typeDataGridViewTextBoxColumn";
            this.typeDataGridViewTextBoxColumn.ReadOnly = true;
            this.typeDataGridViewTextBoxColumn.Visible = false;
            // 
            // gameFormatDataGridViewTextBoxColumn
            // 
            this.gameFormatDataGridViewTextBoxColumn.DataPropertyName = "GameFormat";
            this.gameFormatDataGridViewTextBoxColumn.HeaderText = "GameFormat";
            this.gameFormatDataGridViewTextBoxColumn.Name = "gameFormatDataGridViewTextBoxColumn";
            this.gameFormatDataGridViewTextBoxColumn.ReadOnly = true;
            this.gameFormatDataGridViewTextBoxColumn.Visible = false;
            // 
            // playersPerTeamDataGridViewTextBoxColumn
            // 
            this.playersPerTeamDataGridViewTextBoxColumn.DataPropertyName = "PlayersPerTeam";
            this.playersPerTeamDataGridViewTextBoxColumn.HeaderText = "PlayersPerTeam";
            this.playersPerTeamDataGridViewTextBoxColumn.Name = "playersPerTeamDataGridViewTextBoxColumn";
            this.playersPerTeamDataGridViewTextBoxColumn.ReadOnly = true;
            this.playersPerTeamDataGridViewTextBoxColumn.Visible = false;
            // 
            // gamesPerSeriesDataGridViewTextBoxColumn
            // 
            this.gamesPerSeriesDataGridViewTextBoxColumn.DataPropertyName = "GamesPerSeries";
            this.gamesPerSeriesDataGridViewTextBoxColumn.HeaderText = "GamesPerSeries";
            this.gamesPerSeriesDataGridViewTextBoxColumn.Name = "gamesPerSeriesDataGridViewTextBoxColumn";
            this.gamesPerSeriesDataGridViewTextBoxColumn.ReadOnly = true;
            this.gamesPerSeriesDataGridViewTextBoxColumn.Visible = false;
            // 
            // teamsPerPairLanesDataGridViewTextBoxColumn
            // 
            this.teamsPerPairLanesDataGridViewTextBoxColumn.DataPropertyName = "TeamsPerPairLanes";
            this.teamsPerPairLanesDataGridViewTextBoxColumn.HeaderText = "TeamsPerPairLanes";
            this.teamsPerPairLanesDataGridViewTextBoxColumn.Name = "teamsPerPairLanesDataGridViewTextBoxColumn";
            this.teamsPerPairLanesDataGridViewTextBoxColumn.ReadOnly = true;
            this.teamsPerPairLanesDataGridViewTextBoxColumn.Visible = false;
            // 
            // squadsSharedWithEventIdDataGridViewTextBoxColumn
            // 
            this.squadsSharedWithEventIdDataGridViewTextBoxColumn.DataPropertyName = "SquadsSharedWithEventId";
            this.squadsSharedWithEventIdDataGridViewTextBoxColumn.HeaderText = "SquadsSharedWithEventId";
            this.squadsSharedWithEventIdDataGridViewTextBoxColumn.Name = "squadsSharedWithEventIdDataGridViewTextBoxColumn";
            this.squadsSharedWithEventIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.squadsSharedWithEventIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // xmitChangeFlagDataGridViewCheckBoxColumn
            // 
            this.xmitChangeFlagDataGridViewCheckBoxColumn.DataPropertyName = "XmitChangeFlag";
            this.xmitChangeFlagDataGridViewCheckBoxColumn.HeaderText = "XmitChangeFlag";
            this.xmitChangeFlagDataGridViewCheckBoxColumn.Name = "xmitChangeFlagDataGridViewCheckBoxColumn";
            this.xmitChangeFlagDataGridViewCheckBoxColumn.ReadOnly = true;
            this.xmitChangeFlagDataGridViewCheckBoxColumn.Visible = false;
            // 
            // handicapMethodDataGridViewTextBoxColumn
            // 
            this.handicapMethodDataGridViewTextBoxColumn.DataPropertyName = "HandicapMethod";
            this.handicapMethodDataGridViewTextBoxColumn.HeaderText = "HandicapMethod";
            this.handicapMethodDataGridViewTextBoxColumn.Name = "handicapMethodDataGridViewTextBoxColumn";
            this.handicapMethodDataGridViewTextBoxColumn.ReadOnly = true;
            this.handicapMethodDataGridViewTextBoxColumn.Visible = false;
            // 
            // multipleScorePriorityDataGridViewTextBoxColumn
            // 
            this.multipleScorePriorityDataGridViewTextBoxColumn.DataPropertyName = "MultipleScorePriority";
            this.multipleScorePriorityDataGridViewTextBoxColumn.HeaderText = "MultipleScorePriority";
            this.multipleScorePriorityDataGridViewTextBoxColumn.Name = "multipleScorePriorityDataGridViewTextBoxColumn";
            this.multipleScorePriorityDataGridViewTextBoxColumn.ReadOnly = true;
            this.multipleScorePriorityDataGridViewTextBoxColumn.Visible = false;
            // 
            // scratchAverageDataGridViewTextBoxColumn
            // 
            this.scratchAverageDataGridViewTextBoxColumn.DataPropertyName = "ScratchAverage";
            this.scratchAverageDataGridViewTextBoxColumn.HeaderText = "ScratchAverage";
            this.scratchAverageDataGridViewTextBoxColumn.Name = "scratchAverageDataGridViewTextBoxColumn";
            this.scratchAverageDataGridViewTextBoxColumn.ReadOnly = true;
            this.scratchAverageDataGridViewTextBoxColumn.Visible = false;
            // 
            // minPlayersDifferentDataGridViewTextBoxColumn
            // 
            this.minPlayersDifferentDataGridViewTextBoxColumn.DataPropertyName = "MinPlayersDifferent";
            this.minPlayersDifferentDataGridViewTextBoxColumn.HeaderText = "MinPlayersDifferent";
            this.minPlayersDifferentDataGridViewTextBoxColumn.Name = "minPlayersDifferentDataGridViewTextBoxColumn";
            this.minPlayersDifferentDataGridViewTextBoxColumn.ReadOnly = true;
            this.minPlayersDifferentDataGridViewTextBoxColumn.Visible = false;
            // 
            // usesVirtualTeamsDataGridViewCheckBoxColumn
            // 
            this.usesVirtualTeamsDataGridViewCheckBoxColumn.DataPropertyName = "UsesVirtualTeams";
            this.usesVirtualTeamsDataGridViewCheckBoxColumn.HeaderText = "UsesVirtualTeams";
            this.usesVirtualTeamsDataGridViewCheckBoxColumn.Name = "usesVirtualTeamsDataGridViewCheckBoxColumn";
            this.usesVirtualTeamsDataGridViewCheckBoxColumn.ReadOnly = true;
            this.usesVirtualTeamsDataGridViewCheckBoxColumn.Visible = false;
            // 
            // multipleEventsGroupingDataGridViewTextBoxColumn
            // 
            this.multipleEventsGroupingDataGridViewTextBoxColumn.DataPropertyName = "MultipleEventsGrouping";
            this.multipleEventsGroupingDataGridViewTextBoxColumn.HeaderText = "MultipleEventsGrouping";
            this.multipleEventsGroupingDataGridViewTextBoxColumn.Name = "multipleEventsGroupingDataGridViewTextBoxColumn";
            this.multipleEventsGroupingDataGridViewTextBoxColumn.ReadOnly = true;
            this.multipleEventsGroupingDataGridViewTextBoxColumn.Visible = false;
            // 
            // crossOverDataGridViewCheckBoxColumn
            // 
            this.crossOverDataGridViewCheckBoxColumn.DataPropertyName = "CrossOver";
            this.crossOverDataGridViewCheckBoxColumn.HeaderText = "CrossOver";
            this.crossOverDataGridViewCheckBoxColumn.Name = "crossOverDataGridViewCheckBoxColumn";
            this.crossOverDataGridViewCheckBoxColumn.ReadOnly = true;
            this.crossOverDataGridViewCheckBoxColumn.Visible = false;
            // 
            // linageFeeDataGridViewTextBoxColumn
            // 
            this.linageFeeDataGridViewTextBoxColumn.DataPropertyName = "LinageFee";
            this.linageFeeDataGridViewTextBoxColumn.HeaderText = "LinageFee";
            this.linageFeeDataGridViewTextBoxColumn.Name = "linageFeeDataGridViewTextBoxColumn";
            this.linageFeeDataGridViewTextBoxColumn.ReadOnly = true;
            this.linageFeeDataGridViewTextBoxColumn.Visible = false;
            // 
            // multipleEntryDataGridViewCheckBoxColumn
            // 
            this.multipleEntryDataGridViewCheckBoxColumn.DataPropertyName = "MultipleEntry";
            this.multipleEntryDataGridViewCheckBoxColumn.HeaderText = "MultipleEntry";
            this.multipleEntryDataGridViewCheckBoxColumn.Name = "multipleEntryDataGridViewCheckBoxColumn";
            this.multipleEntryDataGridViewCheckBoxColumn.ReadOnly = true;
            this.multipleEntryDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isSelectedDataGridViewCheckBoxColumn
            // 
            this.isSelectedDataGridViewCheckBoxColumn.DataPropertyName = "IsSelected";
            this.isSelectedDataGridViewCheckBoxColumn.HeaderText = "IsSelected";
            this.isSelectedDataGridViewCheckBoxColumn.Name = "isSelectedDataGridViewCheckBoxColumn";
            this.isSelectedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isSelectedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // changedDataGridViewCheckBoxColumn
            // 
            this.changedDataGridViewCheckBoxColumn.DataPropertyName = "Changed";
            this.changedDataGridViewCheckBoxColumn.HeaderText = "Changed";
            this.changedDataGridViewCheckBoxColumn.Name = "changedDataGridViewCheckBoxColumn";
            this.changedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.changedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // inDatabaseDataGridViewCheckBoxColumn
            // 
            this.inDatabaseDataGridViewCheckBoxColumn.DataPropertyName = "InDatabase";
            this.inDatabaseDataGridViewCheckBoxColumn.HeaderText = "InDatabase";
            this.inDatabaseDataGridViewCheckBoxColumn.Name = "inDatabaseDataGridViewCheckBoxColumn";
            this.inDatabaseDataGridViewCheckBoxColumn.ReadOnly = true;
            this.inDatabaseDataGridViewCheckBoxColumn.Visible = false;
            // 
            // validationMessageDataGridViewTextBoxColumn
            // 
            this.validationMessageDataGridViewTextBoxColumn.DataPropertyName = "ValidationMessage";
            this.validationMessageDataGridViewTextBoxColumn.HeaderText = "ValidationMessage";
            this.validationMessageDataGridViewTextBoxColumn.Name = "validationMessageDataGridViewTextBoxColumn";
            this.validationMessageDataGridViewTextBoxColumn.ReadOnly = true;
            this.validationMessageDataGridViewTextBoxColumn.Visible = false;
            // 
            // trackAllChangesDataGridViewCheckBoxColumn
            // 
            this.trackAllChangesDataGridViewCheckBoxColumn.DataPropertyName = "TrackAllChanges";
            this.trackAllChangesDataGridViewCheckBoxColumn.HeaderText = "TrackAllChanges";
            this.trackAllChangesDataGridViewCheckBoxColumn.Name = "trackAllChangesDataGridViewCheckBoxColumn";
            this.trackAllChangesDataGridViewCheckBoxColumn.ReadOnly = true;
            this.trackAllChangesDataGridViewCheckBoxColumn.Visible = false;
            // 
            // doNotTrackChangesDataGridViewCheckBoxColumn
            // 
            this.doNotTrackChangesDataGridViewCheckBoxColumn.DataPropertyName = "DoNotTrackChanges";
            this.doNotTrackChangesDataGridViewCheckBoxColumn.HeaderText = "DoNotTrackChanges";
            this.doNotTrackChangesDataGridViewCheckBoxColumn.Name = "doNotTrackChangesDataGridViewCheckBoxColumn";
            this.doNotTrackChangesDataGridViewCheckBoxColumn.ReadOnly = true;
            this.doNotTrackChangesDataGridViewCheckBoxColumn.Visible = false;
            // 
            // listOFEventsBindingSource
            // 
            this.listOFEventsBindingSource.DataMember = "ListOFEvents";
            this.listOFEventsBindingSource.DataSource = this.bindingSource1;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(TournamentEventViewModel);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(666, 450);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(79, 23);
            this.buttonCancel.TabIndex = 15;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(94, 450);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(81, 23);
            this.buttonDelete.TabIndex = 12;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.Location = new System.Drawing.Point(16, 450);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(72, 23);
            this.buttonNew.TabIndex = 10;
            this.buttonNew.Text = "&New";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.New_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(567, 450);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(93, 23);
            this.buttonClose.TabIndex = 13;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(470, 450);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(91, 23);
            this.buttonHelp.TabIndex = 14;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            // 
            // buttonRebuildAllEntries
            // 
            this.buttonRebuildAllEntries.Location = new System.Drawing.Point(355, 450);
            this.buttonRebuildAllEntries.Name = "buttonRebuildAllEntries";
            this.buttonRebuildAllEntries.Size = new System.Drawing.Size(109, 23);
            this.buttonRebuildAllEntries.TabIndex = 11;
            this.buttonRebuildAllEntries.Text = "Rebuild All Entries";
            this.buttonRebuildAllEntries.UseVisualStyleBackColor = true;
            this.buttonRebuildAllEntries.Click += new System.EventHandler(this.buttonRebuildAllEntries_Click);
            // 
            // eventDetailControl1
            // 
            this.eventDetailControl1.BowledTypeSelected = null;
            this.eventDetailControl1.ChoiceNumber = null;
            this.eventDetailControl1.EventDetailsChanged = null;
            this.eventDetailControl1.EventId = 0L;
            this.eventDetailControl1.IsAutoSave = false;
            this.eventDetailControl1.IsBowled = false;
            this.eventDetailControl1.IsEnabled = false;
            this.eventDetailControl1.IsMultipleEntry = true;
            this.eventDetailControl1.IsMultipleEntryNo = false;
            this.eventDetailControl1.IsReadOnly = false;
            this.eventDetailControl1.IsVirtual = false;
            this.eventDetailControl1.ItemChanged = null;
            this.eventDetailControl1.ItemSaved = null;
            this.eventDetailControl1.ItemSelected = null;
            this.eventDetailControl1.Location = new System.Drawing.Point(269, 17);
            this.eventDetailControl1.Name = "eventDetailControl1";
            this.eventDetailControl1.Size = new System.Drawing.Size(497, 427);
            this.eventDetailControl1.TabIndex = 16;
            this.eventDetailControl1.Title = "";
            this.eventDetailControl1.TournamentId = null;
            this.eventDetailControl1.VirtualTypeSelected = null;
            // 
            // buttonCopy
            // 
            this.buttonCopy.Location = new System.Drawing.Point(181, 450);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(75, 23);
            this.buttonCopy.TabIndex = 17;
            this.buttonCopy.Text = "Copy";
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // TournamentEventControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonCopy);
            this.Controls.Add(this.eventDetailControl1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonRebuildAllEntries);
            this.Controls.Add(this.fenrovanGridEvent);
            this.Name = "TournamentEventControl";
            this.Size = new System.Drawing.Size(769, 477);
            this.Load += new System.EventHandler(this.TournamentEventControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fenrovanGridEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listOFEventsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private FENROVANGrid fenrovanGridEvent;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Button buttonRebuildAllEntries;
        private EventDetailControl eventDetailControl1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource listOFEventsBindingSource;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oBSessionIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn typeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gameFormatDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn playersPerTeamDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gamesPerSeriesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn teamsPerPairLanesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn squadsSharedWithEventIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xmitChangeFlagDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn handicapMethodDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn multipleScorePriorityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn scratchAverageDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn minPlayersDifferentDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn usesVirtualTeamsDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn multipleEventsGroupingDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn crossOverDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn linageFeeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn multipleEntryDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isSelectedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn changedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn inDatabaseDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn validationMessageDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn trackAllChangesDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn doNotTrackChangesDataGridViewCheckBoxColumn;
    }
}
