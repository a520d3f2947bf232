namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    partial class SubstituteBowlerWizard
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
            this.tabControlSubstituteBowler = new System.Windows.Forms.TabControl();
            this.tabAbsenteeBowler = new System.Windows.Forms.TabPage();
            this.absenteeBowlerControl1 = new FENROVAN.WinLABS.WinForms.UserControls.Tournaments.AbsenteeBowlerControl();
            this.tabSubstituteBowler = new System.Windows.Forms.TabPage();
            this.substituteBowler1 = new FENROVAN.WinLABS.WinForms.UserControls.Tournaments.SubstituteBowlerControl();
            this.tabOtherEventsTaken = new System.Windows.Forms.TabPage();
            this.otherEventsTakenControl1 = new FENROVAN.WinLABS.WinForms.UserControls.Tournaments.OtherEventsTakenControl();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonFinish = new System.Windows.Forms.Button();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.tabControlSubstituteBowler.SuspendLayout();
            this.tabAbsenteeBowler.SuspendLayout();
            this.tabSubstituteBowler.SuspendLayout();
            this.tabOtherEventsTaken.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlSubstituteBowler
            // 
            this.tabControlSubstituteBowler.Controls.Add(this.tabAbsenteeBowler);
            this.tabControlSubstituteBowler.Controls.Add(this.tabSubstituteBowler);
            this.tabControlSubstituteBowler.Controls.Add(this.tabOtherEventsTaken);
            this.tabControlSubstituteBowler.Location = new System.Drawing.Point(12, 12);
            this.tabControlSubstituteBowler.Name = "tabControlSubstituteBowler";
            this.tabControlSubstituteBowler.SelectedIndex = 0;
            this.tabControlSubstituteBowler.Size = new System.Drawing.Size(490, 267);
            this.tabControlSubstituteBowler.TabIndex = 0;
            this.tabControlSubstituteBowler.SelectedIndexChanged += new System.EventHandler(this.tabControlSubstituteBowler_SelectedIndexChanged);
            // 
            // tabAbsenteeBowler
            // 
            this.tabAbsenteeBowler.Controls.Add(this.absenteeBowlerControl1);
            this.tabAbsenteeBowler.Location = new System.Drawing.Point(4, 22);
            this.tabAbsenteeBowler.Name = "tabAbsenteeBowler";
            this.tabAbsenteeBowler.Padding = new System.Windows.Forms.Padding(3);
            this.tabAbsenteeBowler.Size = new System.Drawing.Size(482, 241);
            this.tabAbsenteeBowler.TabIndex = 0;
            this.tabAbsenteeBowler.Text = "Absentee Bowler";
            this.tabAbsenteeBowler.UseVisualStyleBackColor = true;
            // 
            // absenteeBowlerControl1
            // 
            this.absenteeBowlerControl1.AbsenteeBowlerChanged = null;
            this.absenteeBowlerControl1.BindingView = null;
            this.absenteeBowlerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.absenteeBowlerControl1.Location = new System.Drawing.Point(3, 3);
            this.absenteeBowlerControl1.Name = "absenteeBowlerControl1";
            this.absenteeBowlerControl1.Size = new System.Drawing.Size(476, 235);
            this.absenteeBowlerControl1.TabIndex = 0;
            this.absenteeBowlerControl1.Title = "";
            // 
            // tabSubstituteBowler
            // 
            this.tabSubstituteBowler.Controls.Add(this.substituteBowler1);
            this.tabSubstituteBowler.Location = new System.Drawing.Point(4, 22);
            this.tabSubstituteBowler.Name = "tabSubstituteBowler";
            this.tabSubstituteBowler.Padding = new System.Windows.Forms.Padding(3);
            this.tabSubstituteBowler.Size = new System.Drawing.Size(482, 241);
            this.tabSubstituteBowler.TabIndex = 1;
            this.tabSubstituteBowler.Text = "Substitute Bowler";
            this.tabSubstituteBowler.UseVisualStyleBackColor = true;
            // 
            // substituteBowler1
            // 
            this.substituteBowler1.BindingView = null;
            this.substituteBowler1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.substituteBowler1.FirstEvent = null;
            this.substituteBowler1.FirstSubFrameBowled = ((short)(0));
            this.substituteBowler1.FirstSubGameBowled = ((short)(0));
            this.substituteBowler1.FirstSubGameScore = ((short)(0));
            this.substituteBowler1.Location = new System.Drawing.Point(3, 3);
            this.substituteBowler1.Name = "substituteBowler1";
            this.substituteBowler1.SelectedRosterParicipantId = ((long)(0));
            this.substituteBowler1.Size = new System.Drawing.Size(476, 235);
            this.substituteBowler1.TabIndex = 0;
            this.substituteBowler1.Title = "";
            // 
            // tabOtherEventsTaken
            // 
            this.tabOtherEventsTaken.Controls.Add(this.otherEventsTakenControl1);
            this.tabOtherEventsTaken.Location = new System.Drawing.Point(4, 22);
            this.tabOtherEventsTaken.Name = "tabOtherEventsTaken";
            this.tabOtherEventsTaken.Padding = new System.Windows.Forms.Padding(3);
            this.tabOtherEventsTaken.Size = new System.Drawing.Size(482, 241);
            this.tabOtherEventsTaken.TabIndex = 2;
            this.tabOtherEventsTaken.Text = "Other Events Taken";
            this.tabOtherEventsTaken.UseVisualStyleBackColor = true;
            // 
            // otherEventsTakenControl1
            // 
            this.otherEventsTakenControl1.BindingView = null;
            this.otherEventsTakenControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.otherEventsTakenControl1.Location = new System.Drawing.Point(3, 3);
            this.otherEventsTakenControl1.Name = "otherEventsTakenControl1";
            this.otherEventsTakenControl1.Size = new System.Drawing.Size(476, 235);
            this.otherEventsTakenControl1.TabIndex = 0;
            this.otherEventsTakenControl1.Title = "";
            this.otherEventsTakenControl1.ValidatingView = null;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(427, 285);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "&Close";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonBack
            // 
            this.buttonBack.Location = new System.Drawing.Point(14, 285);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(75, 23);
            this.buttonBack.TabIndex = 2;
            this.buttonBack.Text = "&Back";
            this.buttonBack.UseVisualStyleBackColor = true;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(95, 285);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(75, 23);
            this.buttonNext.TabIndex = 3;
            this.buttonNext.Text = "&Next";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonFinish
            // 
            this.buttonFinish.Location = new System.Drawing.Point(185, 285);
            this.buttonFinish.Name = "buttonFinish";
            this.buttonFinish.Size = new System.Drawing.Size(75, 23);
            this.buttonFinish.TabIndex = 4;
            this.buttonFinish.Text = "&Finish";
            this.buttonFinish.UseVisualStyleBackColor = true;
            this.buttonFinish.Click += new System.EventHandler(this.buttonFinish_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(338, 285);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 5;
            this.buttonHelp.Text = "&Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            // 
            // SubstituteBowlerWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 318);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonFinish);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.tabControlSubstituteBowler);
            this.Name = "SubstituteBowlerWizard";
            this.Text = "Substitute Bowler Wizard";
            this.Title = "Substitute Bowler Wizard";
            this.Load += new System.EventHandler(this.SubstituteBowlerWizard_Load);
            this.tabControlSubstituteBowler.ResumeLayout(false);
            this.tabAbsenteeBowler.ResumeLayout(false);
            this.tabSubstituteBowler.ResumeLayout(false);
            this.tabOtherEventsTaken.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlSubstituteBowler;
        private System.Windows.Forms.TabPage tabAbsenteeBowler;
        private System.Windows.Forms.TabPage tabSubstituteBowler;
        private System.Windows.Forms.TabPage tabOtherEventsTaken;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonFinish;
        private System.Windows.Forms.Button buttonHelp;
        private WinLABS.WinForms.UserControls.Tournaments.AbsenteeBowlerControl absenteeBowlerControl1;
        private WinLABS.WinForms.UserControls.Tournaments.SubstituteBowlerControl substituteBowler1;
        private WinLABS.WinForms.UserControls.Tournaments.OtherEventsTakenControl otherEventsTakenControl1;
    }
}
