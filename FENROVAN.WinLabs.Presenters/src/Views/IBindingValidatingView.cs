/*
 * Joins a binding view and a validating view for the same view model type, where TViewModel must
 * derive from BaseViewModel.
 */
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IBindingValidatingView<TViewModel> : IBaseView
        where TViewModel : BaseViewModel
    {
        IValidatingView<TViewModel> ValidatingView { get; set; }
        IBindingView<TViewModel> BindingView { get; set; }
    }
}
