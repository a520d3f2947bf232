namespace FENROVAN.WinLABS.WinForms.UserControls.Transmit
{
    partial class TransmitLogOffUsers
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
            this.labelTitle.Text = "Create New Transmittal";
            // 
            // labelText
            // 
            this.labelText.Location = new System.Drawing.Point(24, 70);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(380, 200);
            this.labelText.TabIndex = 1;
            this.labelText.Text = "This wizard collects the changes made in WinLABS since your last transmittal into a file and sends it to Bowling HQ.\r\n\r\nBefore you continue, make sure that every other user of this association has closed WinLABS, so that no data changes while the transmittal is being created.\r\n\r\nPress Next when all other users have logged off.";
            // 
            // TransmitLogOffUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.labelTitle);
            this.Name = "TransmitLogOffUsers";
            this.Size = new System.Drawing.Size(480, 392);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelText;
    }
}
