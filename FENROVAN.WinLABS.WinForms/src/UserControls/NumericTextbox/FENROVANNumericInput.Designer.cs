namespace FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox
{
    partial class FENROVANNumericInput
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
            this.UpDown = new System.Windows.Forms.NumericUpDown();
            this.DefaultLabel = new System.Windows.Forms.Label();
            this.NumericTextbox = new FENROVANNumericTextbox();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // UpDown
            // 
            this.UpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UpDown.Location = new System.Drawing.Point(0, 0);
            this.UpDown.Name = "UpDown";
            this.UpDown.Size = new System.Drawing.Size(150, 20);
            this.UpDown.TabIndex = 0;
            // 
            // DefaultLabel
            // 
            this.DefaultLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DefaultLabel.BackColor = System.Drawing.SystemColors.Window;
            this.DefaultLabel.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.DefaultLabel.Location = new System.Drawing.Point(3, 3);
            this.DefaultLabel.Name = "DefaultLabel";
            this.DefaultLabel.Size = new System.Drawing.Size(144, 13);
            this.DefaultLabel.TabIndex = 2;
            this.DefaultLabel.Text = "DefaultLabel";
            this.DefaultLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.DefaultLabel.Visible = false;
            this.DefaultLabel.Click += new System.EventHandler(this.DefaultLabel_Click);
            // 
            // NumericTextbox
            // 
            this.NumericTextbox.AcceptsDecimalSeparator = true;
            this.NumericTextbox.DecimalPlaces = 2;
            this.NumericTextbox.DisplayAsCurrency = false;
            this.NumericTextbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericTextbox.Location = new System.Drawing.Point(0, 0);
            this.NumericTextbox.Name = "NumericTextbox";
            this.NumericTextbox.Size = new System.Drawing.Size(150, 20);
            this.NumericTextbox.TabIndex = 1;
            // 
            // FENROVANNumericInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DefaultLabel);
            this.Controls.Add(this.NumericTextbox);
            this.Controls.Add(this.UpDown);
            this.Name = "FENROVANNumericInput";
            ((System.ComponentModel.ISupportInitialize)(this.UpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown UpDown;
        private FENROVANNumericTextbox NumericTextbox;
        private System.Windows.Forms.Label DefaultLabel;
    }
}
