namespace FENROVAN.WinLABS.WinForms.UserControls.Transmit
{
    partial class TransmitCreateFile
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
            this.labelText = new System.Windows.Forms.Label();
            this.progressBarCreateFile = new System.Windows.Forms.ProgressBar();
            this.labelStatus = new System.Windows.Forms.Label();
            this.checkBoxFileCreated = new System.Windows.Forms.CheckBox();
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
            this.labelTitle.Text = "Create File";
            // 
            // labelText
            // 
            this.labelText.Location = new System.Drawing.Point(24, 70);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(380, 45);
            this.labelText.TabIndex = 1;
            this.labelText.Text = "Press Next to create the transmittal file. This can take several minutes; do not use WinLABS until it has finished.";
            // 
            // progressBarCreateFile
            // 
            this.progressBarCreateFile.Location = new System.Drawing.Point(24, 125);
            this.progressBarCreateFile.Name = "progressBarCreateFile";
            this.progressBarCreateFile.Size = new System.Drawing.Size(380, 23);
            this.progressBarCreateFile.TabIndex = 2;
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(24, 156);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(380, 40);
            this.labelStatus.TabIndex = 3;
            // 
            // checkBoxFileCreated
            // 
            this.checkBoxFileCreated.AutoCheck = false;
            this.checkBoxFileCreated.AutoSize = true;
            this.checkBoxFileCreated.Location = new System.Drawing.Point(24, 205);
            this.checkBoxFileCreated.Name = "checkBoxFileCreated";
            this.checkBoxFileCreated.Size = new System.Drawing.Size(150, 17);
            this.checkBoxFileCreated.TabIndex = 4;
            this.checkBoxFileCreated.Text = "Transmittal file created";
            this.checkBoxFileCreated.UseVisualStyleBackColor = true;
            // 
            // TransmitCreateFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxFileCreated);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.progressBarCreateFile);
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.labelTitle);
            this.Name = "TransmitCreateFile";
            this.Size = new System.Drawing.Size(480, 392);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelText;
        private System.Windows.Forms.ProgressBar progressBarCreateFile;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.CheckBox checkBoxFileCreated;
    }
}
