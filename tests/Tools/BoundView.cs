using System;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using Moq;

namespace FENROVAN.WinLABS.Tests.Tools
{
    /// <summary>
    /// A view as the tools presenters see it, without a window: the binding view keeps what it was
    /// last bound to, calls marshalled to the window thread run at once, and the main window is a
    /// mock the test can set up.
    /// </summary>
    internal sealed class BoundView<TView, TViewModel>
        where TView : class, IBindingValidatingView<TViewModel>
        where TViewModel : BaseViewModel
    {
        public readonly Mock<TView> View = new Mock<TView>();
        public readonly Mock<IMainView> MainView = new Mock<IMainView>();
        public TViewModel ViewModel;

        public BoundView(TViewModel bound = null)
        {
            ViewModel = bound;
            var bindingView = new Mock<IBindingView<TViewModel>>();
            bindingView.SetupProperty(b => b.IsLoading);
            bindingView.Setup(b => b.Bind(It.IsAny<TViewModel>())).Callback<TViewModel>(viewModel => ViewModel = viewModel);
            bindingView.Setup(b => b.GetBoundViewModel()).Returns(() => ViewModel);

            View.SetupGet(v => v.BindingView).Returns(bindingView.Object);
            View.SetupGet(v => v.MainView).Returns(MainView.Object);
            View.Setup(v => v.Sync(It.IsAny<Action>())).Callback<Action>(action => action());
        }
    }
}
