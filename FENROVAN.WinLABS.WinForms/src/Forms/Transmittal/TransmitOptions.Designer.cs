namespace FENROVAN.WinLABS.WinForms.Forms.Transmittal
{
    partial class TransmitOptions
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
            this.groupBoxConnection = new System.Windows.Forms.GroupBox();
            this.radioButtonDialUp = new System.Windows.Forms.RadioButton();
            this.radioButtonInternet = new System.Windows.Forms.RadioButton();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxConnection.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxConnection
            // 
            this.groupBoxConnection.Controls.Add(this.radioButtonDialUp);
            this.groupBoxConnection.Controls.Add(this.radioButtonInternet);
            this.groupBoxConnection.Location = new System.Drawing.Point(12, 12);
            this.groupBoxConnection.Name = "groupBoxConnection";
            this.groupBoxConnection.Size = new System.Drawing.Size(330, 76);
            this.groupBoxConnection.TabIndex = 0;
            this.groupBoxConnection.TabStop = false;
            this.groupBoxConnection.Text = "Connect to Bowling HQ using";
            // 
            // radioButtonDialUp
            // 
            this.radioButtonDialUp.AutoSize = true;
            this.radioButtonDialUp.Location = new System.Drawing.Point(15, 46);
            this.radioButtonDialUp.Name = "radioButtonDialUp";
            this.radioButtonDialUp.Size = new System.Drawing.Size(145, 17);
            this.radioButtonDialUp.TabIndex = 1;
            this.radioButtonDialUp.Text = "Dial-up modem connection";
            this.radioButtonDialUp.UseVisualStyleBackColor = true;
            // 
            // radioButtonInternet
            // 
            this.radioButtonInternet.AutoSize = true;
            this.radioButtonInternet.Checked = true;
            this.radioButtonInternet.Location = new System.Drawing.Point(15, 22);
            this.radioButtonInternet.Name = "radioButtonInternet";
            this.radioButtonInternet.Size = new System.Drawing.Size(250, 17);
            this.radioButtonInternet.TabIndex = 0;
            this.radioButtonInternet.TabStop = true;
            this.radioButtonInternet.Text = "Internet connection (broadband, DSL or network)";
            this.radioButtonInternet.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(186, 98);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(267, 98);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // TransmitOptions
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(354, 133);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBoxConnection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TransmitOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Send and Receive";
            this.Title = "Send and Receive";
            this.groupBoxConnection.ResumeLayout(false);
            this.groupBoxConnection.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxConnection;
        private System.Windows.Forms.RadioButton radioButtonInternet;
        private System.Windows.Forms.RadioButton radioButtonDialUp;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
