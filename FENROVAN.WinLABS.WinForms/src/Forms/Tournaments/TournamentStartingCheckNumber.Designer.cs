namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    partial class TournamentStartingCheckNumber
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelCheckNumber = new System.Windows.Forms.Label();
            this.textBoxCheckNumber = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();

            this.SuspendLayout();
            // 
            // labelCheckNumber
            // 
            this.labelCheckNumber.AutoSize = true;
            this.labelCheckNumber.Location = new System.Drawing.Point(12, 18);
            this.labelCheckNumber.Name = "labelCheckNumber";
            this.labelCheckNumber.TabIndex = 0;
            this.labelCheckNumber.Text = "First check number:";
            // 
            // textBoxCheckNumber
            // 
            this.textBoxCheckNumber.Location = new System.Drawing.Point(130, 15);
            this.textBoxCheckNumber.Name = "textBoxCheckNumber";
            this.textBoxCheckNumber.Size = new System.Drawing.Size(150, 20);
            this.textBoxCheckNumber.TabIndex = 1;
            this.textBoxCheckNumber.TextChanged += new System.EventHandler(this.textBoxCheckNumber_TextChanged);
            this.textBoxCheckNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCheckNumber_KeyPress);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Location = new System.Drawing.Point(124, 60);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "&OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Location = new System.Drawing.Point(205, 60);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "&Cancel";
            // 
            // TournamentStartingCheckNumber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelCheckNumber);
            this.Controls.Add(this.textBoxCheckNumber);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Name = "TournamentStartingCheckNumber";
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Text = "Starting Check Number";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelCheckNumber;
        private System.Windows.Forms.TextBox textBoxCheckNumber;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
