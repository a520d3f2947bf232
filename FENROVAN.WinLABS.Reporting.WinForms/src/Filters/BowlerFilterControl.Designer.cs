namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    partial class BowlerFilterControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BowlerFilterControl));
            this.tblLytPnlMainBowlerPanel = new System.Windows.Forms.TableLayoutPanel();
            this.pnlAllMembers = new System.Windows.Forms.Panel();
            this.pnlAllBowlersOrMembers = new System.Windows.Forms.Panel();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.rbStatusActive = new System.Windows.Forms.RadioButton();
            this.rbStatusInactive = new System.Windows.Forms.RadioButton();
            this.rbStatusBoth = new System.Windows.Forms.RadioButton();
            this.chkbxExcludeDeceased = new System.Windows.Forms.CheckBox();
            this.chkbxExcludeUnpaid = new System.Windows.Forms.CheckBox();
            this.pnlBirthday = new System.Windows.Forms.Panel();
            this.dpBirthdayTo = new System.Windows.Forms.TextBox();
            this.dpBirthdayFrom = new System.Windows.Forms.TextBox();
            this.lblBirthdayFrom = new System.Windows.Forms.Label();
            this.lblBirthdayTo = new System.Windows.Forms.Label();
            this.chkbxExcludeSuspended = new System.Windows.Forms.CheckBox();
            this.chkbxExcludeOptedOut = new System.Windows.Forms.CheckBox();
            this.pnlGender = new System.Windows.Forms.Panel();
            this.lblGender = new System.Windows.Forms.Label();
            this.rbGenderMale = new System.Windows.Forms.RadioButton();
            this.rbGenderBoth = new System.Windows.Forms.RadioButton();
            this.rbGenderFemale = new System.Windows.Forms.RadioButton();
            this.pnlAges = new System.Windows.Forms.Panel();
            this.tbAgeTo = new System.Windows.Forms.TextBox();
            this.lblAgeTo = new System.Windows.Forms.Label();
            this.tbAgeFrom = new System.Windows.Forms.TextBox();
            this.lblAgeFrom = new System.Windows.Forms.Label();
            this.rbAllBowlersOrMembers = new System.Windows.Forms.RadioButton();
            this.pnlOneMemberOrBowler = new System.Windows.Forms.Panel();
            this.btnClearBowlerOrMember = new System.Windows.Forms.Button();
            this.tbBowlerOrMember = new System.Windows.Forms.TextBox();
            this.btnFindBowlerOrMember = new System.Windows.Forms.Button();
            this.rbOneBowlerOrMember = new System.Windows.Forms.RadioButton();
            this.pnlBowlingYear = new System.Windows.Forms.Panel();
            this.lblBowlingYear = new System.Windows.Forms.Label();
            this.cbBowlingYear = new System.Windows.Forms.ComboBox();
            this.tblLytPnlMainBowlerPanel.SuspendLayout();
            this.pnlAllMembers.SuspendLayout();
            this.pnlAllBowlersOrMembers.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.pnlBirthday.SuspendLayout();
            this.pnlGender.SuspendLayout();
            this.pnlAges.SuspendLayout();
            this.pnlOneMemberOrBowler.SuspendLayout();
            this.pnlBowlingYear.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblLytPnlMainBowlerPanel
            // 
            this.tblLytPnlMainBowlerPanel.ColumnCount = 1;
            this.tblLytPnlMainBowlerPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLytPnlMainBowlerPanel.Controls.Add(this.pnlAllMembers, 0, 2);
            this.tblLytPnlMainBowlerPanel.Controls.Add(this.pnlOneMemberOrBowler, 0, 1);
            this.tblLytPnlMainBowlerPanel.Controls.Add(this.pnlBowlingYear, 0, 0);
            this.tblLytPnlMainBowlerPanel.Location = new System.Drawing.Point(3, 3);
            this.tblLytPnlMainBowlerPanel.Name = "tblLytPnlMainBowlerPanel";
            this.tblLytPnlMainBowlerPanel.RowCount = 3;
            this.tblLytPnlMainBowlerPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblLytPnlMainBowlerPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tblLytPnlMainBowlerPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this.tblLytPnlMainBowlerPanel.Size = new System.Drawing.Size(391, 249);
            this.tblLytPnlMainBowlerPanel.TabIndex = 0;
            // 
            // pnlAllMembers
            // 
            this.pnlAllMembers.Controls.Add(this.pnlAllBowlersOrMembers);
            this.pnlAllMembers.Controls.Add(this.rbAllBowlersOrMembers);
            this.pnlAllMembers.Location = new System.Drawing.Point(3, 62);
            this.pnlAllMembers.Name = "pnlAllMembers";
            this.pnlAllMembers.Size = new System.Drawing.Size(385, 184);
            this.pnlAllMembers.TabIndex = 84;
            // 
            // pnlAllBowlersOrMembers
            // 
            this.pnlAllBowlersOrMembers.Controls.Add(this.pnlStatus);
            this.pnlAllBowlersOrMembers.Controls.Add(this.chkbxExcludeDeceased);
            this.pnlAllBowlersOrMembers.Controls.Add(this.chkbxExcludeUnpaid);
            this.pnlAllBowlersOrMembers.Controls.Add(this.pnlBirthday);
            this.pnlAllBowlersOrMembers.Controls.Add(this.chkbxExcludeSuspended);
            this.pnlAllBowlersOrMembers.Controls.Add(this.chkbxExcludeOptedOut);
            this.pnlAllBowlersOrMembers.Controls.Add(this.pnlGender);
            this.pnlAllBowlersOrMembers.Controls.Add(this.pnlAges);
            this.pnlAllBowlersOrMembers.Enabled = false;
            this.pnlAllBowlersOrMembers.Location = new System.Drawing.Point(86, -2);
            this.pnlAllBowlersOrMembers.Name = "pnlAllBowlersOrMembers";
            this.pnlAllBowlersOrMembers.Size = new System.Drawing.Size(302, 191);
            this.pnlAllBowlersOrMembers.TabIndex = 1;
            // 
            // pnlStatus
            // 
            this.pnlStatus.Controls.Add(this.lblStatus);
            this.pnlStatus.Controls.Add(this.rbStatusActive);
            this.pnlStatus.Controls.Add(this.rbStatusInactive);
            this.pnlStatus.Controls.Add(this.rbStatusBoth);
            this.pnlStatus.Location = new System.Drawing.Point(3, 3);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(299, 20);
            this.pnlStatus.TabIndex = 4;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Enabled = false;
            this.lblStatus.Location = new System.Drawing.Point(3, 5);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(40, 13);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.Text = "Status:";
            // 
            // rbStatusActive
            // 
            this.rbStatusActive.AutoSize = true;
            this.rbStatusActive.Enabled = false;
            this.rbStatusActive.Location = new System.Drawing.Point(56, 3);
            this.rbStatusActive.Name = "rbStatusActive";
            this.rbStatusActive.Size = new System.Drawing.Size(55, 17);
            this.rbStatusActive.TabIndex = 0;
            this.rbStatusActive.TabStop = true;
            this.rbStatusActive.Text = "Active";
            this.rbStatusActive.UseVisualStyleBackColor = true;
            // 
            // rbStatusInactive
            // 
            this.rbStatusInactive.AutoSize = true;
            this.rbStatusInactive.Enabled = false;
            this.rbStatusInactive.Location = new System.Drawing.Point(117, 3);
            this.rbStatusInactive.Name = "rbStatusInactive";
            this.rbStatusInactive.Size = new System.Drawing.Size(63, 17);
            this.rbStatusInactive.TabIndex = 1;
            this.rbStatusInactive.TabStop = true;
            this.rbStatusInactive.Text = "Inactive";
            this.rbStatusInactive.UseVisualStyleBackColor = true;
            // 
            // rbStatusBoth
            // 
            this.rbStatusBoth.AutoSize = true;
            this.rbStatusBoth.Enabled = false;
            this.rbStatusBoth.Location = new System.Drawing.Point(186, 3);
            this.rbStatusBoth.Name = "rbStatusBoth";
            this.rbStatusBoth.Size = new System.Drawing.Size(47, 17);
            this.rbStatusBoth.TabIndex = 2;
            this.rbStatusBoth.TabStop = true;
            this.rbStatusBoth.Text = "Both";
            this.rbStatusBoth.UseVisualStyleBackColor = true;
            // 
            // chkbxExcludeDeceased
            // 
            this.chkbxExcludeDeceased.AutoSize = true;
            this.chkbxExcludeDeceased.Enabled = false;
            this.chkbxExcludeDeceased.Location = new System.Drawing.Point(6, 166);
            this.chkbxExcludeDeceased.Name = "chkbxExcludeDeceased";
            this.chkbxExcludeDeceased.Size = new System.Drawing.Size(153, 17);
            this.chkbxExcludeDeceased.TabIndex = 3;
            this.chkbxExcludeDeceased.Text = "Exclude deceased bowlers";
            this.chkbxExcludeDeceased.UseVisualStyleBackColor = true;
            // 
            // chkbxExcludeUnpaid
            // 
            this.chkbxExcludeUnpaid.AutoSize = true;
            this.chkbxExcludeUnpaid.Enabled = false;
            this.chkbxExcludeUnpaid.Location = new System.Drawing.Point(6, 97);
            this.chkbxExcludeUnpaid.Name = "chkbxExcludeUnpaid";
            this.chkbxExcludeUnpaid.Size = new System.Drawing.Size(138, 17);
            this.chkbxExcludeUnpaid.TabIndex = 0;
            this.chkbxExcludeUnpaid.Text = "Exclude unpaid bowlers";
            this.chkbxExcludeUnpaid.UseVisualStyleBackColor = true;
            // 
            // pnlBirthday
            // 
            this.pnlBirthday.Controls.Add(this.dpBirthdayTo);
            this.pnlBirthday.Controls.Add(this.dpBirthdayFrom);
            this.pnlBirthday.Controls.Add(this.lblBirthdayFrom);
            this.pnlBirthday.Controls.Add(this.lblBirthdayTo);
            this.pnlBirthday.Location = new System.Drawing.Point(3, 69);
            this.pnlBirthday.Name = "pnlBirthday";
            this.pnlBirthday.Size = new System.Drawing.Size(299, 24);
            this.pnlBirthday.TabIndex = 82;
            // 
            // dpBirthdayTo
            // 
            this.dpBirthdayTo.Enabled = false;
            this.dpBirthdayTo.Location = new System.Drawing.Point(196, 3);
            this.dpBirthdayTo.Name = "dpBirthdayTo";
            this.dpBirthdayTo.Size = new System.Drawing.Size(100, 20);
            this.dpBirthdayTo.TabIndex = 81;
            this.dpBirthdayTo.LostFocus += new System.EventHandler(this.BirthdayToLostFocus);
            // 
            // dpBirthdayFrom
            // 
            this.dpBirthdayFrom.Enabled = false;
            this.dpBirthdayFrom.Location = new System.Drawing.Point(56, 3);
            this.dpBirthdayFrom.Name = "dpBirthdayFrom";
            this.dpBirthdayFrom.Size = new System.Drawing.Size(100, 20);
            this.dpBirthdayFrom.TabIndex = 80;
            this.dpBirthdayFrom.LostFocus += new System.EventHandler(this.BirthdayFromLostFocus);
            // 
            // lblBirthdayFrom
            // 
            this.lblBirthdayFrom.AutoSize = true;
            this.lblBirthdayFrom.Enabled = false;
            this.lblBirthdayFrom.Location = new System.Drawing.Point(2, 7);
            this.lblBirthdayFrom.Margin = new System.Windows.Forms.Padding(3);
            this.lblBirthdayFrom.Name = "lblBirthdayFrom";
            this.lblBirthdayFrom.Size = new System.Drawing.Size(48, 13);
            this.lblBirthdayFrom.TabIndex = 78;
            this.lblBirthdayFrom.Text = "Birthday:";
            // 
            // lblBirthdayTo
            // 
            this.lblBirthdayTo.AutoSize = true;
            this.lblBirthdayTo.Enabled = false;
            this.lblBirthdayTo.Location = new System.Drawing.Point(162, 7);
            this.lblBirthdayTo.Margin = new System.Windows.Forms.Padding(3);
            this.lblBirthdayTo.Name = "lblBirthdayTo";
            this.lblBirthdayTo.Size = new System.Drawing.Size(28, 13);
            this.lblBirthdayTo.TabIndex = 79;
            this.lblBirthdayTo.Text = "thru:";
            // 
            // chkbxExcludeSuspended
            // 
            this.chkbxExcludeSuspended.AutoSize = true;
            this.chkbxExcludeSuspended.Enabled = false;
            this.chkbxExcludeSuspended.Location = new System.Drawing.Point(6, 143);
            this.chkbxExcludeSuspended.Name = "chkbxExcludeSuspended";
            this.chkbxExcludeSuspended.Size = new System.Drawing.Size(158, 17);
            this.chkbxExcludeSuspended.TabIndex = 2;
            this.chkbxExcludeSuspended.Text = "Exclude suspended bowlers";
            this.chkbxExcludeSuspended.UseVisualStyleBackColor = true;
            // 
            // chkbxExcludeOptedOut
            // 
            this.chkbxExcludeOptedOut.AutoSize = true;
            this.chkbxExcludeOptedOut.Enabled = false;
            this.chkbxExcludeOptedOut.Location = new System.Drawing.Point(6, 120);
            this.chkbxExcludeOptedOut.Name = "chkbxExcludeOptedOut";
            this.chkbxExcludeOptedOut.Size = new System.Drawing.Size(262, 17);
            this.chkbxExcludeOptedOut.TabIndex = 1;
            this.chkbxExcludeOptedOut.Text = "Exclude bowlers who don\'t want 3rd party mailings";
            this.chkbxExcludeOptedOut.UseVisualStyleBackColor = true;
            // 
            // pnlGender
            // 
            this.pnlGender.Controls.Add(this.lblGender);
            this.pnlGender.Controls.Add(this.rbGenderMale);
            this.pnlGender.Controls.Add(this.rbGenderBoth);
            this.pnlGender.Controls.Add(this.rbGenderFemale);
            this.pnlGender.Location = new System.Drawing.Point(3, 24);
            this.pnlGender.Name = "pnlGender";
            this.pnlGender.Size = new System.Drawing.Size(299, 19);
            this.pnlGender.TabIndex = 7;
            // 
            // lblGender
            // 
            this.lblGender.AutoSize = true;
            this.lblGender.Enabled = false;
            this.lblGender.Location = new System.Drawing.Point(3, 5);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(45, 13);
            this.lblGender.TabIndex = 4;
            this.lblGender.Text = "Gender:";
            // 
            // rbGenderMale
            // 
            this.rbGenderMale.AutoSize = true;
            this.rbGenderMale.Enabled = false;
            this.rbGenderMale.Location = new System.Drawing.Point(56, 3);
            this.rbGenderMale.Name = "rbGenderMale";
            this.rbGenderMale.Size = new System.Drawing.Size(48, 17);
            this.rbGenderMale.TabIndex = 3;
            this.rbGenderMale.TabStop = true;
            this.rbGenderMale.Text = "Male";
            this.rbGenderMale.UseVisualStyleBackColor = true;
            // 
            // rbGenderBoth
            // 
            this.rbGenderBoth.AutoSize = true;
            this.rbGenderBoth.Enabled = false;
            this.rbGenderBoth.Location = new System.Drawing.Point(186, 3);
            this.rbGenderBoth.Name = "rbGenderBoth";
            this.rbGenderBoth.Size = new System.Drawing.Size(47, 17);
            this.rbGenderBoth.TabIndex = 6;
            this.rbGenderBoth.TabStop = true;
            this.rbGenderBoth.Text = "Both";
            this.rbGenderBoth.UseVisualStyleBackColor = true;
            // 
            // rbGenderFemale
            // 
            this.rbGenderFemale.AutoSize = true;
            this.rbGenderFemale.Enabled = false;
            this.rbGenderFemale.Location = new System.Drawing.Point(117, 3);
            this.rbGenderFemale.Name = "rbGenderFemale";
            this.rbGenderFemale.Size = new System.Drawing.Size(59, 17);
            this.rbGenderFemale.TabIndex = 5;
            this.rbGenderFemale.TabStop = true;
            this.rbGenderFemale.Text = "Female";
            this.rbGenderFemale.UseVisualStyleBackColor = true;
            // 
            // pnlAges
            // 
            this.pnlAges.Controls.Add(this.tbAgeTo);
            this.pnlAges.Controls.Add(this.lblAgeTo);
            this.pnlAges.Controls.Add(this.tbAgeFrom);
            this.pnlAges.Controls.Add(this.lblAgeFrom);
            this.pnlAges.Location = new System.Drawing.Point(3, 45);
            this.pnlAges.Name = "pnlAges";
            this.pnlAges.Size = new System.Drawing.Size(299, 25);
            this.pnlAges.TabIndex = 6;
            // 
            // tbAgeTo
            // 
            this.tbAgeTo.Enabled = false;
            this.tbAgeTo.Location = new System.Drawing.Point(196, 3);
            this.tbAgeTo.Name = "tbAgeTo";
            this.tbAgeTo.Size = new System.Drawing.Size(100, 20);
            this.tbAgeTo.TabIndex = 4;
            // 
            // lblAgeTo
            // 
            this.lblAgeTo.AutoSize = true;
            this.lblAgeTo.Enabled = false;
            this.lblAgeTo.Location = new System.Drawing.Point(162, 6);
            this.lblAgeTo.Name = "lblAgeTo";
            this.lblAgeTo.Size = new System.Drawing.Size(28, 13);
            this.lblAgeTo.TabIndex = 5;
            this.lblAgeTo.Text = "thru:";
            // 
            // tbAgeFrom
            // 
            this.tbAgeFrom.Enabled = false;
            this.tbAgeFrom.Location = new System.Drawing.Point(56, 3);
            this.tbAgeFrom.Name = "tbAgeFrom";
            this.tbAgeFrom.Size = new System.Drawing.Size(100, 20);
            this.tbAgeFrom.TabIndex = 0;
            // 
            // lblAgeFrom
            // 
            this.lblAgeFrom.AutoSize = true;
            this.lblAgeFrom.Enabled = false;
            this.lblAgeFrom.Location = new System.Drawing.Point(3, 6);
            this.lblAgeFrom.Name = "lblAgeFrom";
            this.lblAgeFrom.Size = new System.Drawing.Size(34, 13);
            this.lblAgeFrom.TabIndex = 0;
            this.lblAgeFrom.Text = "Ages:";
            // 
            // rbAllBowlersOrMembers
            // 
            this.rbAllBowlersOrMembers.AutoSize = true;
            this.rbAllBowlersOrMembers.Enabled = false;
            this.rbAllBowlersOrMembers.Location = new System.Drawing.Point(2, 3);
            this.rbAllBowlersOrMembers.Name = "rbAllBowlersOrMembers";
            this.rbAllBowlersOrMembers.Size = new System.Drawing.Size(78, 17);
            this.rbAllBowlersOrMembers.TabIndex = 83;
            this.rbAllBowlersOrMembers.TabStop = true;
            this.rbAllBowlersOrMembers.Text = "All bowlers:";
            this.rbAllBowlersOrMembers.UseVisualStyleBackColor = true;
            this.rbAllBowlersOrMembers.CheckedChanged += new System.EventHandler(this.AllBowlersOrMembersCheckedChanged);
            // 
            // pnlOneMemberOrBowler
            // 
            this.pnlOneMemberOrBowler.Controls.Add(this.btnClearBowlerOrMember);
            this.pnlOneMemberOrBowler.Controls.Add(this.tbBowlerOrMember);
            this.pnlOneMemberOrBowler.Controls.Add(this.btnFindBowlerOrMember);
            this.pnlOneMemberOrBowler.Controls.Add(this.rbOneBowlerOrMember);
            this.pnlOneMemberOrBowler.Location = new System.Drawing.Point(3, 33);
            this.pnlOneMemberOrBowler.Name = "pnlOneMemberOrBowler";
            this.pnlOneMemberOrBowler.Size = new System.Drawing.Size(343, 23);
            this.pnlOneMemberOrBowler.TabIndex = 1;
            // 
            // btnClearBowlerOrMember
            // 
            this.btnClearBowlerOrMember.Enabled = false;
            this.btnClearBowlerOrMember.Image = ((System.Drawing.Image)(resources.GetObject("btnClearBowlerOrMember.Image")));
            this.btnClearBowlerOrMember.Location = new System.Drawing.Point(316, 3);
            this.btnClearBowlerOrMember.Name = "btnClearBowlerOrMember";
            this.btnClearBowlerOrMember.Size = new System.Drawing.Size(23, 21);
            this.btnClearBowlerOrMember.TabIndex = 74;
            this.btnClearBowlerOrMember.UseVisualStyleBackColor = true;
            this.btnClearBowlerOrMember.Click += new System.EventHandler(this.ClearBowlerOrMemberEventHandler);
            // 
            // tbBowlerOrMember
            // 
            this.tbBowlerOrMember.Enabled = false;
            this.tbBowlerOrMember.Location = new System.Drawing.Point(93, 3);
            this.tbBowlerOrMember.Name = "tbBowlerOrMember";
            this.tbBowlerOrMember.ReadOnly = true;
            this.tbBowlerOrMember.Size = new System.Drawing.Size(182, 20);
            this.tbBowlerOrMember.TabIndex = 62;
            // 
            // btnFindBowlerOrMember
            // 
            this.btnFindBowlerOrMember.Enabled = false;
            this.btnFindBowlerOrMember.Image = ((System.Drawing.Image)(resources.GetObject("btnFindBowlerOrMember.Image")));
            this.btnFindBowlerOrMember.Location = new System.Drawing.Point(287, 3);
            this.btnFindBowlerOrMember.Name = "btnFindBowlerOrMember";
            this.btnFindBowlerOrMember.Size = new System.Drawing.Size(23, 21);
            this.btnFindBowlerOrMember.TabIndex = 63;
            this.btnFindBowlerOrMember.UseVisualStyleBackColor = true;
            this.btnFindBowlerOrMember.Click += new System.EventHandler(this.FindBowlerOrMemberEventHandler);
            // 
            // rbOneBowlerOrMember
            // 
            this.rbOneBowlerOrMember.AutoSize = true;
            this.rbOneBowlerOrMember.Enabled = false;
            this.rbOneBowlerOrMember.Location = new System.Drawing.Point(2, 4);
            this.rbOneBowlerOrMember.Name = "rbOneBowlerOrMember";
            this.rbOneBowlerOrMember.Size = new System.Drawing.Size(82, 17);
            this.rbOneBowlerOrMember.TabIndex = 61;
            this.rbOneBowlerOrMember.Text = "One bowler:";
            this.rbOneBowlerOrMember.UseVisualStyleBackColor = true;
            this.rbOneBowlerOrMember.CheckedChanged += new System.EventHandler(this.OneBowlerOrMemberCheckedChanged);
            // 
            // pnlBowlingYear
            // 
            this.pnlBowlingYear.Controls.Add(this.lblBowlingYear);
            this.pnlBowlingYear.Controls.Add(this.cbBowlingYear);
            this.pnlBowlingYear.Location = new System.Drawing.Point(3, 3);
            this.pnlBowlingYear.Name = "pnlBowlingYear";
            this.pnlBowlingYear.Size = new System.Drawing.Size(343, 24);
            this.pnlBowlingYear.TabIndex = 1;
            this.pnlBowlingYear.Visible = false;
            // 
            // lblBowlingYear
            // 
            this.lblBowlingYear.AutoSize = true;
            this.lblBowlingYear.Location = new System.Drawing.Point(1, 6);
            this.lblBowlingYear.Name = "lblBowlingYear";
            this.lblBowlingYear.Size = new System.Drawing.Size(70, 13);
            this.lblBowlingYear.TabIndex = 0;
            this.lblBowlingYear.Text = "Bowling year:";
            // 
            // cbBowlingYear
            // 
            this.cbBowlingYear.DisplayMember = "Name";
            this.cbBowlingYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBowlingYear.FormattingEnabled = true;
            this.cbBowlingYear.Location = new System.Drawing.Point(93, 3);
            this.cbBowlingYear.Name = "cbBowlingYear";
            this.cbBowlingYear.Size = new System.Drawing.Size(182, 21);
            this.cbBowlingYear.TabIndex = 0;
            this.cbBowlingYear.ValueMember = "Code";
            // 
            // BowlerFilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblLytPnlMainBowlerPanel);
            this.Name = "BowlerFilterControl";
            this.Size = new System.Drawing.Size(397, 257);
            this.tblLytPnlMainBowlerPanel.ResumeLayout(false);
            this.pnlAllMembers.ResumeLayout(false);
            this.pnlAllMembers.PerformLayout();
            this.pnlAllBowlersOrMembers.ResumeLayout(false);
            this.pnlAllBowlersOrMembers.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.pnlBirthday.ResumeLayout(false);
            this.pnlBirthday.PerformLayout();
            this.pnlGender.ResumeLayout(false);
            this.pnlGender.PerformLayout();
            this.pnlAges.ResumeLayout(false);
            this.pnlAges.PerformLayout();
            this.pnlOneMemberOrBowler.ResumeLayout(false);
            this.pnlOneMemberOrBowler.PerformLayout();
            this.pnlBowlingYear.ResumeLayout(false);
            this.pnlBowlingYear.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblLytPnlMainBowlerPanel;
        private System.Windows.Forms.Panel pnlBowlingYear;
        private System.Windows.Forms.Label lblBowlingYear;
        private System.Windows.Forms.ComboBox cbBowlingYear;
        private System.Windows.Forms.Panel pnlOneMemberOrBowler;
        private System.Windows.Forms.TextBox tbBowlerOrMember;
        private System.Windows.Forms.Button btnFindBowlerOrMember;
        private System.Windows.Forms.RadioButton rbOneBowlerOrMember;
        private System.Windows.Forms.CheckBox chkbxExcludeDeceased;
        private System.Windows.Forms.CheckBox chkbxExcludeSuspended;
        private System.Windows.Forms.CheckBox chkbxExcludeOptedOut;
        private System.Windows.Forms.CheckBox chkbxExcludeUnpaid;
        private System.Windows.Forms.RadioButton rbAllBowlersOrMembers;
        private System.Windows.Forms.Panel pnlBirthday;
        private System.Windows.Forms.Label lblBirthdayFrom;
        private System.Windows.Forms.Label lblBirthdayTo;
        private System.Windows.Forms.Panel pnlAges;
        private System.Windows.Forms.TextBox tbAgeTo;
        private System.Windows.Forms.Label lblAgeTo;
        private System.Windows.Forms.TextBox tbAgeFrom;
        private System.Windows.Forms.Label lblAgeFrom;
        private System.Windows.Forms.Panel pnlGender;
        private System.Windows.Forms.Label lblGender;
        private System.Windows.Forms.RadioButton rbGenderMale;
        private System.Windows.Forms.RadioButton rbGenderBoth;
        private System.Windows.Forms.RadioButton rbGenderFemale;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.RadioButton rbStatusActive;
        private System.Windows.Forms.RadioButton rbStatusInactive;
        private System.Windows.Forms.RadioButton rbStatusBoth;
        private System.Windows.Forms.Panel pnlAllMembers;
        private System.Windows.Forms.Button btnClearBowlerOrMember;
        private System.Windows.Forms.Panel pnlAllBowlersOrMembers;
        private System.Windows.Forms.TextBox dpBirthdayTo;
        private System.Windows.Forms.TextBox dpBirthdayFrom;
    }
}
