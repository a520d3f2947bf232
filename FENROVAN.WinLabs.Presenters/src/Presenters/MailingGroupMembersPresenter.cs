/*
 * Adds and removes mailing-group members. `SearchMember` creates an empty `SelectedMember`, opens
 * a person search and records the chosen person's id on both that member and
 * `View.MailingGroupMemberId`. `SaveViewModel` builds the entity through the builder, overrides
 * its group and person ids from the view, saves it and raises `ItemSaved`. Deletion goes straight
 * to the service, one id per call.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters.Presenters
{
    public class MailingGroupMembersPresenter : SavingPresenter<MailingGroupMembersViewModel>
    {
        private readonly IMailingGroupMembersBuilder _builder;
        private readonly IMailingGroupMembersService _service;

        public MailingGroupMembersPresenter(IMailingGroupMembersBuilder builder,
                                            IMailingGroupMembersService service)
        {
            _builder = builder;
            _service = service;
        }

        public IMailingGroupMembersView View { get; set; }

        protected override MailingGroupMembersViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel(View);
        }

        protected override IBindingValidatingView<MailingGroupMembersViewModel> GetView()
        {
            return View;
        }

        protected override BaseResponse SaveViewModel(MailingGroupMembersViewModel viewModel)
        {
            var entity = _builder.GetModel(viewModel);
            entity.MailingGroupId = View.MailingGroupId;
            // `PersonId` comes from `View.MailingGroupMemberId`, which the `SearchMember` handler
            // sets to the chosen person's `Id`.
            entity.PersonId = View.MailingGroupMemberId;
            entity.Id = _service.Save(entity);
            if (View.ItemSaved != null)
            {
                var args = new MailingGroupMembersEventArgs();
                args.MailingGroupId = entity.MailingGroupId;
                args.PersonId = entity.PersonId;
                View.ItemSaved(this, args);
            }
            return base.SaveViewModel(viewModel);
        }

        public void SearchMember(IPersonSearchView searchView)
        {
            var viewModel = View.BindingView.GetBoundViewModel();

            //This sets it up so there will be a current member record (e.g. ViewModel.Model) to save.
            searchView.Title = "Mailing Group Member Search";
            viewModel.SelectedMember = new MailingGroupMember();

            // The handler captures this call's view model. Each call attaches a new handler to the
            // search view it was given. The view is rebound even when the selected entity is not a
            // `Person`.
            searchView.ItemSelected += (sender, args) =>
                {
                    var person = args.Entity as Person;
                    if (person != null)
                    {
                        viewModel.SelectedMember.PersonId = person.Id;
                        View.MailingGroupMemberId = person.Id;
                    }
                    View.BindingView.Bind(viewModel);
                };

            searchView.ShowDialog(View);
        }

        public void DeleteOneMember(long mailingGroupMemberId)
        {
            _service.Delete(mailingGroupMemberId);
        }

        public void DeleteMemberList(List <MailingGroupMember> mailingGroupMembers)
        {
            var viewModel = View.BindingView.GetBoundViewModel();

            // Each member is deleted with its own service call. The view is then rebound with the
            // view model fetched before the loop, which these calls do not change.
            foreach (var m in mailingGroupMembers)
            {
                DeleteOneMember(Convert.ToInt64(m.Id));
            }
            View.BindingView.Bind(viewModel);
        }

    }
}
