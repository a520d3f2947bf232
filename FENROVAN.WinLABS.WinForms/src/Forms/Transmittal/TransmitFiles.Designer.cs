namespace FENROVAN.WinLABS.WinForms.Forms.Transmittal
{
    partial class TransmitFiles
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
            this.labelFilesToSend = new System.Windows.Forms.Label();
            this.labelFilesToSendCount = new System.Windows.Forms.Label();
            this.labelFilesToReceive = new System.Windows.Forms.Label();
            this.labelFilesToReceiveCount = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.progressBarTransmit = new System.Windows.Forms.ProgressBar();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelFilesToSend
            // 
            this.labelFilesToSend.AutoSize = true;
            this.labelFilesToSend.Location = new System.Drawing.Point(12, 15);
            this.labelFilesToSend.Name = "labelFilesToSend";
            this.labelFilesToSend.Size = new System.Drawing.Size(69, 13);
            this.labelFilesToSend.TabIndex = 0;
            this.labelFilesToSend.Text = "Files to send:";
            // 
            // labelFilesToSendCount
            // 
            this.labelFilesToSendCount.Location = new System.Drawing.Point(110, 15);
            this.labelFilesToSendCount.Name = "labelFilesToSendCount";
            this.labelFilesToSendCount.Size = new System.Drawing.Size(60, 13);
            this.labelFilesToSendCount.TabIndex = 1;
            this.labelFilesToSendCount.Text = "0";
            // 
            // labelFilesToReceive
            // 
            this.labelFilesToReceive.AutoSize = true;
            this.labelFilesToReceive.Location = new System.Drawing.Point(12, 36);
            this.labelFilesToReceive.Name = "labelFilesToReceive";
            this.labelFilesToReceive.Size = new System.Drawing.Size(82, 13);
            this.labelFilesToReceive.TabIndex = 2;
            this.labelFilesToReceive.Text = "Files to receive:";
            // 
            // labelFilesToReceiveCount
            // 
            this.labelFilesToReceiveCount.Location = new System.Drawing.Point(110, 36);
            this.labelFilesToReceiveCount.Name = "labelFilesToReceiveCount";
            this.labelFilesToReceiveCount.Size = new System.Drawing.Size(60, 13);
            this.labelFilesToReceiveCount.TabIndex = 3;
            this.labelFilesToReceiveCount.Text = "0";
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(12, 60);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(330, 17);
            this.labelStatus.TabIndex = 4;
            // 
            // progressBarTransmit
            // 
            this.progressBarTransmit.Location = new System.Drawing.Point(12, 82);
            this.progressBarTransmit.Name = "progressBarTransmit";
            this.progressBarTransmit.Size = new System.Drawing.Size(330, 23);
            this.progressBarTransmit.TabIndex = 5;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(267, 115);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // TransmitFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 150);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.progressBarTransmit);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.labelFilesToReceiveCount);
            this.Controls.Add(this.labelFilesToReceive);
            this.Controls.Add(this.labelFilesToSendCount);
            this.Controls.Add(this.labelFilesToSend);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TransmitFiles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Send and Receive Data";
            this.Title = "Send and Receive Data";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TransmitFiles_FormClosing);
            this.Shown += new System.EventHandler(this.TransmitFiles_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelFilesToSend;
        private System.Windows.Forms.Label labelFilesToSendCount;
        private System.Windows.Forms.Label labelFilesToReceive;
        private System.Windows.Forms.Label labelFilesToReceiveCount;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.ProgressBar progressBarTransmit;
        private System.Windows.Forms.Button buttonCancel;
    }
}
