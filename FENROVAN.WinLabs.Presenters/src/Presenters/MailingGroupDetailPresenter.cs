/*
 * Drives the create/edit dialog for a single mailing group. Before saving, the builder stamps the
 * created and modified dates on the view model. Saving converts the view model to an entity and
 * stores it through the service, writing the returned id back. `ItemSaved` listeners then get the
 * id and the view model's fields, and the view closes before the base save result is returned.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters.Presenters
{
    public class MailingGroupDetailPresenter : SavingPresenter<MailingGroupDetailViewModel>
    {
        private readonly IMailingGroupDetailBuilder _builder;
        private readonly IMailingGroupsService _mailingGroupsService;

        public MailingGroupDetailPresenter(IMailingGroupDetailBuilder builder,
                                            IMailingGroupsService mailingGroupsService)
        {
            _builder = builder;
            _mailingGroupsService = mailingGroupsService;
        }

        public IMailingGroupDetailView View { get; set; }

        protected override MailingGroupDetailViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel(View);
        }

        protected override IBindingValidatingView<MailingGroupDetailViewModel> GetView()
        {
            return View;
        }

        protected override bool BeforeSaveAction(MailingGroupDetailViewModel viewModel)
        {
            // The base result is not used. This override returns true, so the dates are set on
            // every save attempt.
            base.BeforeSaveAction(viewModel);
            _builder.SetCreateModifiedDates(viewModel);
            return true;
        }

        protected override BaseResponse SaveViewModel(MailingGroupDetailViewModel viewModel)
        {
            var mailingGroup = _builder.GetMailingGroup(viewModel);
            // The id returned by the service is written back so the event below carries it,
            // including for a newly created group.
            mailingGroup.Id = _mailingGroupsService.Save(mailingGroup);
            if (View.ItemSaved != null)
            {
                var args = new MailingGroupsEventArgs
                    {
                        Id = mailingGroup.Id,
                        Name = viewModel.Name,
                        MailingNote = viewModel.MailingNote,
                        DateCreated = viewModel.DateCreated.GetValueOrDefault(),
                        DateModified = viewModel.DateModified.GetValueOrDefault()
                    };
                View.ItemSaved(this, args);
            }

            View.Close();
            return base.SaveViewModel(viewModel);
        }

        public void Cancel()
        {
            View.Close();
        }
    }
}
