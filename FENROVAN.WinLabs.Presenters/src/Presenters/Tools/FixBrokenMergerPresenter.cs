using FENROVAN.WinLabs.Presenters.Builders.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tools
{
    /// <summary>
    /// Shows who this association is, who it should be and the systems of record in its database,
    /// for the Fix Broken Merger tool; the form runs the repair itself.
    /// </summary>
    public class FixBrokenMergerPresenter : BindingBasePresenter<FixBrokenMergerViewModel>
    {
        private readonly IFixBrokenMergerBuilder _builder;

        public FixBrokenMergerPresenter(IFixBrokenMergerView view, IFixBrokenMergerBuilder builder)
        {
            View = view;
            _builder = builder;
        }

        public IFixBrokenMergerView View { get; set; }

        protected override FixBrokenMergerViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel();
        }

        protected override IBindingValidatingView<FixBrokenMergerViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// After a repair the counts per system of record are read again and bound.
        /// </summary>
        public void RefreshGrid()
        {
            BaseBoundViewModel = _builder.GetViewModel();
            View.BindingView.Bind(BaseBoundViewModel);
        }
    }
}
