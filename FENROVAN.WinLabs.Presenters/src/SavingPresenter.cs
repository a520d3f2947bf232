using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLabs.Presenters.DirtyAttributes.Core;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters
{
	/// <summary>
	/// Presenter that tracks unsaved changes and runs the save pipeline: checks, validation,
	/// persist, then dirty state.
	/// </summary>
	public abstract class SavingPresenter<TViewModel> : BindingBasePresenter<TViewModel>, ISavingPresenter
        where TViewModel : BaseViewModel
    {
        private readonly DirtyService _dirtyService = new DirtyService();

        protected override void AfterBindingAction(TViewModel viewModel)
        {
            base.AfterBindingAction(viewModel);
            IBindingValidatingView<TViewModel> view = GetView();

            viewModel.PropertyChanged += (sender, args) =>
                {
                    // Changes raised while loading are ignored, so binding does not mark the view
                    // dirty.
                    if (viewModel.IsLoading)
                    {
                        return;
                    }

                    if (_dirtyService.IsDirtyChanged(sender, args.PropertyName))
                    {
                        view.AddChangedPresenter(this);
                        view.IsDirty = true;
                    }
                };
        }

        public bool Save()
        {
            var view = GetView();
            // Reads the model back from the view, so the save uses what the view holds now.
            this.BaseBoundViewModel = view.BindingView.GetBoundViewModel();

            if (BaseBoundViewModel.IsReadOnly)
            {
                return false;
            }

            if (!BeforeSaveAction(this.BaseBoundViewModel))
            {
                return false;
            }

            if (!Validate())
            {
                return false;
            }

            // Dirty state is cleared before saving, so property changes raised during the save are
            // tracked afresh.
            BaseBoundViewModel.ResetDirtyStatus();
            view.IsDirty = false;

            BaseResponse response = this.SaveViewModel(BaseBoundViewModel);
            ShowValidations(response);
            if (response.IsSuccessful)
            {
                this.BaseBoundViewModel.ResetDirtyStatus();

                view.RemoveChangedPresenter(this);
                AfterSaveAction(BaseBoundViewModel);
                return true;
            }
            // On failure the model is marked dirty again (passing true) and re-registered with the
            // view, so the unsaved changes are still reported.
            BaseBoundViewModel.ResetDirtyStatus(true);
            
            view.IsDirty = true;
            view.AddChangedPresenter(this);
            return false;
        }

        public bool HasChanges()
        {
            if (this.BaseBoundViewModel == null)
            {
                return false;
            }
            // Presenters that skip dirty checks always report no changes.
            if (this.BaseBoundViewModel.SkipDirtyCheck)
            {
                return false;
            }

            return this.BaseBoundViewModel.IsDirty;
        }

        protected override bool SetDirtySkipCheck(TViewModel viewModel)
        {
            return false;
        }

        /// <summary>
        /// Called before saving.  Does nothing special by default.
        /// </summary>
        /// <param name="viewModel"></param>
        /// <returns></returns>
        protected virtual bool BeforeSaveAction(TViewModel viewModel)
        {
            return true;
        }

        /// <summary>
        /// Must have a rule set setup and can only run after the Load method has been called.
        /// If overriden, this method should be fired at start of method to make use
        /// of all custom base validation.
        /// </summary>
        /// <returns></returns>
        protected virtual bool Validate(TViewModel viewModel)
        {
            return true;
        }

        /// <summary>
        /// Must have a rule set setup and can only run after the Load method has been called.
        /// </summary>
        /// <returns></returns>
        public bool Validate()
        {
            // Control rules run first; model-level Validate is reached only if they pass.
            if (!ValidateControls())
            {
                return false;
            }

            if (!Validate(BaseBoundViewModel))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs a fluent rule set for a given view mode type.
        /// </summary>
        /// <returns></returns>
        protected virtual bool ValidateControls()
        {
            IBindingValidatingView<TViewModel> view = this.GetView();
            // Assumes the view has a validating view; unlike Load, there is no null check here.
            return view.ValidatingView.ValidateControls();
        }

        /// <summary>
        /// Set to virtual to call a generic save.
        /// </summary>
        /// <param name="viewModel"></param>
        /// <returns></returns>
        protected virtual BaseResponse SaveViewModel(TViewModel viewModel)
        {
            return ValidationResponse.Success;
        }

        [System.Obsolete("Use 'BaseResponse SaveViewModel(...)' instead")]
        protected virtual bool SaveViewModelObsolete(TViewModel viewModel)
        {
            return true;
        }

        protected virtual void AfterSaveAction(TViewModel viewModel)
        {
        }
    }
}
