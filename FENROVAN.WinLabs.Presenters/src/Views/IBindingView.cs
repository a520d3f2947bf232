/*
 * A view that binds a TViewModel and returns the bound one. It has IsLoading and IsBinded state,
 * plus callbacks for when binding completes and when a binding issue occurs.
 */
using System;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IBindingView<TViewModel> : IBaseView where TViewModel : BaseViewModel
    {
        TViewModel GetBoundViewModel();
        void Bind(TViewModel viewModel);

        bool IsLoading { get; set; }

        bool IsBinded { get; }

        EventHandler<EventArgs> BindingComplete { get; set; }

        EventHandler<BindingIssueEventArgs> BindingIssue { get; set; }
    }
}
