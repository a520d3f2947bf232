namespace FENROVAN.WinLABS.WinForms
{
    partial class CenterManager
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStripAssociationManager;
        private System.Windows.Forms.ToolStripButton toolStripButtonNew;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ToolStripButton toolStripButtonImport;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrint;
        private System.Windows.Forms.TabControl tabCenterManagement;
        private System.Windows.Forms.TabPage tabPageCenterLeagues;
        private System.Windows.Forms.TabPage tabPageBowlers;
        private System.Windows.Forms.ToolStripButton toolStripButtonHelp;
        private System.Windows.Forms.ToolStripButton toolStripButtonMembership;
        private System.Windows.Forms.ToolStripButton toolStripButtonAverages;
        private System.Windows.Forms.ToolStripButton toolStripButtonAwards;
        private System.Windows.Forms.ToolStripButton toolStripButtonRoles;
        private System.Windows.Forms.TabPage tabPageCenter;
        private FENROVAN.WinLABS.WinForms.UserControls.LeagueSearchControl leagueSearchControl1;
        private FENROVAN.WinLABS.WinForms.UserControls.CenterDetailControl centerDetailControl1;
        private FENROVAN.WinLABS.WinForms.UserControls.Bowler.BowlerSearchUpdateControl bowlerSearchControl1;
        private System.Windows.Forms.ToolStripButton toolStripMergeButton;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.ToolStripButton toolStripButtonRegister;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CenterManager));
            this.toolStripAssociationManager = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRegister = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonImport = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMembership = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAverages = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAwards = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRoles = new System.Windows.Forms.ToolStripButton();
            this.toolStripMergeButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonHelp = new System.Windows.Forms.ToolStripButton();
            this.tabCenterManagement = new System.Windows.Forms.TabControl();
            this.tabPageCenterLeagues = new System.Windows.Forms.TabPage();
            this.leagueSearchControl1 = new FENROVAN.WinLABS.WinForms.UserControls.LeagueSearchControl();
            this.tabPageBowlers = new System.Windows.Forms.TabPage();
            this.bowlerSearchControl1 = new FENROVAN.WinLABS.WinForms.UserControls.Bowler.BowlerSearchUpdateControl();
            this.tabPageCenter = new System.Windows.Forms.TabPage();
            this.centerDetailControl1 = new FENROVAN.WinLABS.WinForms.UserControls.CenterDetailControl();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStripAssociationManager.SuspendLayout();
            this.tabCenterManagement.SuspendLayout();
            this.tabPageCenterLeagues.SuspendLayout();
            this.tabPageBowlers.SuspendLayout();
            this.tabPageCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripAssociationManager
            // 
            this.toolStripAssociationManager.AutoSize = false;
            this.toolStripAssociationManager.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripAssociationManager.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNew,
            this.toolStripButtonDelete,
            this.toolStripButtonRegister,
            this.toolStripButtonImport,
            this.toolStripButtonPrint,
            this.toolStripButtonMembership,
            this.toolStripButtonAverages,
            this.toolStripButtonAwards,
            this.toolStripButtonRoles,
            this.toolStripMergeButton,
            this.toolStripButtonHelp});
            this.toolStripAssociationManager.Location = new System.Drawing.Point(0, 0);
            this.toolStripAssociationManager.Name = "toolStripAssociationManager";
            this.toolStripAssociationManager.Size = new System.Drawing.Size(784, 25);
            this.toolStripAssociationManager.TabIndex = 0;
            this.toolStripAssociationManager.Text = "toolStripAssociation";
            // 
            // toolStripButtonNew
            // 
            this.toolStripButtonNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNew.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Add32;
            this.toolStripButtonNew.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNew.Name = "toolStripButtonNew";
            this.toolStripButtonNew.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonNew.Text = "&New";
            this.toolStripButtonNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonNew.ToolTipText = "New";
            this.toolStripButtonNew.Click += new System.EventHandler(this.toolStripButtonNew_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDelete.Enabled = false;
            this.toolStripButtonDelete.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Remove32;
            this.toolStripButtonDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDelete.Text = "Delete";
            this.toolStripButtonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripButtonRegister
            // 
            this.toolStripButtonRegister.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRegister.Enabled = false;
            this.toolStripButtonRegister.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Money_32;
            this.toolStripButtonRegister.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonRegister.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRegister.Name = "toolStripButtonRegister";
            this.toolStripButtonRegister.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRegister.Text = "Register";
            this.toolStripButtonRegister.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonRegister.Click += new System.EventHandler(this.toolStripButtonRegister_Click);
            // 
            // toolStripButtonImport
            // 
            this.toolStripButtonImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonImport.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Import_32;
            this.toolStripButtonImport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonImport.Name = "toolStripButtonImport";
            this.toolStripButtonImport.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonImport.Text = "Import";
            this.toolStripButtonImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonImport.ToolTipText = "Import";
            this.toolStripButtonImport.Visible = false;
            this.toolStripButtonImport.Click += new System.EventHandler(this.toolStripButtonImport_Click);
            // 
            // toolStripButtonPrint
            // 
            this.toolStripButtonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPrint.Enabled = false;
            this.toolStripButtonPrint.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.ButtonPrint32;
            this.toolStripButtonPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPrint.Text = "Print";
            this.toolStripButtonPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonPrint.Click += new System.EventHandler(this.toolStripButtonPrint_Click);
            // 
            // toolStripButtonMembership
            // 
            this.toolStripButtonMembership.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMembership.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMembership.Image")));
            this.toolStripButtonMembership.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonMembership.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMembership.Name = "toolStripButtonMembership";
            this.toolStripButtonMembership.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonMembership.Text = "Membership";
            this.toolStripButtonMembership.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonMembership.Visible = false;
            this.toolStripButtonMembership.Click += new System.EventHandler(this.toolStripButtonMembership_Click);
            // 
            // toolStripButtonAverages
            // 
            this.toolStripButtonAverages.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAverages.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAverages.Image")));
            this.toolStripButtonAverages.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonAverages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAverages.Name = "toolStripButtonAverages";
            this.toolStripButtonAverages.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAverages.Text = "Avera&ges";
            this.toolStripButtonAverages.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAverages.Visible = false;
            this.toolStripButtonAverages.Click += new System.EventHandler(this.toolStripButtonAverages_Click);
            // 
            // toolStripButtonAwards
            // 
            this.toolStripButtonAwards.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAwards.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAwards.Image")));
            this.toolStripButtonAwards.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonAwards.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAwards.Name = "toolStripButtonAwards";
            this.toolStripButtonAwards.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAwards.Text = "A&wards";
            this.toolStripButtonAwards.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonAwards.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAwards.Visible = false;
            this.toolStripButtonAwards.Click += new System.EventHandler(this.toolStripButtonAwards_Click);
            // 
            // toolStripButtonRoles
            // 
            this.toolStripButtonRoles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRoles.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRoles.Image")));
            this.toolStripButtonRoles.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonRoles.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRoles.Name = "toolStripButtonRoles";
            this.toolStripButtonRoles.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRoles.Text = "Roles";
            this.toolStripButtonRoles.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonRoles.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonRoles.Visible = false;
            this.toolStripButtonRoles.Click += new System.EventHandler(this.toolStripButtonRoles_Click);
            // 
            // toolStripMergeButton
            // 
            this.toolStripMergeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMergeButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMergeButton.Image")));
            this.toolStripMergeButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripMergeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMergeButton.Name = "toolStripMergeButton";
            this.toolStripMergeButton.Size = new System.Drawing.Size(23, 22);
            this.toolStripMergeButton.Text = "Combine";
            this.toolStripMergeButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripMergeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripMergeButton.ToolTipText = "Combine two bowler";
            this.toolStripMergeButton.Visible = false;
            this.toolStripMergeButton.Click += new System.EventHandler(this.toolStripMergeButton_Click);
            // 
            // toolStripButtonHelp
            // 
            this.toolStripButtonHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonHelp.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Information32;
            this.toolStripButtonHelp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHelp.Name = "toolStripButtonHelp";
            this.toolStripButtonHelp.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonHelp.Text = "Help";
            this.toolStripButtonHelp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tabCenterManagement
            // 
            this.tabCenterManagement.Controls.Add(this.tabPageCenterLeagues);
            this.tabCenterManagement.Controls.Add(this.tabPageBowlers);
            this.tabCenterManagement.Controls.Add(this.tabPageCenter);
            this.tabCenterManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCenterManagement.HotTrack = true;
            this.tabCenterManagement.ItemSize = new System.Drawing.Size(62, 25);
            this.tabCenterManagement.Location = new System.Drawing.Point(0, 25);
            this.tabCenterManagement.Name = "tabCenterManagement";
            this.tabCenterManagement.SelectedIndex = 0;
            this.tabCenterManagement.Size = new System.Drawing.Size(784, 537);
            this.tabCenterManagement.TabIndex = 1;
            this.tabCenterManagement.SelectedIndexChanged += new System.EventHandler(this.tabCenterManagement_SelectedIndexChanged);
            // 
            // tabPageCenterLeagues
            // 
            this.tabPageCenterLeagues.Controls.Add(this.leagueSearchControl1);
            this.tabPageCenterLeagues.Location = new System.Drawing.Point(4, 29);
            this.tabPageCenterLeagues.Name = "tabPageCenterLeagues";
            this.tabPageCenterLeagues.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCenterLeagues.Size = new System.Drawing.Size(776, 504);
            this.tabPageCenterLeagues.TabIndex = 1;
            this.tabPageCenterLeagues.Text = "Leagues in Current Center";
            this.tabPageCenterLeagues.UseVisualStyleBackColor = true;
            // 
            // leagueSearchControl1
            // 
            this.leagueSearchControl1.BackColor = System.Drawing.Color.Transparent;
            this.leagueSearchControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leagueSearchControl1.IsAutoSave = false;
            this.leagueSearchControl1.IsReadOnly = false;
            this.leagueSearchControl1.Location = new System.Drawing.Point(3, 3);
            this.leagueSearchControl1.Name = "leagueSearchControl1";
            this.leagueSearchControl1.ShowCancel = false;
            this.leagueSearchControl1.ShowCenterName = false;
            this.leagueSearchControl1.Size = new System.Drawing.Size(770, 498);
            this.leagueSearchControl1.TabIndex = 0;
            this.leagueSearchControl1.Title = "";
            this.leagueSearchControl1.UseLeagueOfBowler = false;
            // 
            // tabPageBowlers
            // 
            this.tabPageBowlers.Controls.Add(this.bowlerSearchControl1);
            this.tabPageBowlers.Location = new System.Drawing.Point(4, 29);
            this.tabPageBowlers.Name = "tabPageBowlers";
            this.tabPageBowlers.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBowlers.Size = new System.Drawing.Size(776, 504);
            this.tabPageBowlers.TabIndex = 2;
            this.tabPageBowlers.Text = "Bowlers in Current League";
            this.tabPageBowlers.UseVisualStyleBackColor = true;
            // 
            // bowlerSearchControl1
            // 
            this.bowlerSearchControl1.BackColor = System.Drawing.Color.Transparent;
            this.bowlerSearchControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bowlerSearchControl1.IsAutoSave = false;
            this.bowlerSearchControl1.IsReadOnly = false;
            this.bowlerSearchControl1.Location = new System.Drawing.Point(3, 3);
            this.bowlerSearchControl1.Name = "bowlerSearchControl1";
            this.bowlerSearchControl1.ShowClose = false;
            this.bowlerSearchControl1.Size = new System.Drawing.Size(770, 498);
            this.bowlerSearchControl1.TabIndex = 0;
            this.bowlerSearchControl1.Title = "";
            // 
            // tabPageCenter
            // 
            this.tabPageCenter.Controls.Add(this.centerDetailControl1);
            this.tabPageCenter.Location = new System.Drawing.Point(4, 29);
            this.tabPageCenter.Name = "tabPageCenter";
            this.tabPageCenter.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCenter.Size = new System.Drawing.Size(776, 504);
            this.tabPageCenter.TabIndex = 3;
            this.tabPageCenter.Text = "Center";
            this.tabPageCenter.UseVisualStyleBackColor = true;
            // 
            // centerDetailControl1
            // 
            this.centerDetailControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.centerDetailControl1.BackColor = System.Drawing.Color.Transparent;
            this.centerDetailControl1.IsAutoSave = false;
            this.centerDetailControl1.IsReadOnly = false;
            this.centerDetailControl1.Location = new System.Drawing.Point(6, 6);
            this.centerDetailControl1.Name = "centerDetailControl1";
            this.centerDetailControl1.Size = new System.Drawing.Size(764, 492);
            this.centerDetailControl1.TabIndex = 0;
            this.centerDetailControl1.Title = "";
            // 
            // CenterManager
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(730, 450);
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.tabCenterManagement);
            this.Controls.Add(this.toolStripAssociationManager);
            this.HelpButton = true;
            this.KeyPreview = true;
            this.Name = "CenterManager";
            this.Text = "Center Manager";
            this.Title = "Center Manager";
            this.Activated += new System.EventHandler(this.CenterManager_Activated);
            this.Closed += new System.EventHandler(this.CenterManager_Closed);
            this.Deactivate += new System.EventHandler(this.CenterManager_Deactivate);
            this.Load += new System.EventHandler(this.CenterManager_Load);
            this.Shown += new System.EventHandler(this.CenterManager_Shown);
            this.toolStripAssociationManager.ResumeLayout(false);
            this.toolStripAssociationManager.PerformLayout();
            this.tabCenterManagement.ResumeLayout(false);
            this.tabPageCenterLeagues.ResumeLayout(false);
            this.tabPageBowlers.ResumeLayout(false);
            this.tabPageCenter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
