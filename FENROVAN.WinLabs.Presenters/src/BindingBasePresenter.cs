/*
 * Binds a view model to a view in a fixed order and exposes hooks around that binding. Load asks
 * the subclass for the view and the view model, then binds it while the view is flagged as
 * loading. It optionally wires up and runs control validation, then calls AfterBindingAction and
 * copies the read-only state to the view. BaseBoundViewModel holds the bound model for later use,
 * such as saving.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters
{
	public abstract class BindingBasePresenter<TViewModel> : BasePresenter, IPresenter, IBindingBasePresenter
        where TViewModel : BaseViewModel
    {
        protected abstract TViewModel GetViewModelBindings();

        protected abstract IBindingValidatingView<TViewModel> GetView();

        public TViewModel BaseBoundViewModel { get; set; }

        public virtual void Load()
        {
            Load(true, true, false);
        }

        public void Load(bool validateOnFocusChange, bool validateOnLoad, bool autoValidateOnlyIfHasValidatedBefore)
        {
            IBindingValidatingView<TViewModel> view = GetView();
            // A view without a binding surface is left untouched, and the presenter is not
            // attached to it.
            if (view.BindingView == null)
            {
                return;
            }
            view.Presenter = this;

            // The previous loading flag is kept and restored at the end, so a nested Load does not
            // clear a flag that an outer one set.
            bool isLoading = view.BindingView.IsLoading;
            view.BindingView.IsLoading = true;
            BeforeBindingAction();

            BaseBoundViewModel = GetViewModelBindings();
            BaseBoundViewModel.IsAdmin = view.MainView.IsAdmin;
            BaseBoundViewModel.SkipDirtyCheck = SetDirtySkipCheck(BaseBoundViewModel);
            view.BindingView.Bind(BaseBoundViewModel);

            if (view.ValidatingView != null)
            {
                if (validateOnFocusChange)
                {
                    view.ValidatingView.LoadViewModel(BaseBoundViewModel, autoValidateOnlyIfHasValidatedBefore);
                }

                if (validateOnLoad)
                {
                    view.ValidatingView.ValidateControls();
                }
            }

            BaseBoundViewModel.IsLoading = false;
            view.BindingView.IsLoading = isLoading;
            AfterBindingAction(BaseBoundViewModel);

            view.IsReadOnly = BaseBoundViewModel.IsReadOnly;
        }

        protected virtual void BeforeBindingAction()
        {
        }

        /// <summary>
        /// Returning true by default excludes the view model from dirty checking unless a subclass
        /// overrides this.
        /// </summary>
        protected virtual bool SetDirtySkipCheck(TViewModel viewModel)
        {
            return true;
        }

        protected virtual void AfterBindingAction(TViewModel viewModel)
        {
        }

        protected virtual void ShowValidations(BaseResponse response)
        {
            base.ShowValidations(response, GetView());
        }

        protected virtual void ShowValidations(List<ValidationMessage> validations)
        {
            var view = GetView();
            base.ShowValidations(validations, view);
        }
    }
}
