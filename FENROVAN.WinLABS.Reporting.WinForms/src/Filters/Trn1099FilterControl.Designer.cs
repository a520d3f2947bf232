namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    partial class Trn1099FilterControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.textBoxYearFor1099 = new System.Windows.Forms.TextBox();
            this.labelYearFor1099 = new System.Windows.Forms.Label();
            this.labelMinimumAmount = new System.Windows.Forms.Label();
            this.textBoxMinimumAmount = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxYearFor1099
            // 
            this.textBoxYearFor1099.Location = new System.Drawing.Point(216, 27);
            this.textBoxYearFor1099.Name = "textBoxYearFor1099";
            this.textBoxYearFor1099.Size = new System.Drawing.Size(120, 22);
            this.textBoxYearFor1099.TabIndex = 0;
            this.textBoxYearFor1099.Leave += new System.EventHandler(this.textBoxYearFor1099_Leave);
            // 
            // labelYearFor1099
            // 
            this.labelYearFor1099.AutoSize = true;
            this.labelYearFor1099.Location = new System.Drawing.Point(41, 30);
            this.labelYearFor1099.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelYearFor1099.Name = "labelYearFor1099";
            this.labelYearFor1099.Size = new System.Drawing.Size(149, 17);
            this.labelYearFor1099.TabIndex = 14;
            this.labelYearFor1099.Text = "Calendar year to print:";
            // 
            // labelMinimumAmount
            // 
            this.labelMinimumAmount.AutoSize = true;
            this.labelMinimumAmount.Location = new System.Drawing.Point(19, 58);
            this.labelMinimumAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMinimumAmount.Name = "labelMinimumAmount";
            this.labelMinimumAmount.Size = new System.Drawing.Size(171, 17);
            this.labelMinimumAmount.TabIndex = 16;
            this.labelMinimumAmount.Text = "Minumum amount to print:";
            // 
            // textBoxMinimumAmount
            // 
            this.textBoxMinimumAmount.Location = new System.Drawing.Point(216, 55);
            this.textBoxMinimumAmount.Name = "textBoxMinimumAmount";
            this.textBoxMinimumAmount.Size = new System.Drawing.Size(120, 22);
            this.textBoxMinimumAmount.TabIndex = 15;
            this.textBoxMinimumAmount.Enter += new System.EventHandler(this.textBoxMinimumAmount_Enter);
            this.textBoxMinimumAmount.Leave += new System.EventHandler(this.textBoxMinimumAmount_Leave);
            // 
            // Trn1099FilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelMinimumAmount);
            this.Controls.Add(this.textBoxMinimumAmount);
            this.Controls.Add(this.labelYearFor1099);
            this.Controls.Add(this.textBoxYearFor1099);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Trn1099FilterControl";
            this.Size = new System.Drawing.Size(472, 108);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox textBoxYearFor1099;
        private System.Windows.Forms.Label labelYearFor1099;
        private System.Windows.Forms.Label labelMinimumAmount;
        private System.Windows.Forms.TextBox textBoxMinimumAmount;
    }
}
