/*
 * Contract for a tabbed manager that pairs a mailing groups view with a members view. It can build
 * a fresh members view and load one, and it exposes the selected, group and members tab names.
 */
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.EventArguments;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IMailingGroupsManagerView : IBaseView
    {
        long MailingGroupId { get; set; }
        IMailingGroupsView GroupsView { get; set; }
        IMailingGroupMembersView MembersView { get; set; }
        IMailingGroupMembersView GetNewMembersView();
        void LoadMembersView(IMailingGroupMembersView membersView);

        string SelectedTabName { get; set; }
        string GroupTabName { get; set; }
        string MembersTabName { get; set; }
    }
}
