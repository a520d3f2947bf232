namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    partial class TransmittalReportFilterControl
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
            this.groupBoxReport = new System.Windows.Forms.GroupBox();
            this.radioButtonSummary = new System.Windows.Forms.RadioButton();
            this.radioButtonDetail = new System.Windows.Forms.RadioButton();
            this.radioButtonBoth = new System.Windows.Forms.RadioButton();
            this.groupBoxGroupBy = new System.Windows.Forms.GroupBox();
            this.radioButtonProduct = new System.Windows.Forms.RadioButton();
            this.radioButtonLeague = new System.Windows.Forms.RadioButton();
            this.groupBoxReport.SuspendLayout();
            this.groupBoxGroupBy.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxReport
            // 
            this.groupBoxReport.Controls.Add(this.radioButtonSummary);
            this.groupBoxReport.Controls.Add(this.radioButtonDetail);
            this.groupBoxReport.Controls.Add(this.radioButtonBoth);
            this.groupBoxReport.Location = new System.Drawing.Point(3, 3);
            this.groupBoxReport.Name = "groupBoxReport";
            this.groupBoxReport.Size = new System.Drawing.Size(160, 92);
            this.groupBoxReport.TabIndex = 0;
            this.groupBoxReport.TabStop = false;
            this.groupBoxReport.Text = "Report";
            this.radioButtonSummary.AutoSize = true;
            this.radioButtonSummary.Location = new System.Drawing.Point(10, 19);
            this.radioButtonSummary.Name = "radioButtonSummary";
            this.radioButtonSummary.TabIndex = 0;
            this.radioButtonSummary.Text = "Summary";
            this.radioButtonDetail.AutoSize = true;
            this.radioButtonDetail.Location = new System.Drawing.Point(10, 42);
            this.radioButtonDetail.Name = "radioButtonDetail";
            this.radioButtonDetail.TabIndex = 1;
            this.radioButtonDetail.Text = "Detail";
            this.radioButtonBoth.AutoSize = true;
            this.radioButtonBoth.Location = new System.Drawing.Point(10, 65);
            this.radioButtonBoth.Name = "radioButtonBoth";
            this.radioButtonBoth.TabIndex = 2;
            this.radioButtonBoth.Text = "Both";
            // 
            // groupBoxGroupBy
            // 
            this.groupBoxGroupBy.Controls.Add(this.radioButtonProduct);
            this.groupBoxGroupBy.Controls.Add(this.radioButtonLeague);
            this.groupBoxGroupBy.Location = new System.Drawing.Point(172, 3);
            this.groupBoxGroupBy.Name = "groupBoxGroupBy";
            this.groupBoxGroupBy.Size = new System.Drawing.Size(160, 92);
            this.groupBoxGroupBy.TabIndex = 1;
            this.groupBoxGroupBy.TabStop = false;
            this.groupBoxGroupBy.Text = "Group by";
            this.radioButtonProduct.AutoSize = true;
            this.radioButtonProduct.Location = new System.Drawing.Point(10, 19);
            this.radioButtonProduct.Name = "radioButtonProduct";
            this.radioButtonProduct.TabIndex = 0;
            this.radioButtonProduct.Text = "Product";
            this.radioButtonLeague.AutoSize = true;
            this.radioButtonLeague.Location = new System.Drawing.Point(10, 42);
            this.radioButtonLeague.Name = "radioButtonLeague";
            this.radioButtonLeague.TabIndex = 1;
            this.radioButtonLeague.Text = "League";
            this.Controls.Add(this.groupBoxReport);
            this.Controls.Add(this.groupBoxGroupBy);
            this.groupBoxReport.ResumeLayout(false);
            this.groupBoxReport.PerformLayout();
            this.groupBoxGroupBy.ResumeLayout(false);
            this.groupBoxGroupBy.PerformLayout();
            // 
            // TransmittalReportFilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TransmittalReportFilterControl";
            this.Size = new System.Drawing.Size(354, 100);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxReport;
        private System.Windows.Forms.RadioButton radioButtonSummary;
        private System.Windows.Forms.RadioButton radioButtonDetail;
        private System.Windows.Forms.RadioButton radioButtonBoth;
        private System.Windows.Forms.GroupBox groupBoxGroupBy;
        private System.Windows.Forms.RadioButton radioButtonProduct;
        private System.Windows.Forms.RadioButton radioButtonLeague;
    }
}
