namespace FENROVAN.WinLABS.Reporting.WinForms.Filters {
    partial class AchievementFilterControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AchievementFilterControl));
            dpAchievementsBowledTo = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            dpAchievementsBowledFrom = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            cbAchievementsSponsors = new System.Windows.Forms.ComboBox();
            rbAchievementsSponsors = new System.Windows.Forms.RadioButton();
            rbOneAchievement = new System.Windows.Forms.RadioButton();
            tbAchievement = new System.Windows.Forms.TextBox();
            lblAchievementsBowledTo = new System.Windows.Forms.Label();
            lblAchievementsBowledFrom = new System.Windows.Forms.Label();
            btnFindAchievement = new System.Windows.Forms.Button();
            btnClearAchievement = new System.Windows.Forms.Button();
            rbAllLocalPoints = new System.Windows.Forms.RadioButton();
            rbTopNLocalPoints = new System.Windows.Forms.RadioButton();
            tbTopNPointLeaders = new System.Windows.Forms.TextBox();
            lblTopNPointLeaders = new System.Windows.Forms.Label();
            pnlAchievements = new System.Windows.Forms.Panel();
            pnlLocalPoints = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(dpAchievementsBowledTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dpAchievementsBowledFrom)).BeginInit();
            pnlAchievements.SuspendLayout();
            pnlLocalPoints.SuspendLayout();
            this.SuspendLayout();
            // 
            // dpAchievementsBowledTo
            // 
            dpAchievementsBowledTo.AllowNull = true;
            dpAchievementsBowledTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dpAchievementsBowledTo.Location = new System.Drawing.Point(324, 8);
            dpAchievementsBowledTo.Name = "dpAchievementsBowledTo";
            dpAchievementsBowledTo.Size = new System.Drawing.Size(100, 20);
            dpAchievementsBowledTo.TabIndex = 77;
            // 
            // dpAchievementsBowledFrom
            // 
            dpAchievementsBowledFrom.AllowNull = true;
            dpAchievementsBowledFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dpAchievementsBowledFrom.Location = new System.Drawing.Point(184, 8);
            dpAchievementsBowledFrom.Name = "dpAchievementsBowledFrom";
            dpAchievementsBowledFrom.Size = new System.Drawing.Size(100, 20);
            dpAchievementsBowledFrom.TabIndex = 76;
            // 
            // cbAchievementsSponsors
            // 
            cbAchievementsSponsors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbAchievementsSponsors.FormattingEnabled = true;
            cbAchievementsSponsors.Location = new System.Drawing.Point(181, 28);
            cbAchievementsSponsors.Name = "cbAchievementsSponsors";
            cbAchievementsSponsors.Size = new System.Drawing.Size(182, 21);
            cbAchievementsSponsors.TabIndex = 75;
            // 
            // rbAchievementsSponsors
            // 
            rbAchievementsSponsors.AutoSize = true;
            rbAchievementsSponsors.Checked = true;
            rbAchievementsSponsors.Location = new System.Drawing.Point(3, 29);
            rbAchievementsSponsors.Margin = new System.Windows.Forms.Padding(10);
            rbAchievementsSponsors.Name = "rbAchievementsSponsors";
            rbAchievementsSponsors.Size = new System.Drawing.Size(174, 17);
            rbAchievementsSponsors.TabIndex = 74;
            rbAchievementsSponsors.TabStop = true;
            rbAchievementsSponsors.Text = "All achievements sponsored by:";
            rbAchievementsSponsors.UseVisualStyleBackColor = true;
            // 
            // rbOneAchievement
            // 
            rbOneAchievement.AutoSize = true;
            rbOneAchievement.Location = new System.Drawing.Point(3, 3);
            rbOneAchievement.Name = "rbOneAchievement";
            rbOneAchievement.Size = new System.Drawing.Size(112, 17);
            rbOneAchievement.TabIndex = 70;
            rbOneAchievement.Text = "One achievement:";
            rbOneAchievement.UseVisualStyleBackColor = true;
            rbOneAchievement.CheckedChanged += RadioButtonOneAchievementCheckedEventHandler;
            // 
            // tbAchievement
            // 
            tbAchievement.Enabled = false;
            tbAchievement.Location = new System.Drawing.Point(181, 2);
            tbAchievement.Name = "tbAchievement";
            tbAchievement.ReadOnly = true;
            tbAchievement.Size = new System.Drawing.Size(182, 20);
            tbAchievement.TabIndex = 71;
            // 
            // lblAchievementsBowledTo
            // 
            lblAchievementsBowledTo.AutoSize = true;
            lblAchievementsBowledTo.Location = new System.Drawing.Point(290, 12);
            lblAchievementsBowledTo.Margin = new System.Windows.Forms.Padding(3);
            lblAchievementsBowledTo.Name = "lblAchievementsBowledTo";
            lblAchievementsBowledTo.Size = new System.Drawing.Size(28, 13);
            lblAchievementsBowledTo.TabIndex = 69;
            lblAchievementsBowledTo.Text = "thru:";
            // 
            // lblAchievementsBowledFrom
            // 
            lblAchievementsBowledFrom.AutoSize = true;
            lblAchievementsBowledFrom.Location = new System.Drawing.Point(3, 12);
            lblAchievementsBowledFrom.Margin = new System.Windows.Forms.Padding(3);
            lblAchievementsBowledFrom.Name = "lblAchievementsBowledFrom";
            lblAchievementsBowledFrom.Size = new System.Drawing.Size(137, 13);
            lblAchievementsBowledFrom.TabIndex = 68;
            lblAchievementsBowledFrom.Text = "Achievements bowled from:";
            // 
            // btnFindAchievement
            // 
            btnFindAchievement.Enabled = false;
            btnFindAchievement.Image = global::FENROVAN.WinLABS.Reporting.WinForms.Properties.Resources.Find;
            btnFindAchievement.Location = new System.Drawing.Point(369, 0);
            btnFindAchievement.Name = "btnFindAchievement";
            btnFindAchievement.Size = new System.Drawing.Size(23, 23);
            btnFindAchievement.TabIndex = 72;
            btnFindAchievement.UseVisualStyleBackColor = true;
            btnFindAchievement.Click += FindAchievementEventHanlder;
            // 
            // btnClearAchievement
            // 
            btnClearAchievement.Enabled = false;
            btnClearAchievement.Image = ((System.Drawing.Image)(resources.GetObject("btnClearAchievement.Image")));
            btnClearAchievement.Location = new System.Drawing.Point(398, 0);
            btnClearAchievement.Name = "btnClearAchievement";
            btnClearAchievement.Size = new System.Drawing.Size(23, 23);
            btnClearAchievement.TabIndex = 73;
            btnClearAchievement.UseVisualStyleBackColor = true;
            btnClearAchievement.Click += ClearAchievementEventHandler;
            // 
            // rbAllLocalPoints
            // 
            rbAllLocalPoints.AutoSize = true;
            rbAllLocalPoints.Location = new System.Drawing.Point(0, 0);
            rbAllLocalPoints.Margin = new System.Windows.Forms.Padding(10);
            rbAllLocalPoints.Name = "rbAllLocalPoints";
            rbAllLocalPoints.Size = new System.Drawing.Size(153, 17);
            rbAllLocalPoints.TabIndex = 78;
            rbAllLocalPoints.Text = "All bowlers with local points";
            rbAllLocalPoints.UseVisualStyleBackColor = true;
            rbAllLocalPoints.CheckedChanged += RadioButtonAllLocalPointsCheckedEventHandler;
            rbAllLocalPoints.Click += rbAllLocalPoints_Click;
            // 
            // rbTopNLocalPoints
            // 
            rbTopNLocalPoints.AutoSize = true;
            rbTopNLocalPoints.Cursor = System.Windows.Forms.Cursors.Default;
            rbTopNLocalPoints.Location = new System.Drawing.Point(0, 26);
            rbTopNLocalPoints.Margin = new System.Windows.Forms.Padding(10);
            rbTopNLocalPoints.Name = "rbTopNLocalPoints";
            rbTopNLocalPoints.Size = new System.Drawing.Size(44, 17);
            rbTopNLocalPoints.TabIndex = 79;
            rbTopNLocalPoints.Text = "Top";
            rbTopNLocalPoints.UseVisualStyleBackColor = true;
            // 
            // tbTopNPointLeaders
            // 
            tbTopNPointLeaders.BackColor = System.Drawing.SystemColors.Window;
            tbTopNPointLeaders.Location = new System.Drawing.Point(44, 25);
            tbTopNPointLeaders.Name = "tbTopNPointLeaders";
            tbTopNPointLeaders.Size = new System.Drawing.Size(38, 20);
            tbTopNPointLeaders.TabIndex = 80;
            // 
            // lblTopNPointLeaders
            // 
            lblTopNPointLeaders.AutoSize = true;
            lblTopNPointLeaders.Location = new System.Drawing.Point(88, 28);
            lblTopNPointLeaders.Name = "lblTopNPointLeaders";
            lblTopNPointLeaders.Size = new System.Drawing.Size(92, 13);
            lblTopNPointLeaders.TabIndex = 81;
            lblTopNPointLeaders.Text = "local point leaders";
            // 
            // pnlAchievements
            // 
            pnlAchievements.Controls.Add(rbOneAchievement);
            pnlAchievements.Controls.Add(btnClearAchievement);
            pnlAchievements.Controls.Add(btnFindAchievement);
            pnlAchievements.Controls.Add(tbAchievement);
            pnlAchievements.Controls.Add(rbAchievementsSponsors);
            pnlAchievements.Controls.Add(cbAchievementsSponsors);
            pnlAchievements.Location = new System.Drawing.Point(3, 34);
            pnlAchievements.Name = "pnlAchievements";
            pnlAchievements.Size = new System.Drawing.Size(423, 52);
            pnlAchievements.TabIndex = 82;
            // 
            // pnlLocalPoints
            // 
            pnlLocalPoints.Controls.Add(rbAllLocalPoints);
            pnlLocalPoints.Controls.Add(rbTopNLocalPoints);
            pnlLocalPoints.Controls.Add(lblTopNPointLeaders);
            pnlLocalPoints.Controls.Add(tbTopNPointLeaders);
            pnlLocalPoints.Location = new System.Drawing.Point(6, 89);
            pnlLocalPoints.Name = "pnlLocalPoints";
            pnlLocalPoints.Size = new System.Drawing.Size(375, 48);
            pnlLocalPoints.TabIndex = 83;
            pnlLocalPoints.Visible = false;
            // 
            // AchievementFilterControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(pnlLocalPoints);
            Controls.Add(pnlAchievements);
            Controls.Add(dpAchievementsBowledTo);
            Controls.Add(dpAchievementsBowledFrom);
            Controls.Add(lblAchievementsBowledTo);
            Controls.Add(lblAchievementsBowledFrom);
            Name = "AchievementFilterControl";
            Size = new System.Drawing.Size(430, 142);
            ((System.ComponentModel.ISupportInitialize)(dpAchievementsBowledTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dpAchievementsBowledFrom)).EndInit();
            pnlAchievements.ResumeLayout(false);
            pnlAchievements.PerformLayout();
            pnlLocalPoints.ResumeLayout(false);
            pnlLocalPoints.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dpAchievementsBowledTo;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dpAchievementsBowledFrom;
        private System.Windows.Forms.ComboBox cbAchievementsSponsors;
        private System.Windows.Forms.RadioButton rbAchievementsSponsors;
        private System.Windows.Forms.RadioButton rbOneAchievement;
        private System.Windows.Forms.TextBox tbAchievement;
        private System.Windows.Forms.Button btnFindAchievement;
        private System.Windows.Forms.Button btnClearAchievement;
        private System.Windows.Forms.Label lblAchievementsBowledTo;
        private System.Windows.Forms.Label lblAchievementsBowledFrom;
        private System.Windows.Forms.RadioButton rbAllLocalPoints;
        private System.Windows.Forms.RadioButton rbTopNLocalPoints;
        private System.Windows.Forms.TextBox tbTopNPointLeaders;
        private System.Windows.Forms.Label lblTopNPointLeaders;
        private System.Windows.Forms.Panel pnlAchievements;
        private System.Windows.Forms.Panel pnlLocalPoints;
    }
}
