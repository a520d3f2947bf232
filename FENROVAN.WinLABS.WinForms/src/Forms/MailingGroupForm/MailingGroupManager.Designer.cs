namespace FENROVAN.WinLABS.WinForms.Forms.MailingGroupForm
{
    partial class MailingGroupManager
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource mailingGroupsBindingSource;
        private System.Windows.Forms.TabControl tabMailingGroupsManager;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private FENROVAN.WinLABS.WinForms.UserControls.Tools.MailingGroupListControl mailingGroupListControl1;
        private FENROVAN.WinLABS.WinForms.UserControls.Tools.MailingGroupMemberListControl mailingGroupMemberListControl1;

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
            this.mailingGroupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.tabMailingGroupsManager = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.mailingGroupListControl1 = new FENROVAN.WinLABS.WinForms.UserControls.Tools.MailingGroupListControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.mailingGroupMemberListControl1 = new FENROVAN.WinLABS.WinForms.UserControls.Tools.MailingGroupMemberListControl();
            ((System.ComponentModel.ISupportInitialize)(this.mailingGroupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.tabMailingGroupsManager.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mailingGroupsBindingSource
            // 
            this.mailingGroupsBindingSource.DataMember = "MailingGroups";
            this.mailingGroupsBindingSource.DataSource = this.bindingSource1;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.MailingGroupsViewModel);
            // 
            // tabMailingGroupsManager
            // 
            this.tabMailingGroupsManager.Controls.Add(this.tabPage1);
            this.tabMailingGroupsManager.Controls.Add(this.tabPage2);
            this.tabMailingGroupsManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMailingGroupsManager.Location = new System.Drawing.Point(9, 9);
            this.tabMailingGroupsManager.Name = "tabMailingGroupsManager";
            this.tabMailingGroupsManager.SelectedIndex = 0;
            this.tabMailingGroupsManager.Size = new System.Drawing.Size(846, 472);
            this.tabMailingGroupsManager.TabIndex = 10;
            this.tabMailingGroupsManager.SelectedIndexChanged += new System.EventHandler(this.tabMailingGroupsManager_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.mailingGroupListControl1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(838, 446);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Mailing Groups";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // mailingGroupListControl1
            // 
            this.mailingGroupListControl1.BindingView = null;
            this.mailingGroupListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mailingGroupListControl1.ItemSaved = null;
            this.mailingGroupListControl1.ItemSelected = null;
            this.mailingGroupListControl1.Location = new System.Drawing.Point(3, 3);
            this.mailingGroupListControl1.MailingGroupId = ((long)(0));
            this.mailingGroupListControl1.Name = "mailingGroupListControl1";
            this.mailingGroupListControl1.Size = new System.Drawing.Size(832, 440);
            this.mailingGroupListControl1.TabIndex = 0;
            this.mailingGroupListControl1.Title = "";
            this.mailingGroupListControl1.Load += new System.EventHandler(this.mailingGroupListControl1_Load);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.mailingGroupMemberListControl1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(832, 440);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Members";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // mailingGroupMemberListControl1
            // 
            this.mailingGroupMemberListControl1.BindingView = null;
            this.mailingGroupMemberListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mailingGroupMemberListControl1.ItemSaved = null;
            this.mailingGroupMemberListControl1.ItemSelected = null;
            this.mailingGroupMemberListControl1.Location = new System.Drawing.Point(3, 3);
            this.mailingGroupMemberListControl1.MailingGroupId = ((long)(0));
            this.mailingGroupMemberListControl1.MailingGroupMemberId = ((long)(0));
            this.mailingGroupMemberListControl1.MailingGroupMembers = null;
            this.mailingGroupMemberListControl1.Name = "mailingGroupMemberListControl1";
            this.mailingGroupMemberListControl1.Size = new System.Drawing.Size(826, 434);
            this.mailingGroupMemberListControl1.TabIndex = 0;
            this.mailingGroupMemberListControl1.Title = "";
            // 
            // MailingGroupManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 490);
            this.Controls.Add(this.tabMailingGroupsManager);
            this.Name = "MailingGroupManager";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.Text = "MailingGroups";
            this.Title = "MailingGroups";
            this.Load += new System.EventHandler(this.MailingGroups_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mailingGroupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.tabMailingGroupsManager.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
