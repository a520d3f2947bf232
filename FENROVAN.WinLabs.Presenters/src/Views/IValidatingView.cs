/*
 * Base contract for views that validate a view model derived from BaseViewModel. It covers control
 * validation, an error-check hook, an IsValid flag, loading a model, a linked binding view and
 * per-control errors.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IValidatingView<TViewModel> : IBaseView where TViewModel : BaseViewModel
    {
        bool ValidateControls();

        EventHandler<ValidatingEventArgs> CheckForErrors { get; set; }

        bool IsValid { get; set; }
        /// <summary>
        /// The flag decides whether automatic validation runs only when the view has been validated
        /// before.
        /// </summary>
        void LoadViewModel(TViewModel viewModel, bool autoValidateOnlyIfHasValidatedBefore);
        IBindingView<TViewModel> BindingView { get; set; }

        /// <summary>
        /// Controls are passed as object here and in SetError, so this contract does not bind
        /// callers to a UI control type.
        /// </summary>
        void RemoveControl(Object control);

        void SetError(object control, string msg);
    }
}
