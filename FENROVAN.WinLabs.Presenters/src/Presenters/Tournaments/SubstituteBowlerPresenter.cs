/*
 * Binds the substitute step of the substitution wizard. Reload stores the absent participant's id
 * and runs the base Load, which builds the view model for that participant through the builder and
 * binds it. AfterBindingAction then copies FirstEvent onto the view so the wizard can read it.
 * RefreshBowlerList rebuilds the bowler list from the bound model and binds the result again.
 */
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
    /// <summary>
    /// Presenter for the second step of the substitute wizard: who substitutes, and the game,
    /// frame and score at which the substitute began.
    /// </summary>
    public class SubstituteBowlerPresenter : BindingBasePresenter<SubstituteBowlerViewModel>
    {
        private readonly ISubstituteBowlerBuilder _builder;
        /// <summary>
        /// Null until Reload is called; GetViewModelBindings passes it to the builder as it stands.
        /// </summary>
        private long? _participantId;

        public ISubstituteBowlerView View { get; set; }

        public SubstituteBowlerPresenter(ISubstituteBowlerBuilder builder)
        {
            _builder = builder;
        }

        protected override SubstituteBowlerViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel(_participantId);
        }

        protected override IBindingValidatingView<SubstituteBowlerViewModel> GetView()
        {
            return View;
        }

        protected override void AfterBindingAction(SubstituteBowlerViewModel viewModel)
        {
            base.AfterBindingAction(viewModel);
            View.FirstEvent = viewModel.FirstEvent;
        }

        public void Reload(long? selectedParticipantId)
        {
            _participantId = selectedParticipantId;
            Load();
        }

        public void RefreshBowlerList()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            View.BindingView.Bind(_builder.RefreshBowlerList(viewModel));
        }
    }
}
