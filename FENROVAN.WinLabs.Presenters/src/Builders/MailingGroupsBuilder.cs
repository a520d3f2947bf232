/*
 * Builds the view model for the list of mailing groups from the groups service. GetViewModel
 * creates an empty model and fills it through Search, so first load and later refreshes share one
 * path that replaces MailingGroups with the service's result.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class MailingGroupsBuilder : ViewModelBuilder, IMailingGroupsBuilder
    {
        private readonly IMailingGroupsService _mailingGroupsService;

        public MailingGroupsBuilder(IMailingGroupsService mailingGroupsService)
        {
            _mailingGroupsService = mailingGroupsService;
        }

        public MailingGroupsViewModel GetViewModel(IMailingGroupsView view)
        {
            var mailingGroups = new MailingGroupsViewModel();

            // The return value can be ignored because Search fills and returns this same instance.
            Search(mailingGroups);

            return mailingGroups;
        }

        /// <summary>
        /// No filter is read from the view model, so each call reloads the whole list and discards
        /// what was there.
        /// </summary>
        public MailingGroupsViewModel Search(MailingGroupsViewModel viewModel)
        {    
            viewModel.MailingGroups = _mailingGroupsService.Get();

            return viewModel;           
        }

        public MailingGroup GetModel(MailingGroupsViewModel viewModel)
        {
            var mailingGroup = new MailingGroup
            {
               
            };

            return mailingGroup;
        }



        public MailingGroupMembersViewModel DeleteMailingGroupWithMembers(MailingGroupMembersViewModel viewModel)
        {
            
            return viewModel;
        }
    }
}
