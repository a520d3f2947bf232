/*
 * Links a mailing-group manager view's group list to its members tab. `Load` must run first so
 * that selecting a group stores its id on the view. `SelectTab` builds a fresh members view for
 * that id only when the members tab is selected.
 */
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters.Presenters
{
    public class MailingGroupManagerPresenter : BasePresenter
    {
        public IMailingGroupsManagerView View { get; set; }

        public void Load()
        {
            var groupsView = View.GroupsView;
            groupsView.ItemSelected += ItemSelected;
        }

        void ItemSelected(object sender, MailingGroupsEventArgs mailingGroupsEventArgs)
        {
            View.MailingGroupId = mailingGroupsEventArgs.Id;
        }

        public void SelectTab()
        {
            if (View.SelectedTabName == View.MembersTabName)
            {
                var membersView = View.GetNewMembersView();
                membersView.MailingGroupId = View.MailingGroupId;
                View.LoadMembersView(membersView);
            }
        }
    }
}
