/*
 * Shows a team's bowlers for the substitute wizard and keeps track of which one is the absentee.
 * The field _participantId is the state the methods share. Reload stores it and reloads, so that
 * GetViewModelBindings asks the builder for that participant. AbsenteeSelected updates the field
 * together with the view model's selection, then raises the view's AbsenteeBowlerChanged event
 * with the new id.
 */
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
    /// <summary>
    /// Presenter for the first step of the substitute wizard: the bowlers of the selected team, of
    /// whom one is absent.
    /// </summary>
    public class AbsenteeBowlerPresenter : BindingBasePresenter<AbsenteeBowlerViewModel>
    {
        private readonly IAbsenteeBowlerBuilder _builder;
        /// <summary>
        /// Null until Reload or a selection sets it, and in that case the builder is asked with
        /// null.
        /// </summary>
        private long? _participantId;

        public IAbsenteeBowlerView View { get; set; }

        public AbsenteeBowlerPresenter(IAbsenteeBowlerBuilder builder)
        {
            _builder = builder;
        }

        protected override AbsenteeBowlerViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel(_participantId);
        }

        protected override IBindingValidatingView<AbsenteeBowlerViewModel> GetView()
        {
            return View;
        }

        public void Reload(long? selectedParticipantId)
        {
            // The field is set before Load because GetViewModelBindings reads it.
            _participantId = selectedParticipantId;
            Load();
        }

        /// <summary>
        /// The user picked another bowler of the team as the absentee.
        /// </summary>
        public void AbsenteeSelected(long teamParticipantId)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            // Returns early when nothing is bound, when the id is 0, or when the id is both the
            // selected one and the stored one. Picking 12 twice raises the event once. If only one
            // of the two matches, the update goes ahead so that both agree again.
            if (viewModel == null || teamParticipantId == 0 || viewModel.SelectedParicipantId == teamParticipantId && _participantId == teamParticipantId)
            {
                return;
            }

            viewModel.SelectedParicipantId = teamParticipantId;
            _participantId = teamParticipantId;
            // The event is raised only when a handler is attached.
            if (View.AbsenteeBowlerChanged != null)
            {
                View.AbsenteeBowlerChanged(this, new IdEventArgs(teamParticipantId));
            }
        }
    }
}
