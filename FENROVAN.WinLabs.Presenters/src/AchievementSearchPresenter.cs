/*
 * Drives the achievement search screen. When bindings are requested, the builder creates the view
 * model and immediately runs a search on it. Each later search reads the bound view model from the
 * view, lets the builder search with it and binds the result back. Edit and Add open a detail
 * dialog from the factory and rerun the search when the dialog reports a save. Delete asks for
 * confirmation, deletes through the service and refreshes only on success. Activate sets the main
 * window's title and subtitle.
 */
using System;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Business;

namespace FENROVAN.WinLabs.Presenters
{
    public class AchievementSearchPresenter : BindingBasePresenter<AchievementSearchViewModel>, ISearchable
    {
        private readonly IAchievementSearchBuilder _builder;
        private readonly IAchievementService _service;
        private readonly Func<IAchievementDetailView> _detailViewFactory;

        public AchievementSearchPresenter(IAchievementSearchBuilder builder, IAchievementService service, Func<IAchievementDetailView> detailViewFactory)
        {
            _builder = builder;
            _service = service;
            _detailViewFactory = detailViewFactory;
        }

        public IAchievementSearchView View { get; set; }

        /// <summary>
        /// The first binding already shows results, because the newly built view model goes
        /// straight through the builder's Search.
        /// </summary>
        protected override AchievementSearchViewModel GetViewModelBindings()
        {
            var result = _builder.GetViewModel();
            result = _builder.Search(result);
            return result;
        }

        protected override IBindingValidatingView<AchievementSearchViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// The criteria come from the view's current binding, so the search uses whatever the user
        /// has entered, and rebinding the returned model replaces the displayed results.
        /// </summary>
        public void Search()
        {
            AchievementSearchViewModel viewModel = View.BindingView.GetBoundViewModel();
            viewModel = _builder.Search(viewModel);
            View.BindingView.Bind(viewModel);
        }

        public void Edit()
        {
            // The dialog is created before the selection check, so the using block still disposes
            // it when nothing is selected and the method returns early.
            using (IAchievementDetailView view = _detailViewFactory())
            {
                AchievementSearchViewModel viewModel = View.BindingView.GetBoundViewModel();
                if (viewModel.SelectedAchievement == null)
                {
                    return;
                }              
                
                view.AchievementId = viewModel.SelectedAchievement.Id;                
                view.IsLocal = viewModel.IsOwnedbyLocal;
                view.Title = "Edit Achievement";
                // The handler refreshes the list after a save made inside the modal dialog;
                // closing the dialog without saving leaves the list as it was.
                view.ItemSaved += (sender, args) => Search();
                view.ShowDialog(View);
            }
        }

        public void Add()
        {
            using (IAchievementDetailView view = _detailViewFactory())
            {
                // Added achievements are always local, whereas Edit takes the flag from
                // IsOwnedbyLocal on the view model.
                view.IsLocal = true;
                view.Title = "Add Local Achievement";
                view.ItemSaved += (sender, args) => Search();
                view.ShowDialog(View);
            }
        }

        public void Delete()
        {
            bool okToDelete = View.AskYesNoQuestion(@"Are you sure that you want to remove this achievement?", true);
            if (!okToDelete)
            {
                return;
            }
            AchievementSearchViewModel viewModel = View.BindingView.GetBoundViewModel();
            if (viewModel.SelectedAchievement != null)
            {
                var response = _service.Delete(viewModel.SelectedAchievement.AttachedEntity);
                // Validation messages from the response are shown whether or not the delete
                // succeeded; the list is refreshed only when it did.
                ShowValidations(response);
                if (response.IsSuccessful)
                {
                    Search();
                }
            }
        }


        public void Activate()
        {
            View.MainView.Title = "Setup";
            View.MainView.SubTitle = "Achievements";            
        }
    }
}
