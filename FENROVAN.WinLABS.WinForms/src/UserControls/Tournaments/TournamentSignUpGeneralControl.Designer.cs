namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
	partial class TournamentSignUpGeneralControl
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
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.buttonClose = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.buttonRebuildEntry = new System.Windows.Forms.Button();
			this.buttonSquadAvailability = new System.Windows.Forms.Button();
			this.groupBoxStatus = new System.Windows.Forms.GroupBox();
			this.datePickerMaxDateRejected = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
			this.datePickerMaxDateConfirmed = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
			this.datePickerMaxDateReceived = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
			this.richTextBoxLaneAssignmentRequest = new System.Windows.Forms.RichTextBox();
			this.labelLaneAssignmentRequest = new System.Windows.Forms.Label();
			this.richTextBoxRejectReason = new System.Windows.Forms.RichTextBox();
			this.labelRejectReason = new System.Windows.Forms.Label();
			this.labelDateRejected = new System.Windows.Forms.Label();
			this.labelEntryNumber = new System.Windows.Forms.Label();
			this.textBoxEntryNumber = new System.Windows.Forms.TextBox();
			this.labelDateConfirmed = new System.Windows.Forms.Label();
			this.labelDateReceived = new System.Windows.Forms.Label();
			this.groupBoxRepresenting = new System.Windows.Forms.GroupBox();
			this.buttonSelectCenter = new System.Windows.Forms.Button();
			this.textBoxCenterOrAssociation = new System.Windows.Forms.TextBox();
			this.dateTimePickerDeceasedDate = new System.Windows.Forms.DateTimePicker();
			this.labelDeceasedDate = new System.Windows.Forms.Label();
			this.labelCenterOrAssociation = new System.Windows.Forms.Label();
			this.textBoxSponsor = new System.Windows.Forms.TextBox();
			this.labelSponsor = new System.Windows.Forms.Label();
			this.personDetailControl1 = new PersonDetailControl();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			this.groupBoxStatus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.datePickerMaxDateRejected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.datePickerMaxDateConfirmed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.datePickerMaxDateReceived)).BeginInit();
			this.groupBoxRepresenting.SuspendLayout();
			this.SuspendLayout();
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp.SignUpGeneralViewModel);
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(686, 569);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 17;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// buttonHelp
			// 
			this.buttonHelp.Location = new System.Drawing.Point(595, 568);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(75, 23);
			this.buttonHelp.TabIndex = 18;
			this.buttonHelp.Text = "Help";
			this.buttonHelp.UseVisualStyleBackColor = true;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// buttonRebuildEntry
			// 
			this.buttonRebuildEntry.Location = new System.Drawing.Point(705, 522);
			this.buttonRebuildEntry.Name = "buttonRebuildEntry";
			this.buttonRebuildEntry.Size = new System.Drawing.Size(171, 23);
			this.buttonRebuildEntry.TabIndex = 13;
			this.buttonRebuildEntry.Text = "Rebuild This Entry";
			this.buttonRebuildEntry.UseVisualStyleBackColor = true;
			this.buttonRebuildEntry.Click += new System.EventHandler(this.buttonRebuildEntry_Click);
			// 
			// buttonSquadAvailability
			// 
			this.buttonSquadAvailability.Location = new System.Drawing.Point(529, 522);
			this.buttonSquadAvailability.Name = "buttonSquadAvailability";
			this.buttonSquadAvailability.Size = new System.Drawing.Size(170, 23);
			this.buttonSquadAvailability.TabIndex = 12;
			this.buttonSquadAvailability.Text = "Squad Availability";
			this.buttonSquadAvailability.UseVisualStyleBackColor = true;
			this.buttonSquadAvailability.Click += new System.EventHandler(this.buttonSquadAvailability_Click);
			// 
			// groupBoxStatus
			// 
			this.groupBoxStatus.Controls.Add(this.datePickerMaxDateRejected);
			this.groupBoxStatus.Controls.Add(this.datePickerMaxDateConfirmed);
			this.groupBoxStatus.Controls.Add(this.datePickerMaxDateReceived);
			this.groupBoxStatus.Controls.Add(this.richTextBoxLaneAssignmentRequest);
			this.groupBoxStatus.Controls.Add(this.labelLaneAssignmentRequest);
			this.groupBoxStatus.Controls.Add(this.richTextBoxRejectReason);
			this.groupBoxStatus.Controls.Add(this.labelRejectReason);
			this.groupBoxStatus.Controls.Add(this.labelDateRejected);
			this.groupBoxStatus.Controls.Add(this.labelEntryNumber);
			this.groupBoxStatus.Controls.Add(this.textBoxEntryNumber);
			this.groupBoxStatus.Controls.Add(this.labelDateConfirmed);
			this.groupBoxStatus.Controls.Add(this.labelDateReceived);
			this.groupBoxStatus.Location = new System.Drawing.Point(529, 13);
			this.groupBoxStatus.Name = "groupBoxStatus";
			this.groupBoxStatus.Size = new System.Drawing.Size(347, 503);
			this.groupBoxStatus.TabIndex = 5;
			this.groupBoxStatus.TabStop = false;
			this.groupBoxStatus.Text = "Status";
			// 
			// datePickerMaxDateRejected
			// 
			this.datePickerMaxDateRejected.AllowNull = true;
			this.datePickerMaxDateRejected.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "RejectedDate", true));
			this.datePickerMaxDateRejected.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.datePickerMaxDateRejected.Location = new System.Drawing.Point(93, 95);
			this.datePickerMaxDateRejected.Name = "datePickerMaxDateRejected";
			this.datePickerMaxDateRejected.Size = new System.Drawing.Size(235, 20);
			this.datePickerMaxDateRejected.TabIndex = 35;
			this.datePickerMaxDateRejected.ValueChanged += new System.EventHandler(this.datePickerMaxDateRejected_ValueChanged);
			// 
			// datePickerMaxDateConfirmed
			// 
			this.datePickerMaxDateConfirmed.AllowNull = true;
			this.datePickerMaxDateConfirmed.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "ConfirmedDate", true));
			this.datePickerMaxDateConfirmed.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.datePickerMaxDateConfirmed.Location = new System.Drawing.Point(93, 63);
			this.datePickerMaxDateConfirmed.Name = "datePickerMaxDateConfirmed";
			this.datePickerMaxDateConfirmed.Size = new System.Drawing.Size(235, 20);
			this.datePickerMaxDateConfirmed.TabIndex = 34;
			this.datePickerMaxDateConfirmed.ValueChanged += new System.EventHandler(this.datePickerMaxDateConfirmed_ValueChanged);
			// 
			// datePickerMaxDateReceived
			// 
			this.datePickerMaxDateReceived.AllowNull = true;
			this.datePickerMaxDateReceived.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "ReceivedDate", true));
			this.datePickerMaxDateReceived.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.datePickerMaxDateReceived.Location = new System.Drawing.Point(93, 29);
			this.datePickerMaxDateReceived.Name = "datePickerMaxDateReceived";
			this.datePickerMaxDateReceived.Size = new System.Drawing.Size(235, 20);
			this.datePickerMaxDateReceived.TabIndex = 33;
			this.datePickerMaxDateReceived.ValueChanged += new System.EventHandler(this.datePickerMaxDateReceived_ValueChanged);
			// 
			// richTextBoxLaneAssignmentRequest
			// 
			this.richTextBoxLaneAssignmentRequest.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "LaneAssignmentRequest", true));
			this.richTextBoxLaneAssignmentRequest.Location = new System.Drawing.Point(16, 340);
			this.richTextBoxLaneAssignmentRequest.Name = "richTextBoxLaneAssignmentRequest";
			this.richTextBoxLaneAssignmentRequest.Size = new System.Drawing.Size(325, 147);
			this.richTextBoxLaneAssignmentRequest.TabIndex = 11;
			this.richTextBoxLaneAssignmentRequest.Text = "";
			// 
			// labelLaneAssignmentRequest
			// 
			this.labelLaneAssignmentRequest.AutoSize = true;
			this.labelLaneAssignmentRequest.Location = new System.Drawing.Point(13, 324);
			this.labelLaneAssignmentRequest.Name = "labelLaneAssignmentRequest";
			this.labelLaneAssignmentRequest.Size = new System.Drawing.Size(128, 13);
			this.labelLaneAssignmentRequest.TabIndex = 32;
			this.labelLaneAssignmentRequest.Text = "Lane assignment request:";
			// 
			// richTextBoxRejectReason
			// 
			this.richTextBoxRejectReason.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "RejectedReason", true));
			this.richTextBoxRejectReason.Location = new System.Drawing.Point(16, 164);
			this.richTextBoxRejectReason.Name = "richTextBoxRejectReason";
			this.richTextBoxRejectReason.Size = new System.Drawing.Size(325, 141);
			this.richTextBoxRejectReason.TabIndex = 10;
			this.richTextBoxRejectReason.Text = "";
			// 
			// labelRejectReason
			// 
			this.labelRejectReason.AutoSize = true;
			this.labelRejectReason.Location = new System.Drawing.Point(13, 149);
			this.labelRejectReason.Name = "labelRejectReason";
			this.labelRejectReason.Size = new System.Drawing.Size(105, 13);
			this.labelRejectReason.TabIndex = 30;
			this.labelRejectReason.Text = "Reason for rejection:";
			// 
			// labelDateRejected
			// 
			this.labelDateRejected.AutoSize = true;
			this.labelDateRejected.Location = new System.Drawing.Point(10, 89);
			this.labelDateRejected.Name = "labelDateRejected";
			this.labelDateRejected.Size = new System.Drawing.Size(74, 13);
			this.labelDateRejected.TabIndex = 28;
			this.labelDateRejected.Text = "Date rejected:";
			// 
			// labelEntryNumber
			// 
			this.labelEntryNumber.AutoSize = true;
			this.labelEntryNumber.Location = new System.Drawing.Point(10, 121);
			this.labelEntryNumber.Name = "labelEntryNumber";
			this.labelEntryNumber.Size = new System.Drawing.Size(72, 13);
			this.labelEntryNumber.TabIndex = 27;
			this.labelEntryNumber.Text = "Entry number:";
			// 
			// textBoxEntryNumber
			// 
			this.textBoxEntryNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EntryNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
			this.textBoxEntryNumber.Location = new System.Drawing.Point(166, 121);
			this.textBoxEntryNumber.Name = "textBoxEntryNumber";
			this.textBoxEntryNumber.Size = new System.Drawing.Size(75, 20);
			this.textBoxEntryNumber.TabIndex = 9;
			this.textBoxEntryNumber.TextChanged += new System.EventHandler(this.textBoxEntryNumber_TextChanged);
			this.textBoxEntryNumber.Leave += new System.EventHandler(this.textBoxEntryNumber_Leave);
			// 
			// labelDateConfirmed
			// 
			this.labelDateConfirmed.AutoSize = true;
			this.labelDateConfirmed.Location = new System.Drawing.Point(10, 60);
			this.labelDateConfirmed.Name = "labelDateConfirmed";
			this.labelDateConfirmed.Size = new System.Drawing.Size(82, 13);
			this.labelDateConfirmed.TabIndex = 23;
			this.labelDateConfirmed.Text = "Date confirmed:";
			// 
			// labelDateReceived
			// 
			this.labelDateReceived.AutoSize = true;
			this.labelDateReceived.Location = new System.Drawing.Point(10, 29);
			this.labelDateReceived.Name = "labelDateReceived";
			this.labelDateReceived.Size = new System.Drawing.Size(77, 13);
			this.labelDateReceived.TabIndex = 21;
			this.labelDateReceived.Text = "Date received:";
			// 
			// groupBoxRepresenting
			// 
			this.groupBoxRepresenting.Controls.Add(this.buttonSelectCenter);
			this.groupBoxRepresenting.Controls.Add(this.textBoxCenterOrAssociation);
			this.groupBoxRepresenting.Controls.Add(this.dateTimePickerDeceasedDate);
			this.groupBoxRepresenting.Controls.Add(this.labelDeceasedDate);
			this.groupBoxRepresenting.Controls.Add(this.labelCenterOrAssociation);
			this.groupBoxRepresenting.Controls.Add(this.textBoxSponsor);
			this.groupBoxRepresenting.Controls.Add(this.labelSponsor);
			this.groupBoxRepresenting.Location = new System.Drawing.Point(3, 440);
			this.groupBoxRepresenting.Name = "groupBoxRepresenting";
			this.groupBoxRepresenting.Size = new System.Drawing.Size(507, 105);
			this.groupBoxRepresenting.TabIndex = 1;
			this.groupBoxRepresenting.TabStop = false;
			this.groupBoxRepresenting.Text = "Representing";
			// 
			// buttonSelectCenter
			// 
			this.buttonSelectCenter.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Find;
			this.buttonSelectCenter.Location = new System.Drawing.Point(456, 58);
			this.buttonSelectCenter.Name = "buttonSelectCenter";
			this.buttonSelectCenter.Size = new System.Drawing.Size(27, 23);
			this.buttonSelectCenter.TabIndex = 4;
			this.buttonSelectCenter.UseVisualStyleBackColor = true;
			this.buttonSelectCenter.Click += new System.EventHandler(this.buttonSelectCenter_Click);
			// 
			// textBoxCenterOrAssociation
			// 
			this.textBoxCenterOrAssociation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "AssociationOrCenterName", true));
			this.textBoxCenterOrAssociation.Location = new System.Drawing.Point(88, 58);
			this.textBoxCenterOrAssociation.Name = "textBoxCenterOrAssociation";
			this.textBoxCenterOrAssociation.Size = new System.Drawing.Size(362, 20);
			this.textBoxCenterOrAssociation.TabIndex = 3;
			this.textBoxCenterOrAssociation.Leave += new System.EventHandler(this.textBoxCenterOrAssociation_Leave);
			// 
			// dateTimePickerDeceasedDate
			// 
			this.dateTimePickerDeceasedDate.CustomFormat = "MM/dd/yyyy";
			this.dateTimePickerDeceasedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePickerDeceasedDate.Location = new System.Drawing.Point(104, 127);
			this.dateTimePickerDeceasedDate.Name = "dateTimePickerDeceasedDate";
			this.dateTimePickerDeceasedDate.ShowCheckBox = true;
			this.dateTimePickerDeceasedDate.Size = new System.Drawing.Size(97, 20);
			this.dateTimePickerDeceasedDate.TabIndex = 41;
			// 
			// labelDeceasedDate
			// 
			this.labelDeceasedDate.AutoSize = true;
			this.labelDeceasedDate.Location = new System.Drawing.Point(10, 127);
			this.labelDeceasedDate.Name = "labelDeceasedDate";
			this.labelDeceasedDate.Size = new System.Drawing.Size(83, 13);
			this.labelDeceasedDate.TabIndex = 38;
			this.labelDeceasedDate.Text = "Deceased date:";
			// 
			// labelCenterOrAssociation
			// 
			this.labelCenterOrAssociation.AutoSize = true;
			this.labelCenterOrAssociation.Location = new System.Drawing.Point(10, 61);
			this.labelCenterOrAssociation.Name = "labelCenterOrAssociation";
			this.labelCenterOrAssociation.Size = new System.Drawing.Size(41, 13);
			this.labelCenterOrAssociation.TabIndex = 36;
			this.labelCenterOrAssociation.Text = "Center:";
			// 
			// textBoxSponsor
			// 
			this.textBoxSponsor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "SponsorName", true));
			this.textBoxSponsor.Location = new System.Drawing.Point(88, 25);
			this.textBoxSponsor.Name = "textBoxSponsor";
			this.textBoxSponsor.Size = new System.Drawing.Size(362, 20);
			this.textBoxSponsor.TabIndex = 2;
			// 
			// labelSponsor
			// 
			this.labelSponsor.AutoSize = true;
			this.labelSponsor.Location = new System.Drawing.Point(8, 29);
			this.labelSponsor.Name = "labelSponsor";
			this.labelSponsor.Size = new System.Drawing.Size(74, 13);
			this.labelSponsor.TabIndex = 26;
			this.labelSponsor.Text = "Entry sponsor:";
			// 
			// personDetailControl1
			// 
			this.personDetailControl1.EmailWanted = null;
			this.personDetailControl1.IsAutoSave = false;
			this.personDetailControl1.IsReadOnly = false;
			this.personDetailControl1.Location = new System.Drawing.Point(3, 13);
			this.personDetailControl1.Name = "personDetailControl1";
			this.personDetailControl1.Size = new System.Drawing.Size(520, 423);
			this.personDetailControl1.TabIndex = 0;
			this.personDetailControl1.Title = "";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(26, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(146, 13);
			this.label1.TabIndex = 77;
			this.label1.Text = "Entry Contact (Team Captain)";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(779, 569);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 78;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// TournamentSignUpGeneralControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.personDetailControl1);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.buttonRebuildEntry);
			this.Controls.Add(this.buttonSquadAvailability);
			this.Controls.Add(this.groupBoxStatus);
			this.Controls.Add(this.groupBoxRepresenting);
			this.Name = "TournamentSignUpGeneralControl";
			this.Size = new System.Drawing.Size(879, 613);
			this.Load += new System.EventHandler(this.TournamentSignUpGeneralControl_Load);
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			this.groupBoxStatus.ResumeLayout(false);
			this.groupBoxStatus.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.datePickerMaxDateRejected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.datePickerMaxDateConfirmed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.datePickerMaxDateReceived)).EndInit();
			this.groupBoxRepresenting.ResumeLayout(false);
			this.groupBoxRepresenting.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxRepresenting;
		private System.Windows.Forms.DateTimePicker dateTimePickerDeceasedDate;
		private System.Windows.Forms.Label labelDeceasedDate;
		private System.Windows.Forms.Label labelCenterOrAssociation;
		private System.Windows.Forms.TextBox textBoxSponsor;
		private System.Windows.Forms.Label labelSponsor;
		private System.Windows.Forms.GroupBox groupBoxStatus;
		private System.Windows.Forms.Label labelDateRejected;
		private System.Windows.Forms.Label labelEntryNumber;
		private System.Windows.Forms.TextBox textBoxEntryNumber;
		private System.Windows.Forms.Label labelDateConfirmed;
		private System.Windows.Forms.Label labelDateReceived;
		private System.Windows.Forms.TextBox textBoxCenterOrAssociation;
		private System.Windows.Forms.Button buttonSquadAvailability;
		private System.Windows.Forms.Button buttonRebuildEntry;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.RichTextBox richTextBoxLaneAssignmentRequest;
		private System.Windows.Forms.Label labelLaneAssignmentRequest;
		private System.Windows.Forms.RichTextBox richTextBoxRejectReason;
		private System.Windows.Forms.Label labelRejectReason;
		private System.Windows.Forms.BindingSource bindingSource1;
		private System.Windows.Forms.Button buttonSelectCenter;
		private PersonDetailControl personDetailControl1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonCancel;
		private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax datePickerMaxDateReceived;
		private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax datePickerMaxDateConfirmed;
		private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax datePickerMaxDateRejected;
	}
}
