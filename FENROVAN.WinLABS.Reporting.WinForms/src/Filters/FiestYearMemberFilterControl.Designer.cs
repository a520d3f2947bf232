namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    partial class FiestYearMemberFilterControl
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
            this.tblLytPnlMainBowlerPanel = new System.Windows.Forms.TableLayoutPanel();
            this.pnlFirstYearMember = new System.Windows.Forms.Panel();
            this.lblBowlingYear = new System.Windows.Forms.Label();
            this.cbFirstYearMember = new System.Windows.Forms.ComboBox();
            this.tblLytPnlMainBowlerPanel.SuspendLayout();
            this.pnlFirstYearMember.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblLytPnlMainBowlerPanel
            // 
            this.tblLytPnlMainBowlerPanel.ColumnCount = 1;
            this.tblLytPnlMainBowlerPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLytPnlMainBowlerPanel.Controls.Add(this.pnlFirstYearMember, 0, 0);
            this.tblLytPnlMainBowlerPanel.Location = new System.Drawing.Point(3, 3);
            this.tblLytPnlMainBowlerPanel.Name = "tblLytPnlMainBowlerPanel";
            this.tblLytPnlMainBowlerPanel.RowCount = 3;
            this.tblLytPnlMainBowlerPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblLytPnlMainBowlerPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tblLytPnlMainBowlerPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this.tblLytPnlMainBowlerPanel.Size = new System.Drawing.Size(391, 249);
            this.tblLytPnlMainBowlerPanel.TabIndex = 0;
            // 
            // pnlFirstYearMember
            // 
            this.pnlFirstYearMember.Controls.Add(this.lblBowlingYear);
            this.pnlFirstYearMember.Controls.Add(this.cbFirstYearMember);
            this.pnlFirstYearMember.Location = new System.Drawing.Point(3, 3);
            this.pnlFirstYearMember.Name = "pnlFirstYearMember";
            this.pnlFirstYearMember.Size = new System.Drawing.Size(343, 24);
            this.pnlFirstYearMember.TabIndex = 1;
            this.pnlFirstYearMember.Visible = false;
            // 
            // lblBowlingYear
            // 
            this.lblBowlingYear.AutoSize = true;
            this.lblBowlingYear.Location = new System.Drawing.Point(1, 6);
            this.lblBowlingYear.Name = "lblBowlingYear";
            this.lblBowlingYear.Size = new System.Drawing.Size(123, 13);
            this.lblBowlingYear.TabIndex = 0;
            this.lblBowlingYear.Text = "First year of membership:";
            // 
            // cbFirstYearMember
            // 
            this.cbFirstYearMember.DisplayMember = "Name";
            this.cbFirstYearMember.FormattingEnabled = true;
            this.cbFirstYearMember.Location = new System.Drawing.Point(130, 3);
            this.cbFirstYearMember.Name = "cbFirstYearMember";
            this.cbFirstYearMember.Size = new System.Drawing.Size(145, 21);
            this.cbFirstYearMember.TabIndex = 0;
            this.cbFirstYearMember.ValueMember = "Code";
            // 
            // FiestYearMemberFilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblLytPnlMainBowlerPanel);
            this.Name = "FiestYearMemberFilterControl";
            this.Size = new System.Drawing.Size(397, 257);
            this.tblLytPnlMainBowlerPanel.ResumeLayout(false);
            this.pnlFirstYearMember.ResumeLayout(false);
            this.pnlFirstYearMember.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblLytPnlMainBowlerPanel;
        private System.Windows.Forms.Panel pnlFirstYearMember;
        private System.Windows.Forms.Label lblBowlingYear;
        private System.Windows.Forms.ComboBox cbFirstYearMember;
    }
}
