namespace FENROVAN.WinLABS.WinForms.UserControls.Transmit
{
    partial class TransmitDataSelection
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
            this.labelTitle = new System.Windows.Forms.Label();
            this.groupBoxData = new System.Windows.Forms.GroupBox();
            this.radioButtonResendAllData = new System.Windows.Forms.RadioButton();
            this.radioButtonSendAwardApplications = new System.Windows.Forms.RadioButton();
            this.radioButtonSendAllDataChanged = new System.Windows.Forms.RadioButton();
            this.groupBoxData.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new System.Drawing.Point(24, 30);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(200, 20);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Data Selection";
            // 
            // groupBoxData
            // 
            this.groupBoxData.Controls.Add(this.radioButtonResendAllData);
            this.groupBoxData.Controls.Add(this.radioButtonSendAwardApplications);
            this.groupBoxData.Controls.Add(this.radioButtonSendAllDataChanged);
            this.groupBoxData.Location = new System.Drawing.Point(24, 70);
            this.groupBoxData.Name = "groupBoxData";
            this.groupBoxData.Size = new System.Drawing.Size(380, 110);
            this.groupBoxData.TabIndex = 1;
            this.groupBoxData.TabStop = false;
            this.groupBoxData.Text = "Which data do you want to send?";
            // 
            // radioButtonResendAllData
            // 
            this.radioButtonResendAllData.AutoSize = true;
            this.radioButtonResendAllData.Location = new System.Drawing.Point(15, 76);
            this.radioButtonResendAllData.Name = "radioButtonResendAllData";
            this.radioButtonResendAllData.Size = new System.Drawing.Size(300, 17);
            this.radioButtonResendAllData.TabIndex = 2;
            this.radioButtonResendAllData.Text = "Resend all data (needs a transmittal password from HQ)";
            this.radioButtonResendAllData.UseVisualStyleBackColor = true;
            this.radioButtonResendAllData.CheckedChanged += new System.EventHandler(this.radioButtonResendAllData_CheckedChanged);
            // 
            // radioButtonSendAwardApplications
            // 
            this.radioButtonSendAwardApplications.AutoSize = true;
            this.radioButtonSendAwardApplications.Location = new System.Drawing.Point(15, 50);
            this.radioButtonSendAwardApplications.Name = "radioButtonSendAwardApplications";
            this.radioButtonSendAwardApplications.Size = new System.Drawing.Size(260, 17);
            this.radioButtonSendAwardApplications.TabIndex = 1;
            this.radioButtonSendAwardApplications.Text = "Send new and changed award applications only";
            this.radioButtonSendAwardApplications.UseVisualStyleBackColor = true;
            // 
            // radioButtonSendAllDataChanged
            // 
            this.radioButtonSendAllDataChanged.AutoSize = true;
            this.radioButtonSendAllDataChanged.Checked = true;
            this.radioButtonSendAllDataChanged.Location = new System.Drawing.Point(15, 24);
            this.radioButtonSendAllDataChanged.Name = "radioButtonSendAllDataChanged";
            this.radioButtonSendAllDataChanged.Size = new System.Drawing.Size(270, 17);
            this.radioButtonSendAllDataChanged.TabIndex = 0;
            this.radioButtonSendAllDataChanged.TabStop = true;
            this.radioButtonSendAllDataChanged.Text = "Send all data changed since the last transmittal";
            this.radioButtonSendAllDataChanged.UseVisualStyleBackColor = true;
            // 
            // TransmitDataSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxData);
            this.Controls.Add(this.labelTitle);
            this.Name = "TransmitDataSelection";
            this.Size = new System.Drawing.Size(480, 392);
            this.groupBoxData.ResumeLayout(false);
            this.groupBoxData.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.GroupBox groupBoxData;
        private System.Windows.Forms.RadioButton radioButtonSendAllDataChanged;
        private System.Windows.Forms.RadioButton radioButtonSendAwardApplications;
        private System.Windows.Forms.RadioButton radioButtonResendAllData;
    }
}
