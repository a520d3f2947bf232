/*
 * Declares what every screen offers its presenter: showing, closing and activating windows, modal
 * dialogs, message and yes/no prompts, dirty and change tracking, and Action-based synchronization
 * methods. It also provides factories that create binding and validation controls for a
 * BaseViewModel. It extends IDisposable and raises Closed.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views.Base;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IBaseView : IDisposable
    {
        IMainView MainView { get; }
        IBaseView Parent { get; }
        string Title { get; set; }
        bool Modal { get; }

        void Close();
        void ShowDialog();
        void Activate();

        int Height { get; set; }
        int Width { get; set; }
        bool IsEnabledForEditing { get; set; }
        bool IsVisible { get; }
        bool IsReadOnly { get; set; }
        bool IsAutoSave { get; set; }

        void SendMessage(string message);

        void SendWarningMessage(string message);

        /// <summary>
        /// Unlike the other message methods, this one returns an IConfirmationMessageHandler
        /// instead of void.
        /// </summary>
        IConfirmationMessageHandler SendConfirmationMessage(string message);

        void SendInformationMessage(string message);

        void Show();
        void ShowNonDialog();
        /// <summary>
        /// This overload takes a parent view and returns an IBaseView, while the parameterless
        /// ShowDialog returns nothing.
        /// </summary>
        IBaseView ShowDialog(IBaseView parent);
        bool AskYesNoQuestion(string message, bool showExclamation = false);
        /// <summary>
        /// This overload adds a caption and defaults defaultToNo to false; the other defaults
        /// showExclamation to false.
        /// </summary>
        bool AskYesNoQuestion(string message, string caption, bool defaultToNo = false);
        
        bool IsDirty { get; set; }
        IBindingView<T> CreateBindingControl<T>(object bindingSource) where T : BaseViewModel;

        /// <summary>
        /// The later overloads add a save button and then an includeParentControls flag. The last
        /// overload takes an explicit list of controls instead of a binding source.
        /// </summary>
        IValidatingView <TViewModel> CreateValidationControl<TViewModel>(object bindingSource, IBindingView<TViewModel> bindingView) where TViewModel : BaseViewModel;

        IValidatingView<TViewModel> CreateValidationControl<TViewModel>(object bindingSource, IBindingView<TViewModel> bindingView, object saveButton) where TViewModel : BaseViewModel;

        IValidatingView<TViewModel> CreateValidationControl<TViewModel>(object bindingSource, IBindingView<TViewModel> bindingView, object saveButton, bool includeParentControls) where TViewModel : BaseViewModel;

        IValidatingView<TViewModel> CreateValidationControl<TViewModel>(IBindingView<TViewModel> bindingView, IEnumerable<object> controls) where TViewModel : BaseViewModel;

        void ClearErrors();


        DialogResultView DialogResultView { get; set; }

        bool HasChanges();

        /// <summary>
        /// Sync, SyncronizeWithWait and SyncronizeScheduled each take an Action that returns
        /// nothing, so any result must be captured inside the action.
        /// </summary>
        void Sync(Action action);

        void SyncronizeWithWait(Action action);

        void SyncronizeScheduled(Action action);

        void AddChangedPresenter(ISavingPresenter savingPresenter);

        void RemoveChangedPresenter(ISavingPresenter savingPresenter);
        void ClearChangedPresenters();

        bool ContinueClosing();

        bool AskForContinue();


        /// <summary>
        /// inputValue is passed by ref, so the caller's variable is both an input and an output,
        /// alongside the bool result.
        /// </summary>
        bool AskForInput(string message, string caption, ref string inputValue);

        IBasePresenter Presenter { get; set; }

        event EventHandler Closed;
    }
}
