using System;
using FENROVAN.WinLabs.Presenters.Builders.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools.StartNewSeasons;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools.StartNewSeasons;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tools.StartNewSeasons
{
    /// <summary>
    /// The actions page of Start New Season: the new year and season and which old data to delete.
    /// Starting hands over to the StartNewSeasonPresenter through the view's StartProcess handler.
    /// </summary>
    public class StartNewSeasonActionPresenter : BindingBasePresenter<StartNewSeasonActionViewModel>
    {
        private readonly IStartNewSeasonActionBuilder _builder;

        public StartNewSeasonActionPresenter(IStartNewSeasonActionView view, IStartNewSeasonActionBuilder builder)
        {
            View = view;
            _builder = builder;
        }

        public IStartNewSeasonActionView View { get; set; }

        protected override StartNewSeasonActionViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel();
        }

        protected override IBindingValidatingView<StartNewSeasonActionViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// A new year or season moves the default delete dates with it.
        /// </summary>
        public void YearOrSeasonChanged()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            _builder.SetViewModelDefaultDates(viewModel);
            View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// The season starts only when the page validates and both years read as years, because
        /// the process cannot be started without them.
        /// </summary>
        public void StartProcess()
        {
            if (View.ValidatingView != null && !View.ValidatingView.ValidateControls())
            {
                return;
            }

            var viewModel = View.BindingView.GetBoundViewModel();
            if (!StartNewSeasonActionBuilder.ParseYear(viewModel.NewYear).HasValue)
            {
                View.SendWarningMessage("Invalid new season year");
                return;
            }

            if (!StartNewSeasonActionBuilder.ParseYear(viewModel.DeleteAveragesYear).HasValue)
            {
                View.SendWarningMessage("Invalid average year");
                return;
            }

            var handler = View.StartProcess;
            if (handler != null)
            {
                handler(View, EventArgs.Empty);
            }
        }
    }
}
