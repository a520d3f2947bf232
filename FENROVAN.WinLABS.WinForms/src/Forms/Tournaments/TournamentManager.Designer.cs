namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    partial class TournamentManager
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TournamentManager));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabDefine = new System.Windows.Forms.TabPage();
            this.tournamentDefineControl1 = new global::FENROVAN.WinLABS.WinForms.UserControls.Tournaments.TournamentDefineControl();
            this.tabSignUp = new System.Windows.Forms.TabPage();
            this.tournamentSignUpControl1 = new global::FENROVAN.WinLABS.WinForms.UserControls.Tournaments.TournamentSignUpControl();
            this.tabPrepareForSquad = new System.Windows.Forms.TabPage();
            this.tournamentPrepareForSquadControl1 = new global::FENROVAN.WinLABS.WinForms.UserControls.Tournaments.TournamentPrepareForSquadControl();
            this.tabRecordResults = new System.Windows.Forms.TabPage();
            this.tournamentRecordResults1 = new global::FENROVAN.WinLABS.WinForms.UserControls.Tournaments.TournamentRecordResultsControl();
            this.tabDetermineWinners = new System.Windows.Forms.TabPage();
            this.tournamentDetermineWinners1 = new global::FENROVAN.WinLABS.WinForms.UserControls.Tournaments.TournamentDetermineWinnersControl();
            this.tabAwardPrizes = new System.Windows.Forms.TabPage();
            this.tournamentAwardPrizes1 = new global::FENROVAN.WinLABS.WinForms.UserControls.Tournaments.TournamentAwardPrizesControl();
            this.tabPrintChecks = new System.Windows.Forms.TabPage();
            this.tournamentPrintChecksControl1 = new global::FENROVAN.WinLABS.WinForms.UserControls.Tournaments.TournamentPrintChecksControl();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonChange = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMembership = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAverage = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAward = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRoles = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEntry = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonHelp = new System.Windows.Forms.ToolStripButton();
            this.tabControl1.SuspendLayout();
            this.tabDefine.SuspendLayout();
            this.tabSignUp.SuspendLayout();
            this.tabPrepareForSquad.SuspendLayout();
            this.tabRecordResults.SuspendLayout();
            this.tabDetermineWinners.SuspendLayout();
            this.tabAwardPrizes.SuspendLayout();
            this.tabPrintChecks.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabDefine);
            this.tabControl1.Controls.Add(this.tabSignUp);
            this.tabControl1.Controls.Add(this.tabPrepareForSquad);
            this.tabControl1.Controls.Add(this.tabRecordResults);
            this.tabControl1.Controls.Add(this.tabDetermineWinners);
            this.tabControl1.Controls.Add(this.tabAwardPrizes);
            this.tabControl1.Controls.Add(this.tabPrintChecks);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(888, 524);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // tabDefine
            // 
            this.tabDefine.Controls.Add(this.tournamentDefineControl1);
            this.tabDefine.Location = new System.Drawing.Point(4, 22);
            this.tabDefine.Name = "tabDefine";
            this.tabDefine.Padding = new System.Windows.Forms.Padding(3);
            this.tabDefine.Size = new System.Drawing.Size(880, 498);
            this.tabDefine.TabIndex = 1;
            this.tabDefine.Text = "Define";
            this.tabDefine.UseVisualStyleBackColor = true;
            // 
            // tournamentDefineControl1
            // 
            this.tournamentDefineControl1.BindingView = null;
            this.tournamentDefineControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tournamentDefineControl1.IsAutoSave = false;
            this.tournamentDefineControl1.IsEditable = true;
            this.tournamentDefineControl1.IsReadOnly = false;
            this.tournamentDefineControl1.ItemSaved = null;
            this.tournamentDefineControl1.Location = new System.Drawing.Point(3, 3);
            this.tournamentDefineControl1.Name = "tournamentDefineControl1";
            this.tournamentDefineControl1.Size = new System.Drawing.Size(874, 492);
            this.tournamentDefineControl1.StartBowling = new System.DateTime(((long)(0)));
            this.tournamentDefineControl1.TabIndex = 0;
            this.tournamentDefineControl1.Title = "";
            this.tournamentDefineControl1.TournamentId = null;
            this.tournamentDefineControl1.ValidatingView = null;
            // 
            // tabSignUp
            // 
            this.tabSignUp.Controls.Add(this.tournamentSignUpControl1);
            this.tabSignUp.Location = new System.Drawing.Point(4, 22);
            this.tabSignUp.Name = "tabSignUp";
            this.tabSignUp.Padding = new System.Windows.Forms.Padding(3);
            this.tabSignUp.Size = new System.Drawing.Size(880, 500);
            this.tabSignUp.TabIndex = 2;
            this.tabSignUp.Text = "Sign Up";
            this.tabSignUp.UseVisualStyleBackColor = true;
            // 
            // tournamentSignUpControl1
            // 
            this.tournamentSignUpControl1.BindingView = null;
            this.tournamentSignUpControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tournamentSignUpControl1.IsAutoSave = false;
            this.tournamentSignUpControl1.IsReadOnly = false;
            this.tournamentSignUpControl1.ItemSaved = null;
            this.tournamentSignUpControl1.Location = new System.Drawing.Point(3, 3);
            this.tournamentSignUpControl1.Name = "tournamentSignUpControl1";
            this.tournamentSignUpControl1.SessionId = ((long)(0));
            this.tournamentSignUpControl1.Size = new System.Drawing.Size(874, 494);
            this.tournamentSignUpControl1.TabIndex = 0;
            this.tournamentSignUpControl1.Title = "";
            this.tournamentSignUpControl1.TrnEntryId = ((long)(0));
            this.tournamentSignUpControl1.ValidatingView = null;
            // 
            // tabPrepareForSquad
            // 
            this.tabPrepareForSquad.Controls.Add(this.tournamentPrepareForSquadControl1);
            this.tabPrepareForSquad.Location = new System.Drawing.Point(4, 22);
            this.tabPrepareForSquad.Name = "tabPrepareForSquad";
            this.tabPrepareForSquad.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrepareForSquad.Size = new System.Drawing.Size(880, 500);
            this.tabPrepareForSquad.TabIndex = 3;
            this.tabPrepareForSquad.Text = "Prepare For Squad";
            this.tabPrepareForSquad.UseVisualStyleBackColor = true;
            // 
            // tournamentPrepareForSquadControl1
            // 
            this.tournamentPrepareForSquadControl1.BindingView = null;
            this.tournamentPrepareForSquadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tournamentPrepareForSquadControl1.IsAutoSave = false;
            this.tournamentPrepareForSquadControl1.IsReadOnly = false;
            this.tournamentPrepareForSquadControl1.Location = new System.Drawing.Point(3, 3);
            this.tournamentPrepareForSquadControl1.Name = "tournamentPrepareForSquadControl1";
            this.tournamentPrepareForSquadControl1.Size = new System.Drawing.Size(874, 494);
            this.tournamentPrepareForSquadControl1.TabIndex = 0;
            this.tournamentPrepareForSquadControl1.Title = "";
            this.tournamentPrepareForSquadControl1.ValidatingView = null;
            // 
            // tabRecordResults
            // 
            this.tabRecordResults.Controls.Add(this.tournamentRecordResults1);
            this.tabRecordResults.Location = new System.Drawing.Point(4, 22);
            this.tabRecordResults.Name = "tabRecordResults";
            this.tabRecordResults.Padding = new System.Windows.Forms.Padding(3);
            this.tabRecordResults.Size = new System.Drawing.Size(880, 500);
            this.tabRecordResults.TabIndex = 4;
            this.tabRecordResults.Text = "Record Results";
            this.tabRecordResults.UseVisualStyleBackColor = true;
            // 
            // tournamentRecordResults1
            // 
            this.tournamentRecordResults1.BindingView = null;
            this.tournamentRecordResults1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tournamentRecordResults1.IsAutoSave = false;
            this.tournamentRecordResults1.IsReadOnly = false;
            this.tournamentRecordResults1.Location = new System.Drawing.Point(3, 3);
            this.tournamentRecordResults1.Name = "tournamentRecordResults1";
            this.tournamentRecordResults1.Size = new System.Drawing.Size(874, 494);
            this.tournamentRecordResults1.TabIndex = 0;
            this.tournamentRecordResults1.Title = "";
            this.tournamentRecordResults1.ValidatingView = null;
            // 
            // tabDetermineWinners
            // 
            this.tabDetermineWinners.Controls.Add(this.tournamentDetermineWinners1);
            this.tabDetermineWinners.Location = new System.Drawing.Point(4, 22);
            this.tabDetermineWinners.Name = "tabDetermineWinners";
            this.tabDetermineWinners.Padding = new System.Windows.Forms.Padding(3);
            this.tabDetermineWinners.Size = new System.Drawing.Size(880, 500);
            this.tabDetermineWinners.TabIndex = 5;
            this.tabDetermineWinners.Text = "Determine Winners";
            this.tabDetermineWinners.UseVisualStyleBackColor = true;
            // 
            // tournamentDetermineWinners1
            // 
            this.tournamentDetermineWinners1.BindingView = null;
            this.tournamentDetermineWinners1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tournamentDetermineWinners1.IsAutoSave = false;
            this.tournamentDetermineWinners1.IsReadOnly = false;
            this.tournamentDetermineWinners1.Location = new System.Drawing.Point(3, 3);
            this.tournamentDetermineWinners1.Name = "tournamentDetermineWinners1";
            this.tournamentDetermineWinners1.Size = new System.Drawing.Size(874, 494);
            this.tournamentDetermineWinners1.TabIndex = 0;
            this.tournamentDetermineWinners1.Title = "";
            this.tournamentDetermineWinners1.ValidatingView = null;
            // 
            // tabAwardPrizes
            // 
            this.tabAwardPrizes.Controls.Add(this.tournamentAwardPrizes1);
            this.tabAwardPrizes.Location = new System.Drawing.Point(4, 22);
            this.tabAwardPrizes.Name = "tabAwardPrizes";
            this.tabAwardPrizes.Padding = new System.Windows.Forms.Padding(3);
            this.tabAwardPrizes.Size = new System.Drawing.Size(880, 500);
            this.tabAwardPrizes.TabIndex = 6;
            this.tabAwardPrizes.Text = "Award Prizes";
            this.tabAwardPrizes.UseVisualStyleBackColor = true;
            // 
            // tournamentAwardPrizes1
            // 
            this.tournamentAwardPrizes1.BindingView = null;
            this.tournamentAwardPrizes1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tournamentAwardPrizes1.IsAutoSave = false;
            this.tournamentAwardPrizes1.IsReadOnly = false;
            this.tournamentAwardPrizes1.ItemChanged = null;
            this.tournamentAwardPrizes1.Location = new System.Drawing.Point(3, 3);
            this.tournamentAwardPrizes1.Name = "tournamentAwardPrizes1";
            this.tournamentAwardPrizes1.Size = new System.Drawing.Size(874, 494);
            this.tournamentAwardPrizes1.TabIndex = 0;
            this.tournamentAwardPrizes1.Title = "";
            this.tournamentAwardPrizes1.ValidatingView = null;
            // 
            // tabPrintChecks
            // 
            this.tabPrintChecks.Controls.Add(this.tournamentPrintChecksControl1);
            this.tabPrintChecks.Location = new System.Drawing.Point(4, 22);
            this.tabPrintChecks.Name = "tabPrintChecks";
            this.tabPrintChecks.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrintChecks.Size = new System.Drawing.Size(880, 498);
            this.tabPrintChecks.TabIndex = 7;
            this.tabPrintChecks.Text = "Print Checks";
            this.tabPrintChecks.UseVisualStyleBackColor = true;
            // 
            // tournamentPrintChecksControl1
            // 
            this.tournamentPrintChecksControl1.BindingView = null;
            this.tournamentPrintChecksControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tournamentPrintChecksControl1.IsAutoSave = false;
            this.tournamentPrintChecksControl1.IsEditable = false;
            this.tournamentPrintChecksControl1.IsReadOnly = false;
            this.tournamentPrintChecksControl1.Location = new System.Drawing.Point(3, 3);
            this.tournamentPrintChecksControl1.Name = "tournamentPrintChecksControl1";
            this.tournamentPrintChecksControl1.Size = new System.Drawing.Size(874, 492);
            this.tournamentPrintChecksControl1.TabIndex = 0;
            this.tournamentPrintChecksControl1.Title = "";
            this.tournamentPrintChecksControl1.TournamentId = null;
            this.tournamentPrintChecksControl1.ValidatingView = null;
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNew,
            this.toolStripButtonChange,
            this.toolStripButtonDelete,
            this.toolStripButtonPrint,
            this.toolStripButtonMembership,
            this.toolStripButtonAverage,
            this.toolStripButtonAward,
            this.toolStripButtonRoles,
            this.toolStripButtonEntry,
            this.toolStripButtonHelp});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(888, 27);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonNew
            // 
            this.toolStripButtonNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNew.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Add32;
            this.toolStripButtonNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNew.Name = "toolStripButtonNew";
            this.toolStripButtonNew.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonNew.Text = "&New";
            this.toolStripButtonNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonNew.ToolTipText = "New";
            this.toolStripButtonNew.Click += new System.EventHandler(this.toolStripButtonNew_Click);
            // 
            // toolStripButtonChange
            // 
            this.toolStripButtonChange.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonChange.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Pen16;
            this.toolStripButtonChange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonChange.Name = "toolStripButtonChange";
            this.toolStripButtonChange.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonChange.Text = "Edit";
            this.toolStripButtonChange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonChange.ToolTipText = "Change";
            this.toolStripButtonChange.Click += new System.EventHandler(this.toolStripButtonChange_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDelete.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Remove32;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonDelete.Text = "Delete";
            this.toolStripButtonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDelete.ToolTipText = "Delete";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripButtonPrint
            // 
            this.toolStripButtonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPrint.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.ButtonPrint32;
            this.toolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonPrint.Text = "Print";
            this.toolStripButtonPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonPrint.ToolTipText = "Print";
            this.toolStripButtonPrint.Click += new System.EventHandler(this.toolStripButtonPrint_Click);
            // 
            // toolStripButtonMembership
            // 
            this.toolStripButtonMembership.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMembership.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMembership.Image")));
            this.toolStripButtonMembership.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMembership.Name = "toolStripButtonMembership";
            this.toolStripButtonMembership.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonMembership.Text = "Memberships";
            this.toolStripButtonMembership.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonMembership.ToolTipText = "Memberships";
            this.toolStripButtonMembership.Click += new System.EventHandler(this.toolStripButtonMembership_Click);
            // 
            // toolStripButtonAverage
            // 
            this.toolStripButtonAverage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAverage.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAverage.Image")));
            this.toolStripButtonAverage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAverage.Name = "toolStripButtonAverage";
            this.toolStripButtonAverage.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonAverage.Text = "Avera&ges";
            this.toolStripButtonAverage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAverage.ToolTipText = "Averages";
            this.toolStripButtonAverage.Click += new System.EventHandler(this.toolStripButtonAverages_Click);
            // 
            // toolStripButtonAward
            // 
            this.toolStripButtonAward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAward.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAward.Image")));
            this.toolStripButtonAward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAward.Name = "toolStripButtonAward";
            this.toolStripButtonAward.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonAward.Text = "A&wards";
            this.toolStripButtonAward.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAward.ToolTipText = "Awards";
            this.toolStripButtonAward.Click += new System.EventHandler(this.toolStripButtonAwards_Click);
            // 
            // toolStripButtonRoles
            // 
            this.toolStripButtonRoles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRoles.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRoles.Image")));
            this.toolStripButtonRoles.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRoles.Name = "toolStripButtonRoles";
            this.toolStripButtonRoles.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonRoles.Text = "Roles";
            this.toolStripButtonRoles.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonRoles.ToolTipText = "Roles";
            this.toolStripButtonRoles.Click += new System.EventHandler(this.toolStripButtonRoles_Click);
            // 
            // toolStripButtonEntry
            // 
            this.toolStripButtonEntry.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonEntry.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.ShowEntry;
            this.toolStripButtonEntry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEntry.Name = "toolStripButtonEntry";
            this.toolStripButtonEntry.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonEntry.Text = "Entry";
            this.toolStripButtonEntry.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonEntry.ToolTipText = "Entry";
            this.toolStripButtonEntry.Click += new System.EventHandler(this.toolStripButtonEntry_Click);
            // 
            // toolStripButtonHelp
            // 
            this.toolStripButtonHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonHelp.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Information32;
            this.toolStripButtonHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHelp.Name = "toolStripButtonHelp";
            this.toolStripButtonHelp.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonHelp.Text = "Help";
            this.toolStripButtonHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonHelp.ToolTipText = "Help";
            // 
            // TournamentManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 551);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "TournamentManager";
            this.Text = "TournamentManager";
            this.Title = "TournamentManager";
            this.Activated += new System.EventHandler(this.TournamentManager_Activated);
            this.Load += new System.EventHandler(this.TournamentManager_Load);
            this.Shown += new System.EventHandler(this.TournamentManager_Shown);
            this.tabControl1.ResumeLayout(false);
            this.tabDefine.ResumeLayout(false);
            this.tabSignUp.ResumeLayout(false);
            this.tabPrepareForSquad.ResumeLayout(false);
            this.tabRecordResults.ResumeLayout(false);
            this.tabDetermineWinners.ResumeLayout(false);
            this.tabAwardPrizes.ResumeLayout(false);
            this.tabPrintChecks.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabDefine;
        private System.Windows.Forms.TabPage tabSignUp;
        private System.Windows.Forms.TabPage tabPrepareForSquad;
        private System.Windows.Forms.TabPage tabRecordResults;
        private System.Windows.Forms.TabPage tabDetermineWinners;
        private System.Windows.Forms.TabPage tabAwardPrizes;
        private System.Windows.Forms.TabPage tabPrintChecks;
        private global::FENROVAN.WinLABS.WinForms.UserControls.Tournaments.TournamentDefineControl tournamentDefineControl1;
        private global::FENROVAN.WinLABS.WinForms.UserControls.Tournaments.TournamentPrepareForSquadControl tournamentPrepareForSquadControl1;
        private global::FENROVAN.WinLABS.WinForms.UserControls.Tournaments.TournamentRecordResultsControl tournamentRecordResults1;
        private global::FENROVAN.WinLABS.WinForms.UserControls.Tournaments.TournamentDetermineWinnersControl tournamentDetermineWinners1;
        private global::FENROVAN.WinLABS.WinForms.UserControls.Tournaments.TournamentAwardPrizesControl tournamentAwardPrizes1;
        private global::FENROVAN.WinLABS.WinForms.UserControls.Tournaments.TournamentSignUpControl tournamentSignUpControl1;
        private global::FENROVAN.WinLABS.WinForms.UserControls.Tournaments.TournamentPrintChecksControl tournamentPrintChecksControl1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonNew;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ToolStripButton toolStripButtonChange;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrint;
        private System.Windows.Forms.ToolStripButton toolStripButtonMembership;
        private System.Windows.Forms.ToolStripButton toolStripButtonAverage;
        private System.Windows.Forms.ToolStripButton toolStripButtonAward;
        private System.Windows.Forms.ToolStripButton toolStripButtonRoles;
        private System.Windows.Forms.ToolStripButton toolStripButtonEntry;
        private System.Windows.Forms.ToolStripButton toolStripButtonHelp;
    }
}
