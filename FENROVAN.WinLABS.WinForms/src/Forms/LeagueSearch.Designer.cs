namespace FENROVAN.WinLABS.WinForms.Forms
{
    partial class LeagueSearch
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
            this.components = new System.ComponentModel.Container();
            this.leagueSearchControl1 = new FENROVAN.WinLABS.WinForms.UserControls.LeagueSearchControl();
            this.SuspendLayout();
            // 
            // leagueSearchControl1
            // 
            this.leagueSearchControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leagueSearchControl1.Location = new System.Drawing.Point(0, 0);
            this.leagueSearchControl1.Name = "leagueSearchControl1";
            this.leagueSearchControl1.Size = new System.Drawing.Size(800, 520);
            this.leagueSearchControl1.TabIndex = 0;
            // 
            // LeagueSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 520);
            this.Controls.Add(this.leagueSearchControl1);
            this.Name = "LeagueSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "League Search";
            this.Load += new System.EventHandler(this.LeagueSearch_Load);
            this.Activated += new System.EventHandler(this.LeagueSearch_Activated);
            this.Deactivate += new System.EventHandler(this.LeagueSearch_Deactivate);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FENROVAN.WinLABS.WinForms.UserControls.LeagueSearchControl leagueSearchControl1;
    }
}
