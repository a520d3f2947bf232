using FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp
{
    /// <summary>
    /// Presenter for choosing a squad of an event, with the room left in each squad. Opened
    /// read-only it only shows squad availability.
    /// </summary>
    public class SelectSquadPresenter : BindingBasePresenter<SelectSquadViewModel>
    {
        private readonly ISelectSquadBuilder _builder;

        public ISelectSquadView View { get; set; }

        public SelectSquadPresenter(ISelectSquadBuilder builder)
        {
            _builder = builder;
        }

        protected override SelectSquadViewModel GetViewModelBindings()
        {
            var viewModel = _builder.GetViewModel(View.TournamentId, View.EventId == 0 ? (long?)null : View.EventId, View.ChoiceNumber);
            return _builder.SetEnabled(viewModel, View);
        }

        protected override IBindingValidatingView<SelectSquadViewModel> GetView()
        {
            return View;
        }

        protected override void AfterBindingAction(SelectSquadViewModel viewModel)
        {
            base.AfterBindingAction(viewModel);
            View.SelectRow();
        }

        /// <summary>
        /// Another event was chosen: its squads are listed and the first is selected.
        /// </summary>
        public void EventSelected()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            _builder.ReloadSquads(viewModel);
            View.BindingView.Bind(viewModel);
            View.SelectRow();
        }

        public void SquadSelected()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            _builder.UpdateSelectedSquadId(viewModel);
        }

        /// <summary>
        /// Hands the selected squad to the caller and closes the window.
        /// </summary>
        public void Select()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            _builder.UpdateSelectedSquadId(viewModel);
            if (viewModel.SelectedSquadId == 0)
            {
                View.SendWarningMessage("Select a squad.");
                return;
            }

            View.Close();
            if (View.ItemSelected != null)
            {
                View.ItemSelected(this, new IdEventArgs(viewModel.SelectedSquadId));
            }
        }
    }
}
