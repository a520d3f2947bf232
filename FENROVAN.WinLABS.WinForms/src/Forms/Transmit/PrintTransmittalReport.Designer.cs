namespace FENROVAN.WinLABS.WinForms.Forms.Transmit
{
    partial class PrintTransmittalReport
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
            this.transmitPrintReport1 = new FENROVAN.WinLABS.WinForms.UserControls.Transmit.TransmitPrintReport();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // transmitPrintReport1
            // 
            this.transmitPrintReport1.IsAutoSave = false;
            this.transmitPrintReport1.IsReadOnly = false;
            this.transmitPrintReport1.Location = new System.Drawing.Point(0, 0);
            this.transmitPrintReport1.Name = "transmitPrintReport1";
            this.transmitPrintReport1.SelectedGroupSortBy = FENROVAN.WinLabs.Presenters.Views.GroupSortBy.ProductName;
            this.transmitPrintReport1.SelectedReportOutput = FENROVAN.WinLabs.Presenters.Views.ReportOutput.Printer;
            this.transmitPrintReport1.SelectedReportType = FENROVAN.WinLabs.Presenters.Views.ReportType.Summary;
            this.transmitPrintReport1.Size = new System.Drawing.Size(476, 346);
            this.transmitPrintReport1.TabIndex = 0;
            this.transmitPrintReport1.Title = "";
            // 
            // buttonPrint
            // 
            this.buttonPrint.Location = new System.Drawing.Point(308, 352);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(75, 23);
            this.buttonPrint.TabIndex = 1;
            this.buttonPrint.Text = "Print";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(389, 352);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // PrintTransmittalReport
            // 
            this.AcceptButton = this.buttonPrint;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(476, 387);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.transmitPrintReport1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintTransmittalReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reprint Transmittal Report";
            this.Title = "Reprint Transmittal Report";
            this.ResumeLayout(false);

        }

        #endregion

        private FENROVAN.WinLABS.WinForms.UserControls.Transmit.TransmitPrintReport transmitPrintReport1;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.Button buttonClose;
    }
}
