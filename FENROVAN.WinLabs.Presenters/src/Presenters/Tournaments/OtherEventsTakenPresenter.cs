using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
    /// <summary>
    /// Presenter for the last step of the substitute wizard: the absentee's other events of the
    /// tournament, to tick those the substitute bowls in too.
    /// </summary>
    public class OtherEventsTakenPresenter : BindingBasePresenter<OtherEventsTakenViewModel>
    {
        private readonly IOtherEventsTakenBuilder _builder;
        private long _sessionId;
        private long? _participantId;

        public IOtherEventsTakenView View { get; set; }

        public OtherEventsTakenPresenter(IOtherEventsTakenBuilder builder)
        {
            _builder = builder;
        }

        protected override OtherEventsTakenViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel(_sessionId, _participantId);
        }

        protected override IBindingValidatingView<OtherEventsTakenViewModel> GetView()
        {
            return View;
        }

        public void Reload(long sessionId, long? participantId)
        {
            _sessionId = sessionId;
            _participantId = participantId;
            Load();
        }
    }
}
