using FENROVAN.WinLabs.Presenters.ViewModels.Tools.StartNewSeasons;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools.StartNewSeasons;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tools.StartNewSeasons
{
    /// <summary>
    /// The processing page of Start New Season. It holds no data of its own; the
    /// StartNewSeasonPresenter sends it the progress of the run.
    /// </summary>
    public class StartNewSeasonProcessPresenter : BindingBasePresenter<StartNewSeasonProcessViewModel>
    {
        public StartNewSeasonProcessPresenter(IStartNewSeasonProcessView view)
        {
            View = view;
        }

        public IStartNewSeasonProcessView View { get; set; }

        protected override StartNewSeasonProcessViewModel GetViewModelBindings()
        {
            return new StartNewSeasonProcessViewModel();
        }

        protected override IBindingValidatingView<StartNewSeasonProcessViewModel> GetView()
        {
            return View;
        }
    }
}
