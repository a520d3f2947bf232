namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    partial class AvailalbeMembershipProductFilterControl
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
            this.dateFilter1 = new FENROVAN.WinLABS.Reporting.WinForms.DateFilter();
            this.SuspendLayout();
            // 
            // dateFilter1
            // 
            this.dateFilter1.DateLabelText = "labelDate";
            this.dateFilter1.Location = new System.Drawing.Point(0, 0);
            this.dateFilter1.Name = "dateFilter1";
            this.dateFilter1.Size = new System.Drawing.Size(322, 37);
            this.dateFilter1.TabIndex = 0;
            this.dateFilter1.Value = new System.DateTime(2016, 7, 20, 11, 59, 8, 929);
            // 
            // AvailalbeMembershipProductFilterControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dateFilter1);
            this.Name = "AvailalbeMembershipProductFilterControl";
            this.Size = new System.Drawing.Size(326, 42);
            this.ResumeLayout(false);

        }

        #endregion

        private WinForms.DateFilter dateFilter1;

    }
}
