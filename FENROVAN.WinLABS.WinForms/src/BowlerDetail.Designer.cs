namespace FENROVAN.WinLABS.WinForms
{
    partial class BowlerDetail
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
            this.bowlerDetailControl1 = new FENROVAN.WinLABS.WinForms.UserControls.BowlerDetailControl();
            this.SuspendLayout();
            // 
            // bowlerDetailControl1
            // 
            this.bowlerDetailControl1.DialogResultView = FENROVAN.WinLabs.Presenters.Views.DialogResultView.None;
            this.bowlerDetailControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bowlerDetailControl1.IsDirty = false;
            this.bowlerDetailControl1.Location = new System.Drawing.Point(0, 0);
            this.bowlerDetailControl1.Name = "bowlerDetailControl1";
            this.bowlerDetailControl1.Size = new System.Drawing.Size(525, 561);
            this.bowlerDetailControl1.TabIndex = 0;
            this.bowlerDetailControl1.Title = "";
            // 
            // BowlerDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 561);
            this.Controls.Add(this.bowlerDetailControl1);
            this.Name = "BowlerDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bowler Detail";
            this.Title = "Bowler Detail";
            this.Load += new System.EventHandler(this.BowlerDetail_Load);
            this.ResumeLayout(false);

        }

        #endregion
        private FENROVAN.WinLABS.WinForms.UserControls.BowlerDetailControl bowlerDetailControl1;
    }
}
