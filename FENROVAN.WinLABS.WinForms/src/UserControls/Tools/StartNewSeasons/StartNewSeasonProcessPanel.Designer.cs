namespace FENROVAN.WinLABS.WinForms.UserControls.Tools.StartNewSeasons
{
    partial class StartNewSeasonProcessPanel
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
            this.components = new System.ComponentModel.Container();
            this.ViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBoxProcessing = new System.Windows.Forms.GroupBox();
            this.labelCount = new System.Windows.Forms.Label();
            this.progressBarProcess = new System.Windows.Forms.ProgressBar();
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelWait = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ViewModelBindingSource)).BeginInit();
            this.groupBoxProcessing.SuspendLayout();
            this.SuspendLayout();
            // 
            // ViewModelBindingSource
            // 
            this.ViewModelBindingSource.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tools.StartNewSeasons.StartNewSeasonProcessViewModel);
            // 
            // groupBoxProcessing
            // 
            this.groupBoxProcessing.Controls.Add(this.labelCount);
            this.groupBoxProcessing.Controls.Add(this.progressBarProcess);
            this.groupBoxProcessing.Controls.Add(this.labelDescription);
            this.groupBoxProcessing.Controls.Add(this.labelWait);
            this.groupBoxProcessing.Location = new System.Drawing.Point(0, 0);
            this.groupBoxProcessing.Name = "groupBoxProcessing";
            this.groupBoxProcessing.Size = new System.Drawing.Size(406, 150);
            this.groupBoxProcessing.TabIndex = 0;
            this.groupBoxProcessing.TabStop = false;
            this.groupBoxProcessing.Text = "Starting New Season";
            // 
            // labelCount
            // 
            this.labelCount.Location = new System.Drawing.Point(8, 112);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(390, 17);
            this.labelCount.TabIndex = 3;
            this.labelCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // progressBarProcess
            // 
            this.progressBarProcess.Location = new System.Drawing.Point(8, 84);
            this.progressBarProcess.Name = "progressBarProcess";
            this.progressBarProcess.Size = new System.Drawing.Size(390, 23);
            this.progressBarProcess.TabIndex = 2;
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(8, 58);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(390, 20);
            this.labelDescription.TabIndex = 1;
            // 
            // labelWait
            // 
            this.labelWait.Location = new System.Drawing.Point(8, 20);
            this.labelWait.Name = "labelWait";
            this.labelWait.Size = new System.Drawing.Size(390, 32);
            this.labelWait.TabIndex = 0;
            this.labelWait.Text = "Please wait while the new season is started. This window closes when the season has been started.";
            // 
            // StartNewSeasonProcessPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxProcessing);
            this.Name = "StartNewSeasonProcessPanel";
            this.Size = new System.Drawing.Size(407, 329);
            this.Load += new System.EventHandler(this.StartNewSeasonProcessPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ViewModelBindingSource)).EndInit();
            this.groupBoxProcessing.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource ViewModelBindingSource;
        private System.Windows.Forms.GroupBox groupBoxProcessing;
        private System.Windows.Forms.Label labelWait;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.ProgressBar progressBarProcess;
        private System.Windows.Forms.Label labelCount;
    }
}
