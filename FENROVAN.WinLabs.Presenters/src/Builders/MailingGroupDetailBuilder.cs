/*
 * Maps a mailing group record to and from its detail form and stamps the created and modified
 * dates before saving. An id of 0 on the view gives an empty form for a new group.
 */
namespace FENROVAN.WinLabs.Presenters.Builders
{
    using System;
    using FENROVAN.WinLABS.Business;
    using FENROVAN.WinLABS.Entities;
    using FENROVAN.WinLabs.Presenters.ViewModels;
    using FENROVAN.WinLabs.Presenters.Views;

    public class MailingGroupDetailBuilder : ViewModelBuilder, IMailingGroupDetailBuilder
    {
        private readonly IMailingGroupDetailService _mailingGroupDetailService;

        public MailingGroupDetailBuilder(IMailingGroupDetailService mailingGroupDetailService)
        {
            _mailingGroupDetailService = mailingGroupDetailService;
        }

        public MailingGroupDetailViewModel GetViewModel(IMailingGroupDetailView view)
        {
            MailingGroupDetailViewModel viewModel = new MailingGroupDetailViewModel();

            if (view.MailingGroupId != 0)
            {
                MailingGroup mailGroup = _mailingGroupDetailService.Get(view.MailingGroupId);

                viewModel.DateCreated = mailGroup.DateCreated;
                viewModel.Id = mailGroup.Id;
                viewModel.Name = mailGroup.Name;
                viewModel.DateModified = mailGroup.DateModified;
                viewModel.MailingNote = mailGroup.MailingNote;
            }

            return viewModel;
        }

        public MailingGroup GetMailingGroup(MailingGroupDetailViewModel viewModel)
        {
            // Builds a new entity straight from the form values without loading the stored record,
            // so every field saved comes from the form.
            return new MailingGroup
            {
                Id = viewModel.Id,
                Name = viewModel.Name,
                MailingNote = viewModel.MailingNote,
                DateCreated = viewModel.DateCreated,
                DateModified = viewModel.DateModified
            };
        }

        public void SetCreateModifiedDates(MailingGroupDetailViewModel viewModel)
        {
            // On the first save the created and modified dates get the same timestamp. Later saves
            // change only the modified date.
            if (!viewModel.DateCreated.HasValue)
            {
                viewModel.DateCreated = DateTime.Now;
                viewModel.DateModified = viewModel.DateCreated;
            }
            else
                viewModel.DateModified = DateTime.Now;
        }
    }
}
