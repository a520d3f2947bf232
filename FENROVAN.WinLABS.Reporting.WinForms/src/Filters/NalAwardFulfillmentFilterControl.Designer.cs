namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    partial class NalAwardFulfillmentFilterControl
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
            this.SuspendLayout();
            this.labelApprovedDays = new System.Windows.Forms.Label();
            this.numericApprovedDays = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericApprovedDays)).BeginInit();
            this.labelApprovedDays.AutoSize = true;
            this.labelApprovedDays.Location = new System.Drawing.Point(3, 11);
            this.labelApprovedDays.Name = "labelApprovedDays";
            this.labelApprovedDays.TabIndex = 0;
            this.labelApprovedDays.Text = "Awards not approved within (days):";
            this.numericApprovedDays.Location = new System.Drawing.Point(200, 8);
            this.numericApprovedDays.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numericApprovedDays.Name = "numericApprovedDays";
            this.numericApprovedDays.Size = new System.Drawing.Size(60, 20);
            this.numericApprovedDays.TabIndex = 1;
            ((System.ComponentModel.ISupportInitialize)(this.numericApprovedDays)).EndInit();
            this.Controls.Add(this.labelApprovedDays);
            this.Controls.Add(this.numericApprovedDays);
            this.labelShippedDays = new System.Windows.Forms.Label();
            this.numericShippedDays = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericShippedDays)).BeginInit();
            this.labelShippedDays.AutoSize = true;
            this.labelShippedDays.Location = new System.Drawing.Point(3, 38);
            this.labelShippedDays.Name = "labelShippedDays";
            this.labelShippedDays.TabIndex = 2;
            this.labelShippedDays.Text = "Awards not shipped within (days):";
            this.numericShippedDays.Location = new System.Drawing.Point(200, 35);
            this.numericShippedDays.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numericShippedDays.Name = "numericShippedDays";
            this.numericShippedDays.Size = new System.Drawing.Size(60, 20);
            this.numericShippedDays.TabIndex = 3;
            ((System.ComponentModel.ISupportInitialize)(this.numericShippedDays)).EndInit();
            this.Controls.Add(this.labelShippedDays);
            this.Controls.Add(this.numericShippedDays);
            this.labelReceivedDays = new System.Windows.Forms.Label();
            this.numericReceivedDays = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericReceivedDays)).BeginInit();
            this.labelReceivedDays.AutoSize = true;
            this.labelReceivedDays.Location = new System.Drawing.Point(3, 65);
            this.labelReceivedDays.Name = "labelReceivedDays";
            this.labelReceivedDays.TabIndex = 4;
            this.labelReceivedDays.Text = "Awards not received within (days):";
            this.numericReceivedDays.Location = new System.Drawing.Point(200, 62);
            this.numericReceivedDays.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numericReceivedDays.Name = "numericReceivedDays";
            this.numericReceivedDays.Size = new System.Drawing.Size(60, 20);
            this.numericReceivedDays.TabIndex = 5;
            ((System.ComponentModel.ISupportInitialize)(this.numericReceivedDays)).EndInit();
            this.Controls.Add(this.labelReceivedDays);
            this.Controls.Add(this.numericReceivedDays);
            // 
            // NalAwardFulfillmentFilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NalAwardFulfillmentFilterControl";
            this.Size = new System.Drawing.Size(354, 90);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelApprovedDays;
        private System.Windows.Forms.NumericUpDown numericApprovedDays;
        private System.Windows.Forms.Label labelShippedDays;
        private System.Windows.Forms.NumericUpDown numericShippedDays;
        private System.Windows.Forms.Label labelReceivedDays;
        private System.Windows.Forms.NumericUpDown numericReceivedDays;
    }
}
