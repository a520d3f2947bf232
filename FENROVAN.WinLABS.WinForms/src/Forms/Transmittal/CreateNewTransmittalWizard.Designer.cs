namespace FENROVAN.WinLABS.WinForms.Forms.Transmittal
{
    partial class CreateNewTransmittalWizard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateNewTransmittalWizard));
            this.wpCreateTransmit = new FENROVAN.WinLABS.WinForms.UserControls.WizardPages();
            this.tpLogOff = new System.Windows.Forms.TabPage();
            this.transmitLogOffUsers1 = new FENROVAN.WinLABS.WinForms.UserControls.Transmit.TransmitLogOffUsers();
            this.tpDataSelection = new System.Windows.Forms.TabPage();
            this.transmitDataSelection1 = new FENROVAN.WinLABS.WinForms.UserControls.Transmit.TransmitDataSelection();
            this.tpPrintReport = new System.Windows.Forms.TabPage();
            this.transmitPrintReport1 = new FENROVAN.WinLABS.WinForms.UserControls.Transmit.TransmitPrintReport();
            this.tpCreateFile = new System.Windows.Forms.TabPage();
            this.transmitCreateFile1 = new FENROVAN.WinLABS.WinForms.UserControls.Transmit.TransmitCreateFile();
            this.tpSendFile = new System.Windows.Forms.TabPage();
            this.transmitSendFile1 = new FENROVAN.WinLABS.WinForms.UserControls.Transmit.TransmitSendFile();
            this.tpReminderToBackup = new System.Windows.Forms.TabPage();
            this.transmitReminderToBackup1 = new FENROVAN.WinLABS.WinForms.UserControls.Transmit.TransmitReminderToBackup();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonBack = new System.Windows.Forms.Button();
            this.wpCreateTransmit.SuspendLayout();
            this.tpLogOff.SuspendLayout();
            this.tpDataSelection.SuspendLayout();
            this.tpPrintReport.SuspendLayout();
            this.tpCreateFile.SuspendLayout();
            this.tpSendFile.SuspendLayout();
            this.tpReminderToBackup.SuspendLayout();
            this.SuspendLayout();
            // 
            // wpCreateTransmit
            // 
            this.wpCreateTransmit.Controls.Add(this.tpLogOff);
            this.wpCreateTransmit.Controls.Add(this.tpDataSelection);
            this.wpCreateTransmit.Controls.Add(this.tpPrintReport);
            this.wpCreateTransmit.Controls.Add(this.tpCreateFile);
            this.wpCreateTransmit.Controls.Add(this.tpSendFile);
            this.wpCreateTransmit.Controls.Add(this.tpReminderToBackup);
            this.wpCreateTransmit.Location = new System.Drawing.Point(12, 12);
            this.wpCreateTransmit.Name = "wpCreateTransmit";
            this.wpCreateTransmit.SelectedIndex = 0;
            this.wpCreateTransmit.ShowToolTips = true;
            this.wpCreateTransmit.Size = new System.Drawing.Size(476, 355);
            this.wpCreateTransmit.TabIndex = 38;
            // 
            // tpLogOff
            // 
            this.tpLogOff.Controls.Add(this.transmitLogOffUsers1);
            this.tpLogOff.Location = new System.Drawing.Point(4, 22);
            this.tpLogOff.Name = "tpLogOff";
            this.tpLogOff.Padding = new System.Windows.Forms.Padding(3);
            this.tpLogOff.Size = new System.Drawing.Size(468, 329);
            this.tpLogOff.TabIndex = 0;
            this.tpLogOff.Text = "Log Off";
            this.tpLogOff.UseVisualStyleBackColor = true;
            // 
            // transmitLogOffUsers1
            // 
            this.transmitLogOffUsers1.BackColor = System.Drawing.SystemColors.Window;
            this.transmitLogOffUsers1.IsAutoSave = false;
            this.transmitLogOffUsers1.IsReadOnly = false;
            this.transmitLogOffUsers1.Location = new System.Drawing.Point(-7, -9);
            this.transmitLogOffUsers1.Name = "transmitLogOffUsers1";
            this.transmitLogOffUsers1.Size = new System.Drawing.Size(480, 392);
            this.transmitLogOffUsers1.TabIndex = 0;
            this.transmitLogOffUsers1.Title = "";
            // 
            // tpDataSelection
            // 
            this.tpDataSelection.Controls.Add(this.transmitDataSelection1);
            this.tpDataSelection.Location = new System.Drawing.Point(4, 22);
            this.tpDataSelection.Name = "tpDataSelection";
            this.tpDataSelection.Size = new System.Drawing.Size(468, 329);
            this.tpDataSelection.TabIndex = 6;
            this.tpDataSelection.Text = "Data Selection";
            this.tpDataSelection.UseVisualStyleBackColor = true;
            // 
            // transmitDataSelection1
            // 
            this.transmitDataSelection1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.transmitDataSelection1.IsAutoSave = false;
            this.transmitDataSelection1.IsReadOnly = false;
            this.transmitDataSelection1.IsResendAllData = false;
            this.transmitDataSelection1.IsSendAllDataChangedSinceLastTransmittal = true;
            this.transmitDataSelection1.IsSendNewAndChangedAwardApplications = false;
            this.transmitDataSelection1.Location = new System.Drawing.Point(-7, -9);
            this.transmitDataSelection1.Name = "transmitDataSelection1";
            this.transmitDataSelection1.Size = new System.Drawing.Size(480, 392);
            this.transmitDataSelection1.TabIndex = 0;
            this.transmitDataSelection1.Title = "";
            this.transmitDataSelection1.ValidatingView = null;
            // 
            // tpPrintReport
            // 
            this.tpPrintReport.Controls.Add(this.transmitPrintReport1);
            this.tpPrintReport.Location = new System.Drawing.Point(4, 22);
            this.tpPrintReport.Name = "tpPrintReport";
            this.tpPrintReport.Size = new System.Drawing.Size(468, 329);
            this.tpPrintReport.TabIndex = 2;
            this.tpPrintReport.Text = "Print Report";
            this.tpPrintReport.UseVisualStyleBackColor = true;
            // 
            // transmitPrintReport1
            // 
            this.transmitPrintReport1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.transmitPrintReport1.DetailReport = false;
            this.transmitPrintReport1.IsAutoSave = false;
            this.transmitPrintReport1.IsReadOnly = false;
            this.transmitPrintReport1.Location = new System.Drawing.Point(-7, -9);
            this.transmitPrintReport1.Name = "transmitPrintReport1";
            this.transmitPrintReport1.OutputFileName = "";
            this.transmitPrintReport1.OutputFilePath = null;
            this.transmitPrintReport1.OutputToFile = false;
            this.transmitPrintReport1.OutputToPrinter = true;
            this.transmitPrintReport1.OutputToScreen = false;
            this.transmitPrintReport1.PrinterName = "Microsoft XPS Document Writer";
            this.transmitPrintReport1.PrintOptions = null;
            this.transmitPrintReport1.SelectedGroupSortBy = FENROVAN.WinLabs.Presenters.Views.GroupSortBy.ProductName;
            this.transmitPrintReport1.SelectedReportOutput = FENROVAN.WinLabs.Presenters.Views.ReportOutput.Printer;
            this.transmitPrintReport1.SelectedReportType = FENROVAN.WinLabs.Presenters.Views.ReportType.Detail;
            this.transmitPrintReport1.Size = new System.Drawing.Size(480, 392);
            this.transmitPrintReport1.SortByLeagueAndProductName = false;
            this.transmitPrintReport1.SortyByProductName = true;
            this.transmitPrintReport1.SummaryAndDetail = false;
            this.transmitPrintReport1.SummaryReport = true;
            this.transmitPrintReport1.TabIndex = 0;
            this.transmitPrintReport1.Title = "";
            this.transmitPrintReport1.ValidatingView = null;
            // 
            // tpCreateFile
            // 
            this.tpCreateFile.Controls.Add(this.transmitCreateFile1);
            this.tpCreateFile.Location = new System.Drawing.Point(4, 22);
            this.tpCreateFile.Name = "tpCreateFile";
            this.tpCreateFile.Size = new System.Drawing.Size(468, 329);
            this.tpCreateFile.TabIndex = 3;
            this.tpCreateFile.Text = "Create File";
            this.tpCreateFile.UseVisualStyleBackColor = true;
            // 
            // transmitCreateFile1
            // 
            this.transmitCreateFile1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.transmitCreateFile1.IsAutoSave = false;
            this.transmitCreateFile1.IsChecked = false;
            this.transmitCreateFile1.IsReadOnly = false;
            this.transmitCreateFile1.Location = new System.Drawing.Point(-7, -9);
            this.transmitCreateFile1.Name = "transmitCreateFile1";
            this.transmitCreateFile1.Size = new System.Drawing.Size(480, 390);
            this.transmitCreateFile1.StatusMessage = resources.GetString("transmitCreateFile1.StatusMessage");
            this.transmitCreateFile1.TabIndex = 0;
            this.transmitCreateFile1.Title = "";
            // 
            // tpSendFile
            // 
            this.tpSendFile.Controls.Add(this.transmitSendFile1);
            this.tpSendFile.Location = new System.Drawing.Point(4, 22);
            this.tpSendFile.Name = "tpSendFile";
            this.tpSendFile.Size = new System.Drawing.Size(468, 329);
            this.tpSendFile.TabIndex = 4;
            this.tpSendFile.Text = "Send File";
            this.tpSendFile.UseVisualStyleBackColor = true;
            // 
            // transmitSendFile1
            // 
            this.transmitSendFile1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.transmitSendFile1.IsAutoSave = false;
            this.transmitSendFile1.IsReadOnly = false;
            this.transmitSendFile1.Location = new System.Drawing.Point(-7, -9);
            this.transmitSendFile1.Name = "transmitSendFile1";
            this.transmitSendFile1.Size = new System.Drawing.Size(480, 392);
            this.transmitSendFile1.TabIndex = 0;
            this.transmitSendFile1.Title = "";
            // 
            // tpReminderToBackup
            // 
            this.tpReminderToBackup.Controls.Add(this.transmitReminderToBackup1);
            this.tpReminderToBackup.Location = new System.Drawing.Point(4, 22);
            this.tpReminderToBackup.Name = "tpReminderToBackup";
            this.tpReminderToBackup.Size = new System.Drawing.Size(468, 329);
            this.tpReminderToBackup.TabIndex = 5;
            this.tpReminderToBackup.Text = "Reminder To Backup";
            this.tpReminderToBackup.UseVisualStyleBackColor = true;
            // 
            // transmitReminderToBackup1
            // 
            this.transmitReminderToBackup1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.transmitReminderToBackup1.IsAutoSave = false;
            this.transmitReminderToBackup1.IsReadOnly = false;
            this.transmitReminderToBackup1.Location = new System.Drawing.Point(-7, -9);
            this.transmitReminderToBackup1.Name = "transmitReminderToBackup1";
            this.transmitReminderToBackup1.Size = new System.Drawing.Size(480, 392);
            this.transmitReminderToBackup1.TabIndex = 0;
            this.transmitReminderToBackup1.Title = "";
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(407, 376);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 42;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(326, 376);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 41;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(94, 376);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(75, 23);
            this.buttonNext.TabIndex = 40;
            this.buttonNext.Text = "Next";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonBack
            // 
            this.buttonBack.Location = new System.Drawing.Point(12, 376);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(75, 23);
            this.buttonBack.TabIndex = 39;
            this.buttonBack.Text = "Back";
            this.buttonBack.UseVisualStyleBackColor = true;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // CreateNewTransmittalWizard
            // 
            this.AcceptButton = this.buttonNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(496, 408);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.wpCreateTransmit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateNewTransmittalWizard";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Create New Transmittal Wizard - Step 1 of 6";
            this.Title = "Create New Transmittal Wizard - Step 1 of 6";
            this.Load += new System.EventHandler(this.CreateNewTransmittalWizard_Load);
            this.wpCreateTransmit.ResumeLayout(false);
            this.tpLogOff.ResumeLayout(false);
            this.tpDataSelection.ResumeLayout(false);
            this.tpPrintReport.ResumeLayout(false);
            this.tpCreateFile.ResumeLayout(false);
            this.tpSendFile.ResumeLayout(false);
            this.tpReminderToBackup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private UserControls.WizardPages wpCreateTransmit;
        private System.Windows.Forms.TabPage tpLogOff;
        private WinForms.UserControls.Transmit.TransmitLogOffUsers transmitLogOffUsers1;
        private System.Windows.Forms.TabPage tpPrintReport;
        private UserControls.Transmit.TransmitPrintReport transmitPrintReport1;
        private System.Windows.Forms.TabPage tpCreateFile;
        private UserControls.Transmit.TransmitCreateFile transmitCreateFile1;
        private System.Windows.Forms.TabPage tpSendFile;
        private UserControls.Transmit.TransmitSendFile transmitSendFile1;
        private System.Windows.Forms.TabPage tpReminderToBackup;
        private UserControls.Transmit.TransmitReminderToBackup transmitReminderToBackup1;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.TabPage tpDataSelection;
        private WinForms.UserControls.Transmit.TransmitDataSelection transmitDataSelection1;
    }
}
