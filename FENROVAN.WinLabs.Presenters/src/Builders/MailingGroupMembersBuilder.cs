/*
 * Builds the view model for one mailing group's member list by asking the members service for that
 * group's member demographics, keyed by the group id. GetViewModel reads the id from the view on
 * first load, while Search reuses the id already stored on the view model, so that id must be set
 * before Search runs.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class MailingGroupMembersBuilder : ViewModelBuilder, IMailingGroupMembersBuilder
    {
        private readonly IMailingGroupMembersService _mailingGroupMembersService;

        public MailingGroupMembersBuilder(IMailingGroupMembersService mailingGroupMembersService)
        {
            _mailingGroupMembersService = mailingGroupMembersService;
        }

        public MailingGroupMembersViewModel GetViewModel(IMailingGroupMembersView view)
        {

            return new MailingGroupMembersViewModel
            {
                MailingGroupId = view.MailingGroupId,
                MailingGroupMembers = _mailingGroupMembersService.GetMembersDemogrpaphicsList(view.MailingGroupId)
            };
        }

        /// <summary>
        /// Overwrites the member list on the given instance and returns that same instance, so
        /// callers may use either reference.
        /// </summary>
        public MailingGroupMembersViewModel Search(MailingGroupMembersViewModel viewModel)
        {
            viewModel.MailingGroupMembers = _mailingGroupMembersService.GetMembersDemogrpaphicsList(viewModel.MailingGroupId);

            return viewModel;
        }

        public MailingGroupMember GetModel(MailingGroupMembersViewModel viewModel)
        {
            var mailingGroupmember = new MailingGroupMember
            {
                
            };

            return mailingGroupmember;
        }



        /// <summary>
        /// Replaces the member list with the service's parameterless Get result; MailingGroupId is
        /// not passed to the service here.
        /// </summary>
        public MailingGroupMembersViewModel GetMailingGroupMemberDemogrpahics(MailingGroupMembersViewModel viewModel)
        {
            viewModel.MailingGroupMembers = _mailingGroupMembersService.Get();

            return viewModel;
        }
    }
}
