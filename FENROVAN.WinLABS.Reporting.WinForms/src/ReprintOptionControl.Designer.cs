namespace FENROVAN.WinLABS.Reporting.WinForms
{
    partial class ReprintOptionControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReprintOptionControl));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnClearBowler = new System.Windows.Forms.Button();
            this.textBoxBowler = new System.Windows.Forms.TextBox();
            this.btnFindBowler = new System.Windows.Forms.Button();
            this.btnClearLeague = new System.Windows.Forms.Button();
            this.textBoxLeague = new System.Windows.Forms.TextBox();
            this.btnFindLeague = new System.Windows.Forms.Button();
            this.labelBowler = new System.Windows.Forms.Label();
            this.labelLeague = new System.Windows.Forms.Label();
            this.labelCenter = new System.Windows.Forms.Label();
            this.btnClearCenter = new System.Windows.Forms.Button();
            this.textBoxCenter = new System.Windows.Forms.TextBox();
            this.btnFindCenter = new System.Windows.Forms.Button();
            this.cbStartPrintingAt = new System.Windows.Forms.CheckBox();
            this.labelReprintPickTickets = new System.Windows.Forms.Label();
            this.dpReprintPickTicketDate = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dpReprintPickTicketDate)).BeginInit();
            this.SuspendLayout(); 
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnClearBowler);
            this.groupBox1.Controls.Add(this.textBoxBowler);
            this.groupBox1.Controls.Add(this.btnFindBowler);
            this.groupBox1.Controls.Add(this.btnClearLeague);
            this.groupBox1.Controls.Add(this.textBoxLeague);
            this.groupBox1.Controls.Add(this.btnFindLeague);
            this.groupBox1.Controls.Add(this.labelBowler);
            this.groupBox1.Controls.Add(this.labelLeague);
            this.groupBox1.Controls.Add(this.labelCenter);
            this.groupBox1.Controls.Add(this.btnClearCenter);
            this.groupBox1.Controls.Add(this.textBoxCenter);
            this.groupBox1.Controls.Add(this.btnFindCenter);
            this.groupBox1.Controls.Add(this.cbStartPrintingAt);
            this.groupBox1.Location = new System.Drawing.Point(17, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(332, 95);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btnClearBowler
            // 
            this.btnClearBowler.Enabled = false;
            this.btnClearBowler.Image = ((System.Drawing.Image)(resources.GetObject("btnClearBowler.Image")));
            this.btnClearBowler.Location = new System.Drawing.Point(300, 68);
            this.btnClearBowler.Name = "btnClearBowler";
            this.btnClearBowler.Size = new System.Drawing.Size(23, 21);
            this.btnClearBowler.TabIndex = 86;
            this.btnClearBowler.UseVisualStyleBackColor = true;
            this.btnClearBowler.Click += new System.EventHandler(this.ClearBowlerClick);
            // 
            // textBoxBowler
            // 
            this.textBoxBowler.Enabled = false;
            this.textBoxBowler.Location = new System.Drawing.Point(56, 68);
            this.textBoxBowler.Name = "textBoxBowler";
            this.textBoxBowler.ReadOnly = true;
            this.textBoxBowler.Size = new System.Drawing.Size(209, 20);
            this.textBoxBowler.TabIndex = 84;
            // 
            // btnFindBowler
            // 
            this.btnFindBowler.Enabled = false;
            this.btnFindBowler.Image = ((System.Drawing.Image)(resources.GetObject("btnFindBowler.Image")));
            this.btnFindBowler.Location = new System.Drawing.Point(271, 68);
            this.btnFindBowler.Name = "btnFindBowler";
            this.btnFindBowler.Size = new System.Drawing.Size(23, 21);
            this.btnFindBowler.TabIndex = 85;
            this.btnFindBowler.UseVisualStyleBackColor = true;
            this.btnFindBowler.Click += new System.EventHandler(this.FindBowlerClick);
            // 
            // btnClearLeague
            // 
            this.btnClearLeague.Enabled = false;
            this.btnClearLeague.Image = ((System.Drawing.Image)(resources.GetObject("btnClearLeague.Image")));
            this.btnClearLeague.Location = new System.Drawing.Point(300, 42);
            this.btnClearLeague.Name = "btnClearLeague";
            this.btnClearLeague.Size = new System.Drawing.Size(23, 21);
            this.btnClearLeague.TabIndex = 83;
            this.btnClearLeague.UseVisualStyleBackColor = true;
            this.btnClearLeague.Click += new System.EventHandler(this.ClearLeagueClick);
            // 
            // textBoxLeague
            // 
            this.textBoxLeague.Enabled = false;
            this.textBoxLeague.Location = new System.Drawing.Point(56, 42);
            this.textBoxLeague.Name = "textBoxLeague";
            this.textBoxLeague.ReadOnly = true;
            this.textBoxLeague.Size = new System.Drawing.Size(209, 20);
            this.textBoxLeague.TabIndex = 81;
            // 
            // btnFindLeague
            // 
            this.btnFindLeague.Enabled = false;
            this.btnFindLeague.Image = ((System.Drawing.Image)(resources.GetObject("btnFindLeague.Image")));
            this.btnFindLeague.Location = new System.Drawing.Point(271, 42);
            this.btnFindLeague.Name = "btnFindLeague";
            this.btnFindLeague.Size = new System.Drawing.Size(23, 21);
            this.btnFindLeague.TabIndex = 82;
            this.btnFindLeague.UseVisualStyleBackColor = true;
            this.btnFindLeague.Click += new System.EventHandler(this.FindLeagueClick);
            // 
            // labelBowler
            // 
            this.labelBowler.AutoSize = true;
            this.labelBowler.Enabled = false;
            this.labelBowler.Location = new System.Drawing.Point(5, 71);
            this.labelBowler.Name = "labelBowler";
            this.labelBowler.Size = new System.Drawing.Size(45, 13);
            this.labelBowler.TabIndex = 80;
            this.labelBowler.Text = "Bowler: ";
            // 
            // labelLeague
            // 
            this.labelLeague.AutoSize = true;
            this.labelLeague.Enabled = false;
            this.labelLeague.Location = new System.Drawing.Point(6, 45);
            this.labelLeague.Name = "labelLeague";
            this.labelLeague.Size = new System.Drawing.Size(49, 13);
            this.labelLeague.TabIndex = 79;
            this.labelLeague.Text = "League: ";
            // 
            // labelCenter
            // 
            this.labelCenter.AutoSize = true;
            this.labelCenter.Enabled = false;
            this.labelCenter.Location = new System.Drawing.Point(6, 19);
            this.labelCenter.Name = "labelCenter";
            this.labelCenter.Size = new System.Drawing.Size(44, 13);
            this.labelCenter.TabIndex = 78;
            this.labelCenter.Text = "Center: ";
            // 
            // btnClearCenter
            // 
            this.btnClearCenter.Enabled = false;
            this.btnClearCenter.Image = ((System.Drawing.Image)(resources.GetObject("btnClearCenter.Image")));
            this.btnClearCenter.Location = new System.Drawing.Point(300, 16);
            this.btnClearCenter.Name = "btnClearCenter";
            this.btnClearCenter.Size = new System.Drawing.Size(23, 21);
            this.btnClearCenter.TabIndex = 77;
            this.btnClearCenter.UseVisualStyleBackColor = true;
            this.btnClearCenter.Click += new System.EventHandler(this.ClearCenterClick);
            // 
            // textBoxCenter
            // 
            this.textBoxCenter.Enabled = false;
            this.textBoxCenter.Location = new System.Drawing.Point(56, 16);
            this.textBoxCenter.Name = "textBoxCenter";
            this.textBoxCenter.ReadOnly = true;
            this.textBoxCenter.Size = new System.Drawing.Size(209, 20);
            this.textBoxCenter.TabIndex = 75;
            // 
            // btnFindCenter
            // 
            this.btnFindCenter.Enabled = false;
            this.btnFindCenter.Image = ((System.Drawing.Image)(resources.GetObject("btnFindCenter.Image")));
            this.btnFindCenter.Location = new System.Drawing.Point(271, 16);
            this.btnFindCenter.Name = "btnFindCenter";
            this.btnFindCenter.Size = new System.Drawing.Size(23, 21);
            this.btnFindCenter.TabIndex = 76;
            this.btnFindCenter.UseVisualStyleBackColor = true;
            this.btnFindCenter.Click += new System.EventHandler(this.FindCenterClick);
            // 
            // cbStartPrintingAt
            // 
            this.cbStartPrintingAt.AutoSize = true;
            this.cbStartPrintingAt.BackColor = System.Drawing.SystemColors.Window;
            this.cbStartPrintingAt.Location = new System.Drawing.Point(20, -1);
            this.cbStartPrintingAt.Name = "cbStartPrintingAt";
            this.cbStartPrintingAt.Size = new System.Drawing.Size(100, 17);
            this.cbStartPrintingAt.TabIndex = 0;
            this.cbStartPrintingAt.Text = "Start printing at:";
            this.cbStartPrintingAt.UseVisualStyleBackColor = false;
            this.cbStartPrintingAt.CheckedChanged += new System.EventHandler(this.CbStartPrintingAtCheckedChanged);
            // 
            // labelReprintPickTickets
            // 
            this.labelReprintPickTickets.AutoSize = true;
            this.labelReprintPickTickets.Location = new System.Drawing.Point(14, 119);
            this.labelReprintPickTickets.Name = "labelReprintPickTickets";
            this.labelReprintPickTickets.Size = new System.Drawing.Size(225, 13);
            this.labelReprintPickTickets.TabIndex = 1;
            this.labelReprintPickTickets.Text = "Reprint pick tickets for awards last fulfilled on: ";
            this.labelReprintPickTickets.Visible = false;
            // 
            // dpReprintPickTicketDate
            // 
            this.dpReprintPickTicketDate.AllowNull = true;
            this.dpReprintPickTicketDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpReprintPickTicketDate.Location = new System.Drawing.Point(245, 115);
            this.dpReprintPickTicketDate.Name = "dpReprintPickTicketDate";
            this.dpReprintPickTicketDate.Size = new System.Drawing.Size(132, 20);
            this.dpReprintPickTicketDate.TabIndex = 14;
            this.dpReprintPickTicketDate.Visible = false;
            // 
            // ReprintOptionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dpReprintPickTicketDate);
            this.Controls.Add(this.labelReprintPickTickets);
            this.Controls.Add(this.groupBox1);
            this.Name = "ReprintOptionControl";
            this.Size = new System.Drawing.Size(399, 149);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dpReprintPickTicketDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbStartPrintingAt;
        private System.Windows.Forms.Button btnClearBowler;
        private System.Windows.Forms.TextBox textBoxBowler;
        private System.Windows.Forms.Button btnFindBowler;
        private System.Windows.Forms.Button btnClearLeague;
        private System.Windows.Forms.TextBox textBoxLeague;
        private System.Windows.Forms.Button btnFindLeague;
        private System.Windows.Forms.Label labelBowler;
        private System.Windows.Forms.Label labelLeague;
        private System.Windows.Forms.Label labelCenter;
        private System.Windows.Forms.Button btnClearCenter;
        private System.Windows.Forms.TextBox textBoxCenter;
        private System.Windows.Forms.Button btnFindCenter;
        private System.Windows.Forms.Label labelReprintPickTickets;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dpReprintPickTicketDate;
    }
}
