namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    partial class AwardFilterControl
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
            this.pnlAchievementsBowled = new System.Windows.Forms.Panel();
            this.lblAchievementsBowledFrom = new System.Windows.Forms.Label();
            this.dpAchievementsBowledFrom = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.lblAchievementsBowledTo = new System.Windows.Forms.Label();
            this.dpAchievementsBowledTo = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.pnlInventoryAdjustment = new System.Windows.Forms.Panel();
            this.lblAdjustmentFrom = new System.Windows.Forms.Label();
            this.dpAdjustmentFrom = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.lblAdjustmentTo = new System.Windows.Forms.Label();
            this.dpAdjustmentTo = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.pnlAwards = new System.Windows.Forms.Panel();
            this.rbAllAwards = new System.Windows.Forms.RadioButton();
            this.rbOneAward = new System.Windows.Forms.RadioButton();
            this.tbAward = new System.Windows.Forms.TextBox();
            this.btnFindAward = new System.Windows.Forms.Button();
            this.btnClearAward = new System.Windows.Forms.Button();
            this.rbAwardsSponsoredBy = new System.Windows.Forms.RadioButton();
            this.cbAwardsSponsors = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // pnlAchievementsBowled
            // 
            this.pnlAchievementsBowled.Location = new System.Drawing.Point(0, 0);
            this.pnlAchievementsBowled.Size = new System.Drawing.Size(354, 30);
            this.pnlAchievementsBowled.Name = "pnlAchievementsBowled";
            this.pnlAchievementsBowled.TabIndex = 1;
            this.Controls.Add(this.pnlAchievementsBowled);
            // 
            // lblAchievementsBowledFrom
            // 
            this.lblAchievementsBowledFrom.AutoSize = true;
            this.lblAchievementsBowledFrom.Location = new System.Drawing.Point(3, 8);
            this.lblAchievementsBowledFrom.Name = "lblAchievementsBowledFrom";
            this.lblAchievementsBowledFrom.TabIndex = 2;
            this.lblAchievementsBowledFrom.Text = "Achievements bowled from:";
            this.pnlAchievementsBowled.Controls.Add(this.lblAchievementsBowledFrom);
            // 
            // dpAchievementsBowledFrom
            // 
            this.dpAchievementsBowledFrom.AllowNull = true;
            this.dpAchievementsBowledFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpAchievementsBowledFrom.Location = new System.Drawing.Point(150, 5);
            this.dpAchievementsBowledFrom.Name = "dpAchievementsBowledFrom";
            this.dpAchievementsBowledFrom.Size = new System.Drawing.Size(100, 20);
            this.dpAchievementsBowledFrom.TabIndex = 3;
            this.pnlAchievementsBowled.Controls.Add(this.dpAchievementsBowledFrom);
            // 
            // lblAchievementsBowledTo
            // 
            this.lblAchievementsBowledTo.AutoSize = true;
            this.lblAchievementsBowledTo.Location = new System.Drawing.Point(252, 8);
            this.lblAchievementsBowledTo.Name = "lblAchievementsBowledTo";
            this.lblAchievementsBowledTo.TabIndex = 4;
            this.lblAchievementsBowledTo.Text = "to";
            this.pnlAchievementsBowled.Controls.Add(this.lblAchievementsBowledTo);
            // 
            // dpAchievementsBowledTo
            // 
            this.dpAchievementsBowledTo.AllowNull = true;
            this.dpAchievementsBowledTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpAchievementsBowledTo.Location = new System.Drawing.Point(270, 5);
            this.dpAchievementsBowledTo.Name = "dpAchievementsBowledTo";
            this.dpAchievementsBowledTo.Size = new System.Drawing.Size(100, 20);
            this.dpAchievementsBowledTo.TabIndex = 5;
            this.pnlAchievementsBowled.Controls.Add(this.dpAchievementsBowledTo);
            // 
            // pnlInventoryAdjustment
            // 
            this.pnlInventoryAdjustment.Location = new System.Drawing.Point(0, 30);
            this.pnlInventoryAdjustment.Size = new System.Drawing.Size(354, 30);
            this.pnlInventoryAdjustment.Name = "pnlInventoryAdjustment";
            this.pnlInventoryAdjustment.TabIndex = 6;
            this.Controls.Add(this.pnlInventoryAdjustment);
            // 
            // lblAdjustmentFrom
            // 
            this.lblAdjustmentFrom.AutoSize = true;
            this.lblAdjustmentFrom.Location = new System.Drawing.Point(3, 8);
            this.lblAdjustmentFrom.Name = "lblAdjustmentFrom";
            this.lblAdjustmentFrom.TabIndex = 7;
            this.lblAdjustmentFrom.Text = "Adjustment dates from:";
            this.pnlInventoryAdjustment.Controls.Add(this.lblAdjustmentFrom);
            // 
            // dpAdjustmentFrom
            // 
            this.dpAdjustmentFrom.AllowNull = true;
            this.dpAdjustmentFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpAdjustmentFrom.Location = new System.Drawing.Point(150, 5);
            this.dpAdjustmentFrom.Name = "dpAdjustmentFrom";
            this.dpAdjustmentFrom.Size = new System.Drawing.Size(100, 20);
            this.dpAdjustmentFrom.TabIndex = 8;
            this.pnlInventoryAdjustment.Controls.Add(this.dpAdjustmentFrom);
            // 
            // lblAdjustmentTo
            // 
            this.lblAdjustmentTo.AutoSize = true;
            this.lblAdjustmentTo.Location = new System.Drawing.Point(252, 8);
            this.lblAdjustmentTo.Name = "lblAdjustmentTo";
            this.lblAdjustmentTo.TabIndex = 9;
            this.lblAdjustmentTo.Text = "to";
            this.pnlInventoryAdjustment.Controls.Add(this.lblAdjustmentTo);
            // 
            // dpAdjustmentTo
            // 
            this.dpAdjustmentTo.AllowNull = true;
            this.dpAdjustmentTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpAdjustmentTo.Location = new System.Drawing.Point(270, 5);
            this.dpAdjustmentTo.Name = "dpAdjustmentTo";
            this.dpAdjustmentTo.Size = new System.Drawing.Size(100, 20);
            this.dpAdjustmentTo.TabIndex = 10;
            this.pnlInventoryAdjustment.Controls.Add(this.dpAdjustmentTo);
            // 
            // pnlAwards
            // 
            this.pnlAwards.Location = new System.Drawing.Point(0, 60);
            this.pnlAwards.Size = new System.Drawing.Size(380, 80);
            this.pnlAwards.Name = "pnlAwards";
            this.pnlAwards.TabIndex = 11;
            this.Controls.Add(this.pnlAwards);
            // 
            // rbAllAwards
            // 
            this.rbAllAwards.AutoSize = true;
            this.rbAllAwards.Location = new System.Drawing.Point(3, 3);
            this.rbAllAwards.Name = "rbAllAwards";
            this.rbAllAwards.TabIndex = 12;
            this.rbAllAwards.Text = "All awards";
            this.rbAllAwards.CheckedChanged += new System.EventHandler(this.ChoiceCheckedChanged);
            this.pnlAwards.Controls.Add(this.rbAllAwards);
            // 
            // rbOneAward
            // 
            this.rbOneAward.AutoSize = true;
            this.rbOneAward.Location = new System.Drawing.Point(3, 27);
            this.rbOneAward.Name = "rbOneAward";
            this.rbOneAward.TabIndex = 13;
            this.rbOneAward.Text = "One award:";
            this.rbOneAward.CheckedChanged += new System.EventHandler(this.ChoiceCheckedChanged);
            this.pnlAwards.Controls.Add(this.rbOneAward);
            // 
            // tbAward
            // 
            this.tbAward.Location = new System.Drawing.Point(150, 25);
            this.tbAward.Name = "tbAward";
            this.tbAward.ReadOnly = true;
            this.tbAward.Size = new System.Drawing.Size(160, 20);
            this.tbAward.TabIndex = 14;
            this.pnlAwards.Controls.Add(this.tbAward);
            // 
            // btnFindAward
            // 
            this.btnFindAward.Image = global::FENROVAN.WinLABS.Reporting.WinForms.Properties.Resources.Find;
            this.btnFindAward.Location = new System.Drawing.Point(314, 24);
            this.btnFindAward.Name = "btnFindAward";
            this.btnFindAward.Size = new System.Drawing.Size(23, 21);
            this.btnFindAward.TabIndex = 15;
            this.btnFindAward.Click += new System.EventHandler(this.FindAwardClick);
            this.pnlAwards.Controls.Add(this.btnFindAward);
            // 
            // btnClearAward
            // 
            this.btnClearAward.Location = new System.Drawing.Point(340, 24);
            this.btnClearAward.Name = "btnClearAward";
            this.btnClearAward.Size = new System.Drawing.Size(23, 21);
            this.btnClearAward.TabIndex = 16;
            this.btnClearAward.Text = "X";
            this.btnClearAward.Click += new System.EventHandler(this.ClearAwardClick);
            this.pnlAwards.Controls.Add(this.btnClearAward);
            // 
            // rbAwardsSponsoredBy
            // 
            this.rbAwardsSponsoredBy.AutoSize = true;
            this.rbAwardsSponsoredBy.Location = new System.Drawing.Point(3, 53);
            this.rbAwardsSponsoredBy.Name = "rbAwardsSponsoredBy";
            this.rbAwardsSponsoredBy.TabIndex = 17;
            this.rbAwardsSponsoredBy.Text = "Awards sponsored by:";
            this.rbAwardsSponsoredBy.CheckedChanged += new System.EventHandler(this.ChoiceCheckedChanged);
            this.pnlAwards.Controls.Add(this.rbAwardsSponsoredBy);
            // 
            // cbAwardsSponsors
            // 
            this.cbAwardsSponsors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAwardsSponsors.Location = new System.Drawing.Point(150, 51);
            this.cbAwardsSponsors.Name = "cbAwardsSponsors";
            this.cbAwardsSponsors.Size = new System.Drawing.Size(213, 21);
            this.cbAwardsSponsors.TabIndex = 18;
            this.pnlAwards.Controls.Add(this.cbAwardsSponsors);
            // 
            // AwardFilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AwardFilterControl";
            this.Size = new System.Drawing.Size(384, 144);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlAchievementsBowled;
        private System.Windows.Forms.Label lblAchievementsBowledFrom;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dpAchievementsBowledFrom;
        private System.Windows.Forms.Label lblAchievementsBowledTo;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dpAchievementsBowledTo;
        private System.Windows.Forms.Panel pnlInventoryAdjustment;
        private System.Windows.Forms.Label lblAdjustmentFrom;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dpAdjustmentFrom;
        private System.Windows.Forms.Label lblAdjustmentTo;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dpAdjustmentTo;
        private System.Windows.Forms.Panel pnlAwards;
        private System.Windows.Forms.RadioButton rbAllAwards;
        private System.Windows.Forms.RadioButton rbOneAward;
        private System.Windows.Forms.TextBox tbAward;
        private System.Windows.Forms.Button btnFindAward;
        private System.Windows.Forms.Button btnClearAward;
        private System.Windows.Forms.RadioButton rbAwardsSponsoredBy;
        private System.Windows.Forms.ComboBox cbAwardsSponsors;
    }
}
