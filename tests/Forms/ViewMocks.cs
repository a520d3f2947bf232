using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using Moq;

namespace FENROVAN.WinLABS.Tests.Forms
{
    /// <summary>
    /// A view as the presenters see it, without a window: the binding view keeps what it was last
    /// bound to, the validating view passes, and the other view members are plain properties.
    /// </summary>
    internal static class ViewMocks
    {
        public static Mock<TView> Create<TView, TViewModel>()
            where TView : class, IBindingValidatingView<TViewModel>
            where TViewModel : BaseViewModel
        {
            var view = new Mock<TView>();
            view.SetupAllProperties();

            TViewModel bound = null;
            var bindingView = new Mock<IBindingView<TViewModel>>();
            bindingView.SetupProperty(b => b.IsLoading);
            bindingView.Setup(b => b.Bind(It.IsAny<TViewModel>())).Callback<TViewModel>(viewModel => bound = viewModel);
            bindingView.Setup(b => b.GetBoundViewModel()).Returns(() => bound);

            var validatingView = new Mock<IValidatingView<TViewModel>>();
            validatingView.Setup(v => v.ValidateControls()).Returns(true);

            view.SetupGet(v => v.BindingView).Returns(bindingView.Object);
            view.SetupGet(v => v.ValidatingView).Returns(validatingView.Object);
            view.SetupGet(v => v.MainView).Returns(new Mock<IMainView>().Object);
            return view;
        }
    }
}
