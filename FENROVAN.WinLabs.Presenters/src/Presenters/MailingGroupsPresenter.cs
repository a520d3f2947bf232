/*
 * Manages a list of mailing groups. It binds a model built from the view, searches, opens add and
 * edit dialogs handed in by the caller, deletes the selected group, and reports a selection to the
 * host. Each action reads the bound model from the view, and changes finish with a builder search
 * that is rebound to the view. Saves made in a detail dialog reach this presenter through the
 * dialog's ItemSaved event, which triggers the same refresh.
 */
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Business;

namespace FENROVAN.WinLabs.Presenters.Presenters
{
    public class MailingGroupsPresenter : BindingBasePresenter<MailingGroupsViewModel>
    {
        private readonly IMailingGroupsBuilder _builder;
        private readonly IMailingGroupsService _mailingGroupsService;
        public IMailingGroupsView View { get; set; }

        protected override MailingGroupsViewModel GetViewModelBindings()
        {
            // The builder receives the whole view rather than values read from it.
            return _builder.GetViewModel(View);
        }

        protected override IBindingValidatingView<MailingGroupsViewModel> GetView()
        {
            return View;
        }

        public MailingGroupsPresenter(IMailingGroupsBuilder builder, IMailingGroupsService mailingGroupsService)
        {
            _builder = builder;
            _mailingGroupsService = mailingGroupsService;
        }

        public void Edit(IMailingGroupDetailView detailView)
        {
            MailingGroupsViewModel model = View.BindingView.GetBoundViewModel();
            // Edit needs a selected group; without one the user gets a message and no dialog
            // opens.
            if (model.SelectedMailingGroup == null)
            {
                View.SendMessage("Mailing group must be selected");
                return;
            }

            // The refresh handler is attached before ShowDialog so a save inside the dialog
            // updates the list. The dialog was passed in and is not disposed here.
            detailView.ItemSaved += OnDetailViewSaved;
            detailView.Title = "Edit Mailing Group";
            detailView.MailingGroupId = model.SelectedMailingGroup.Id;
            detailView.ShowDialog();
        }

        public void Add(IMailingGroupDetailView detailView)
        {
            // Unlike Edit, no selection is required and no MailingGroupId is set on the dialog.
            detailView.ItemSaved += OnDetailViewSaved;
            detailView.Title = "Add Mailing Group";
            detailView.ShowDialog();
        }

        public void Delete()
        {
            MailingGroupsViewModel model = View.BindingView.GetBoundViewModel();
            // Nothing happens when no group is selected; otherwise the group is removed by its Id
            // and the list is searched again.
            if (model.SelectedMailingGroup != null)
            {
                _mailingGroupsService.Delete(model.SelectedMailingGroup.Id);
                Search();
            }
        }

        public void Search()
        {
            MailingGroupsViewModel model = View.BindingView.GetBoundViewModel();
            model = _builder.Search(model);
            View.BindingView.Bind(model);
        }

        private void OnDetailViewSaved(object o, MailingGroupsEventArgs args)
        {
            // Repeats the rebind done by Search; the event arguments are not used.
            MailingGroupsViewModel model = View.BindingView.GetBoundViewModel();
            model = _builder.Search(model);
            View.BindingView.Bind(model);
        }

        public void Cancel()
        {
            View.Close();
        }

        public void MailingGroupSelected()
        {
            MailingGroupsViewModel model = View.BindingView.GetBoundViewModel();
            // The host is told only when a group is selected and ItemSelected has been set, and
            // only the group's Id travels in the arguments.
            if (model.SelectedMailingGroup != null && View.ItemSelected != null)
            {
                View.ItemSelected(this, new MailingGroupsEventArgs {Id = model.SelectedMailingGroup.Id});
            }
        }
        
        public void DeleteMailingGroupWithMembers()
        {
            MailingGroupsViewModel model = View.BindingView.GetBoundViewModel();
            // Same guard and refresh as Delete, but it calls the service's
            // DeleteMailingGroupWithMembers instead.
            if (model.SelectedMailingGroup != null)
            {
                _mailingGroupsService.DeleteMailingGroupWithMembers(model.SelectedMailingGroup.Id);
                Search();
            }
        }
    }
}
