/*
 * Shows mailing groups and their members on two tabs, and leaves the behaviour to a presenter from
 * the service locator. The list controls built by the designer serve as the groups and members
 * views. On load the tab pages get fixed key names. These keys let the presenter read the selected
 * tab by name and put a new members control into the members tab.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.Presenters;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.UserControls.Tools;

namespace FENROVAN.WinLABS.WinForms.Forms.MailingGroupForm 
{
    public partial class MailingGroupManager : BaseForm, IMailingGroupsManagerView
    {
        #region Member Variables
        private readonly MailingGroupManagerPresenter _presenter;
        #endregion

        #region Public Properties
        public long MailingGroupId
        {
            get;
            set;
        }
        #endregion

        #region Constructor(s)

        public MailingGroupManager()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so the controls behind GroupsView and
            // MembersView already exist when this form is passed to the locator.
            _presenter = ServiceLocator.GetPresenter<MailingGroupManagerPresenter>(this);
        }
        #endregion

        #region Private methods
        private void MailingGroups_Load(object sender, EventArgs e)
        {
            // The designer names these pages tabPage1 and tabPage2. Renaming them to the fixed
            // keys lets LoadMembersView find the members page by key and makes SelectedTabName
            // return one of the two keys. A key lookup made before this finds no page.
            tabPage1.Name = GroupTabName;
            tabPage2.Name = MembersTabName;

            _presenter.Load();
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region Views
        public IMailingGroupsView GroupsView
        {
            get
            {
                return mailingGroupListControl1;
            }
            set
            {

            }
        }
        
        public IMailingGroupMembersView MembersView
        {
            get
            {
                // This always returns the control made by the designer, even after LoadMembersView
                // has put another control in the members tab.
                return mailingGroupMemberListControl1;
            }
            set
            {
                
            }
        }

        public IMailingGroupMembersView GetNewMembersView()
        {
            // The new control is not added to the form here; it only appears once passed to
            // LoadMembersView.
            MailingGroupMemberListControl memberList = new MailingGroupMemberListControl();
            
                memberList.Dock = DockStyle.Fill;
            
            return memberList;
        }
        public void LoadMembersView(IMailingGroupMembersView membersView)
        {
            // Layout is suspended so that the clear and the add are laid out once, on
            // ResumeLayout.
            SuspendLayout();
            tabMailingGroupsManager.TabPages[MembersTabName].Controls.Clear();
            tabMailingGroupsManager.TabPages[MembersTabName].Controls.Add(membersView as Control);
            ResumeLayout();
        }
        #endregion

        #region IMailingGroupsManagerView Members

        public string SelectedTabName
        {
            get
            {
                return tabMailingGroupsManager.SelectedTab.Name;
            }
            set
            {
                
            }
        }

        public string GroupTabName
        {
            get
            {
                return "GroupTabName";
            }
            set
            {
                
            }
        }

        public string MembersTabName
        {
            get
            {
                return "MembersTabName";
            }
            set
            {
                
            }
        }
        #endregion

        private void tabMailingGroupsManager_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This fires on every tab switch; SelectedTabName then gives the key of the page now
            // shown.
            _presenter.SelectTab();
        }

        private void mailingGroupListControl1_Load(object sender, EventArgs e)
        {

        }
    }
}
