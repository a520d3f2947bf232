namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    partial class AchievementListingFilterControl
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
            this.dateFilter = new FENROVAN.WinLABS.Reporting.WinForms.DateFilter();
            this.SuspendLayout();
            // 
            // dateFilter
            // 
            this.dateFilter.DateLabelText = "Achievements available on: ";
            this.dateFilter.Location = new System.Drawing.Point(0, 0);
            this.dateFilter.Name = "dateFilter";
            this.dateFilter.Size = new System.Drawing.Size(322, 37);
            this.dateFilter.TabIndex = 0;
            // 
            // AchievementListingFilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dateFilter);
            this.Name = "AchievementListingFilterControl";
            this.Size = new System.Drawing.Size(326, 42);
            this.ResumeLayout(false);

        }

        #endregion

        private FENROVAN.WinLABS.Reporting.WinForms.DateFilter dateFilter;
    }
}
