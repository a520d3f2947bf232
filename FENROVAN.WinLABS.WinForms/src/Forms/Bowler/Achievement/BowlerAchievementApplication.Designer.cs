namespace FENROVAN.WinLABS.WinForms.Forms.Bowler.Achievement
{
    partial class BowlerAchievementApplication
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
            this.labelStatus = new System.Windows.Forms.Label();
            this.labelApplicationStatus = new System.Windows.Forms.Label();
            this.labelDateTransmitted = new System.Windows.Forms.Label();
            this.datePickerDateTransmitted = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.checkBoxLocalCopyOnly = new System.Windows.Forms.CheckBox();
            this.labelInvalidReasons = new System.Windows.Forms.Label();
            this.textBoxInvalidReasons = new System.Windows.Forms.TextBox();
            this.labelNotAcceptedReasons = new System.Windows.Forms.Label();
            this.textBoxNotAcceptedReasons = new System.Windows.Forms.TextBox();
            this.labelRulesViolated = new System.Windows.Forms.Label();
            this.textBoxRulesViolated = new System.Windows.Forms.TextBox();
            this.labelFollowUpNotes = new System.Windows.Forms.Label();
            this.textBoxFollowUpNotes = new System.Windows.Forms.TextBox();
            this.groupBoxDates = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox();
            this.labelNationalReceived = new System.Windows.Forms.Label();
            this.datePickerNationalReceived = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.labelNationalAccepted = new System.Windows.Forms.Label();
            this.datePickerNationalAccepted = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.labelNationalFulfilled = new System.Windows.Forms.Label();
            this.datePickerNationalFulfilled = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.labelLocalFulfilled = new System.Windows.Forms.Label();
            this.datePickerLocalFulfilled = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.buttonCloseIncomplete = new System.Windows.Forms.Button();
            this.buttonReopen = new System.Windows.Forms.Button();
            this.buttonRefulfillNational = new System.Windows.Forms.Button();
            this.buttonRefulfillLocal = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerDateTransmitted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerNationalReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerNationalAccepted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerNationalFulfilled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerLocalFulfilled)).BeginInit();
            this.groupBoxDates.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(12, 15);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(44, 13);
            this.labelStatus.TabIndex = 0;
            this.labelStatus.Text = "Status:";
            // 
            // labelApplicationStatus
            // 
            this.labelApplicationStatus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ApplicationStatus", true));
            this.labelApplicationStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelApplicationStatus.Location = new System.Drawing.Point(130, 15);
            this.labelApplicationStatus.Name = "labelApplicationStatus";
            this.labelApplicationStatus.Size = new System.Drawing.Size(300, 13);
            this.labelApplicationStatus.TabIndex = 1;
            this.labelApplicationStatus.Text = "";
            // 
            // labelDateTransmitted
            // 
            this.labelDateTransmitted.AutoSize = true;
            this.labelDateTransmitted.Location = new System.Drawing.Point(12, 40);
            this.labelDateTransmitted.Name = "labelDateTransmitted";
            this.labelDateTransmitted.Size = new System.Drawing.Size(74, 13);
            this.labelDateTransmitted.TabIndex = 2;
            this.labelDateTransmitted.Text = "Transmitted:";
            // 
            // datePickerDateTransmitted
            // 
            this.datePickerDateTransmitted.AllowNull = true;
            this.datePickerDateTransmitted.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "DateTransmitted", true));
            this.datePickerDateTransmitted.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePickerDateTransmitted.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsHistoricalOnly", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.datePickerDateTransmitted.Location = new System.Drawing.Point(130, 37);
            this.datePickerDateTransmitted.Name = "datePickerDateTransmitted";
            this.datePickerDateTransmitted.Size = new System.Drawing.Size(104, 20);
            this.datePickerDateTransmitted.TabIndex = 3;
            // 
            // checkBoxLocalCopyOnly
            // 
            this.checkBoxLocalCopyOnly.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "IsLocalCopyOnly", true));
            this.checkBoxLocalCopyOnly.AutoSize = true;
            this.checkBoxLocalCopyOnly.Location = new System.Drawing.Point(260, 39);
            this.checkBoxLocalCopyOnly.Name = "checkBoxLocalCopyOnly";
            this.checkBoxLocalCopyOnly.TabIndex = 4;
            this.checkBoxLocalCopyOnly.Text = "Local copy only (historical)";
            this.checkBoxLocalCopyOnly.UseVisualStyleBackColor = true;
            this.checkBoxLocalCopyOnly.Click += new System.EventHandler(this.checkBoxLocalCopyOnly_Click);
            // 
            // labelInvalidReasons
            // 
            this.labelInvalidReasons.AutoSize = true;
            this.labelInvalidReasons.Location = new System.Drawing.Point(12, 68);
            this.labelInvalidReasons.Name = "labelInvalidReasons";
            this.labelInvalidReasons.Size = new System.Drawing.Size(128, 13);
            this.labelInvalidReasons.TabIndex = 5;
            this.labelInvalidReasons.Text = "Achievement problems:";
            // 
            // textBoxInvalidReasons
            // 
            this.textBoxInvalidReasons.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "AchievementInvalidReasons", true));
            this.textBoxInvalidReasons.Location = new System.Drawing.Point(130, 65);
            this.textBoxInvalidReasons.Name = "textBoxInvalidReasons";
            this.textBoxInvalidReasons.Size = new System.Drawing.Size(450, 50);
            this.textBoxInvalidReasons.TabIndex = 6;
            this.textBoxInvalidReasons.Multiline = true;
            this.textBoxInvalidReasons.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxInvalidReasons.ReadOnly = true;
            // 
            // labelNotAcceptedReasons
            // 
            this.labelNotAcceptedReasons.AutoSize = true;
            this.labelNotAcceptedReasons.Location = new System.Drawing.Point(12, 124);
            this.labelNotAcceptedReasons.Name = "labelNotAcceptedReasons";
            this.labelNotAcceptedReasons.Size = new System.Drawing.Size(92, 13);
            this.labelNotAcceptedReasons.TabIndex = 7;
            this.labelNotAcceptedReasons.Text = "Award problems:";
            // 
            // textBoxNotAcceptedReasons
            // 
            this.textBoxNotAcceptedReasons.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "NationalAwardNotAcceptedReasons", true));
            this.textBoxNotAcceptedReasons.Location = new System.Drawing.Point(130, 121);
            this.textBoxNotAcceptedReasons.Name = "textBoxNotAcceptedReasons";
            this.textBoxNotAcceptedReasons.Size = new System.Drawing.Size(450, 50);
            this.textBoxNotAcceptedReasons.TabIndex = 8;
            this.textBoxNotAcceptedReasons.Multiline = true;
            this.textBoxNotAcceptedReasons.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxNotAcceptedReasons.ReadOnly = true;
            // 
            // labelRulesViolated
            // 
            this.labelRulesViolated.AutoSize = true;
            this.labelRulesViolated.Location = new System.Drawing.Point(12, 180);
            this.labelRulesViolated.Name = "labelRulesViolated";
            this.labelRulesViolated.Size = new System.Drawing.Size(92, 13);
            this.labelRulesViolated.TabIndex = 9;
            this.labelRulesViolated.Text = "Rules violated:";
            // 
            // textBoxRulesViolated
            // 
            this.textBoxRulesViolated.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "RulesViolated", true));
            this.textBoxRulesViolated.Location = new System.Drawing.Point(130, 177);
            this.textBoxRulesViolated.Name = "textBoxRulesViolated";
            this.textBoxRulesViolated.Size = new System.Drawing.Size(450, 20);
            this.textBoxRulesViolated.TabIndex = 10;
            // 
            // labelFollowUpNotes
            // 
            this.labelFollowUpNotes.AutoSize = true;
            this.labelFollowUpNotes.Location = new System.Drawing.Point(12, 208);
            this.labelFollowUpNotes.Name = "labelFollowUpNotes";
            this.labelFollowUpNotes.Size = new System.Drawing.Size(98, 13);
            this.labelFollowUpNotes.TabIndex = 11;
            this.labelFollowUpNotes.Text = "Follow-up notes:";
            // 
            // textBoxFollowUpNotes
            // 
            this.textBoxFollowUpNotes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "FollowUpNotes", true));
            this.textBoxFollowUpNotes.Location = new System.Drawing.Point(130, 205);
            this.textBoxFollowUpNotes.Name = "textBoxFollowUpNotes";
            this.textBoxFollowUpNotes.Size = new System.Drawing.Size(450, 50);
            this.textBoxFollowUpNotes.TabIndex = 12;
            this.textBoxFollowUpNotes.Multiline = true;
            this.textBoxFollowUpNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // groupBoxDates
            // 
            this.groupBoxDates.Controls.Add(this.labelNationalReceived);
            this.groupBoxDates.Controls.Add(this.datePickerNationalReceived);
            this.groupBoxDates.Controls.Add(this.labelNationalAccepted);
            this.groupBoxDates.Controls.Add(this.datePickerNationalAccepted);
            this.groupBoxDates.Controls.Add(this.labelNationalFulfilled);
            this.groupBoxDates.Controls.Add(this.datePickerNationalFulfilled);
            this.groupBoxDates.Controls.Add(this.labelLocalFulfilled);
            this.groupBoxDates.Controls.Add(this.datePickerLocalFulfilled);
            this.groupBoxDates.Location = new System.Drawing.Point(12, 262);
            this.groupBoxDates.Name = "groupBoxDates";
            this.groupBoxDates.Size = new System.Drawing.Size(576, 105);
            this.groupBoxDates.TabIndex = 13;
            this.groupBoxDates.TabStop = false;
            this.groupBoxDates.Text = "Award dates";
            // 
            // labelNationalReceived
            // 
            this.labelNationalReceived.AutoSize = true;
            this.labelNationalReceived.Location = new System.Drawing.Point(10, 23);
            this.labelNationalReceived.Name = "labelNationalReceived";
            this.labelNationalReceived.Size = new System.Drawing.Size(164, 13);
            this.labelNationalReceived.TabIndex = 0;
            this.labelNationalReceived.Text = "National received at local:";
            // 
            // datePickerNationalReceived
            // 
            this.datePickerNationalReceived.AllowNull = true;
            this.datePickerNationalReceived.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "NationalAwardDateReceivedAtLocal", true));
            this.datePickerNationalReceived.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePickerNationalReceived.Location = new System.Drawing.Point(170, 20);
            this.datePickerNationalReceived.Name = "datePickerNationalReceived";
            this.datePickerNationalReceived.Size = new System.Drawing.Size(104, 20);
            this.datePickerNationalReceived.TabIndex = 1;
            // 
            // labelNationalAccepted
            // 
            this.labelNationalAccepted.AutoSize = true;
            this.labelNationalAccepted.Location = new System.Drawing.Point(300, 23);
            this.labelNationalAccepted.Name = "labelNationalAccepted";
            this.labelNationalAccepted.Size = new System.Drawing.Size(110, 13);
            this.labelNationalAccepted.TabIndex = 2;
            this.labelNationalAccepted.Text = "National accepted:";
            // 
            // datePickerNationalAccepted
            // 
            this.datePickerNationalAccepted.AllowNull = true;
            this.datePickerNationalAccepted.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "NationalAwardDateAccepted", true));
            this.datePickerNationalAccepted.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePickerNationalAccepted.Location = new System.Drawing.Point(420, 20);
            this.datePickerNationalAccepted.Name = "datePickerNationalAccepted";
            this.datePickerNationalAccepted.Size = new System.Drawing.Size(104, 20);
            this.datePickerNationalAccepted.TabIndex = 3;
            // 
            // labelNationalFulfilled
            // 
            this.labelNationalFulfilled.AutoSize = true;
            this.labelNationalFulfilled.Location = new System.Drawing.Point(10, 51);
            this.labelNationalFulfilled.Name = "labelNationalFulfilled";
            this.labelNationalFulfilled.Size = new System.Drawing.Size(116, 13);
            this.labelNationalFulfilled.TabIndex = 4;
            this.labelNationalFulfilled.Text = "National fulfilled:";
            // 
            // datePickerNationalFulfilled
            // 
            this.datePickerNationalFulfilled.AllowNull = true;
            this.datePickerNationalFulfilled.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "NationalAwardDateFulfilled", true));
            this.datePickerNationalFulfilled.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePickerNationalFulfilled.Location = new System.Drawing.Point(170, 48);
            this.datePickerNationalFulfilled.Name = "datePickerNationalFulfilled";
            this.datePickerNationalFulfilled.Size = new System.Drawing.Size(104, 20);
            this.datePickerNationalFulfilled.TabIndex = 5;
            // 
            // labelLocalFulfilled
            // 
            this.labelLocalFulfilled.AutoSize = true;
            this.labelLocalFulfilled.Location = new System.Drawing.Point(300, 51);
            this.labelLocalFulfilled.Name = "labelLocalFulfilled";
            this.labelLocalFulfilled.Size = new System.Drawing.Size(98, 13);
            this.labelLocalFulfilled.TabIndex = 6;
            this.labelLocalFulfilled.Text = "Local fulfilled:";
            // 
            // datePickerLocalFulfilled
            // 
            this.datePickerLocalFulfilled.AllowNull = true;
            this.datePickerLocalFulfilled.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "LocalAwardDateFulfilled", true));
            this.datePickerLocalFulfilled.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePickerLocalFulfilled.Location = new System.Drawing.Point(420, 48);
            this.datePickerLocalFulfilled.Name = "datePickerLocalFulfilled";
            this.datePickerLocalFulfilled.Size = new System.Drawing.Size(104, 20);
            this.datePickerLocalFulfilled.TabIndex = 7;
            // 
            // buttonCloseIncomplete
            // 
            this.buttonCloseIncomplete.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsCloseIncompleteEnabled", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.buttonCloseIncomplete.Location = new System.Drawing.Point(12, 380);
            this.buttonCloseIncomplete.Name = "buttonCloseIncomplete";
            this.buttonCloseIncomplete.Size = new System.Drawing.Size(110, 23);
            this.buttonCloseIncomplete.TabIndex = 14;
            this.buttonCloseIncomplete.Text = "Close Incomplete";
            this.buttonCloseIncomplete.UseVisualStyleBackColor = true;
            this.buttonCloseIncomplete.Click += new System.EventHandler(this.buttonCloseIncomplete_Click);
            // 
            // buttonReopen
            // 
            this.buttonReopen.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsReopenAppliacationEnabled", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.buttonReopen.Location = new System.Drawing.Point(128, 380);
            this.buttonReopen.Name = "buttonReopen";
            this.buttonReopen.Size = new System.Drawing.Size(90, 23);
            this.buttonReopen.TabIndex = 15;
            this.buttonReopen.Text = "Reopen";
            this.buttonReopen.UseVisualStyleBackColor = true;
            this.buttonReopen.Click += new System.EventHandler(this.buttonReopen_Click);
            // 
            // buttonRefulfillNational
            // 
            this.buttonRefulfillNational.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsRefulfillNationalAwardEnabled", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.buttonRefulfillNational.Location = new System.Drawing.Point(224, 380);
            this.buttonRefulfillNational.Name = "buttonRefulfillNational";
            this.buttonRefulfillNational.Size = new System.Drawing.Size(110, 23);
            this.buttonRefulfillNational.TabIndex = 16;
            this.buttonRefulfillNational.Text = "Refulfill National";
            this.buttonRefulfillNational.UseVisualStyleBackColor = true;
            this.buttonRefulfillNational.Click += new System.EventHandler(this.buttonRefulfillNational_Click);
            // 
            // buttonRefulfillLocal
            // 
            this.buttonRefulfillLocal.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsRefulfillLocalAwardEnabled", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.buttonRefulfillLocal.Location = new System.Drawing.Point(340, 380);
            this.buttonRefulfillLocal.Name = "buttonRefulfillLocal";
            this.buttonRefulfillLocal.Size = new System.Drawing.Size(100, 23);
            this.buttonRefulfillLocal.TabIndex = 17;
            this.buttonRefulfillLocal.Text = "Refulfill Local";
            this.buttonRefulfillLocal.UseVisualStyleBackColor = true;
            this.buttonRefulfillLocal.Click += new System.EventHandler(this.buttonRefulfillLocal_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(432, 430);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 18;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(513, 430);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 19;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.BowlerAchievementApplicationViewModel);
            // 
            // BowlerAchievementApplication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 470);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonRefulfillLocal);
            this.Controls.Add(this.buttonRefulfillNational);
            this.Controls.Add(this.buttonReopen);
            this.Controls.Add(this.buttonCloseIncomplete);
            this.Controls.Add(this.groupBoxDates);
            this.Controls.Add(this.textBoxFollowUpNotes);
            this.Controls.Add(this.labelFollowUpNotes);
            this.Controls.Add(this.textBoxRulesViolated);
            this.Controls.Add(this.labelRulesViolated);
            this.Controls.Add(this.textBoxNotAcceptedReasons);
            this.Controls.Add(this.labelNotAcceptedReasons);
            this.Controls.Add(this.textBoxInvalidReasons);
            this.Controls.Add(this.labelInvalidReasons);
            this.Controls.Add(this.checkBoxLocalCopyOnly);
            this.Controls.Add(this.datePickerDateTransmitted);
            this.Controls.Add(this.labelDateTransmitted);
            this.Controls.Add(this.labelApplicationStatus);
            this.Controls.Add(this.labelStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BowlerAchievementApplication";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Award Application";
            this.Load += new System.EventHandler(this.BowlerAchievementApplication_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerDateTransmitted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerNationalReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerNationalAccepted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerNationalFulfilled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerLocalFulfilled)).EndInit();
            this.groupBoxDates.ResumeLayout(false);
            this.groupBoxDates.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label labelApplicationStatus;
        private System.Windows.Forms.Label labelDateTransmitted;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax datePickerDateTransmitted;
        private System.Windows.Forms.CheckBox checkBoxLocalCopyOnly;
        private System.Windows.Forms.Label labelInvalidReasons;
        private System.Windows.Forms.TextBox textBoxInvalidReasons;
        private System.Windows.Forms.Label labelNotAcceptedReasons;
        private System.Windows.Forms.TextBox textBoxNotAcceptedReasons;
        private System.Windows.Forms.Label labelRulesViolated;
        private System.Windows.Forms.TextBox textBoxRulesViolated;
        private System.Windows.Forms.Label labelFollowUpNotes;
        private System.Windows.Forms.TextBox textBoxFollowUpNotes;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox groupBoxDates;
        private System.Windows.Forms.Label labelNationalReceived;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax datePickerNationalReceived;
        private System.Windows.Forms.Label labelNationalAccepted;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax datePickerNationalAccepted;
        private System.Windows.Forms.Label labelNationalFulfilled;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax datePickerNationalFulfilled;
        private System.Windows.Forms.Label labelLocalFulfilled;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax datePickerLocalFulfilled;
        private System.Windows.Forms.Button buttonCloseIncomplete;
        private System.Windows.Forms.Button buttonReopen;
        private System.Windows.Forms.Button buttonRefulfillNational;
        private System.Windows.Forms.Button buttonRefulfillLocal;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonClose;
    }
}
