using System;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Tournament;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp
{
    /// <summary>
    /// Presenter for the entering average and membership of one roster participant. The view's
    /// plain properties carry the values to the roster tab, which builds the participant from
    /// them, so every change is copied back to the view and announced with ItemChanged.
    /// </summary>
    public class SignUpAverageAndMembershipPresenter : SavingPresenter<SignUpAverageAndMembershipViewModel>
    {
        private readonly ISignUpAverageAndMembershipBuilder _builder;
        private readonly ITournamentService _tournamentService;
        private readonly Func<IBowlerMembershipHistorySearchView> _membershipHistoryViewFactory;

        public ISignUpAverageAndMembershipView View { get; set; }

        public SignUpAverageAndMembershipPresenter(ISignUpAverageAndMembershipBuilder builder, ITournamentService tournamentService, Func<IBowlerMembershipHistorySearchView> membershipHistoryViewFactory)
        {
            _builder = builder;
            _tournamentService = tournamentService;
            _membershipHistoryViewFactory = membershipHistoryViewFactory;
        }

        /// <summary>
        /// A stored participant brings its own values; a participant not stored yet keeps what the
        /// roster tab put into the view.
        /// </summary>
        protected override SignUpAverageAndMembershipViewModel GetViewModelBindings()
        {
            var viewModel = _builder.GetViewModel(View.EntryId, View.RosterParticipantId, View.PersonId);
            if (viewModel.RosterParticipantId == 0)
            {
                viewModel.PersonId = View.PersonId;
                viewModel.EnteringAverage = (short)View.EnteringAverage;
                viewModel.EnteringAverageVerified = View.EnteringAverageVerified;
                viewModel.AverageManuallyVerified = View.AverageManuallyVerified;
                viewModel.Membership = View.Membership;
                if (View.PersonId != 0)
                {
                    _builder.UpdateMembership(viewModel);
                }
            }

            return viewModel;
        }

        protected override IBindingValidatingView<SignUpAverageAndMembershipViewModel> GetView()
        {
            return View;
        }

        protected override void AfterBindingAction(SignUpAverageAndMembershipViewModel viewModel)
        {
            base.AfterBindingAction(viewModel);
            CopyToView(viewModel);
        }

        /// <summary>
        /// Runs after the average was typed: it counts as verified when it equals the confirmed
        /// average of the participant (a zero average never does).
        /// </summary>
        public void AutomaticallyVerifyEnteringAverage()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            if (viewModel == null)
            {
                return;
            }

            short? confirmedAverage = null;
            if (viewModel.RosterParticipantId != 0)
            {
                var participant = _tournamentService.GetTrnRosterParticipantByID(viewModel.RosterParticipantId);
                if (participant != null)
                {
                    confirmedAverage = participant.ConfirmedAverage;
                }
            }

            var verified = viewModel.EnteringAverage.GetValueOrDefault() != 0 && viewModel.EnteringAverage == confirmedAverage;
            _builder.UpdateEnteringAverageVerified(viewModel, verified);
            Changed(viewModel);
        }

        /// <summary>
        /// The user ticked or cleared the verified box; the view carries the new state.
        /// </summary>
        public void ManuallyVerifyEnteringAverage()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            if (viewModel == null)
            {
                return;
            }

            _builder.ManuallyVerifyEnteringAverage(viewModel, View.AverageManuallyVerified);
            View.BindingView.Bind(viewModel);
            Changed(viewModel);
        }

        public void ShowBowlerAverages(IBowlerAverageHistorySearchView averageHistory)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            if (viewModel == null || viewModel.PersonId == 0)
            {
                View.SendWarningMessage("Select a bowler first");
                averageHistory.Dispose();
                return;
            }

            using (averageHistory)
            {
                averageHistory.PersonId = viewModel.PersonId;
                averageHistory.ShowDialog(View);
            }
        }

        /// <summary>
        /// After the membership records close, the current membership is read again.
        /// </summary>
        public void ShowBowlerMemberships()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            if (viewModel == null || viewModel.PersonId == 0)
            {
                View.SendWarningMessage("Select a bowler first");
                return;
            }

            using (var membershipHistory = _membershipHistoryViewFactory())
            {
                membershipHistory.BowlerId = viewModel.PersonId;
                membershipHistory.ShowDialog(View);
            }

            _builder.UpdateMembership(viewModel);
            Changed(viewModel);
        }

        /// <summary>
        /// A participant not stored yet is saved with the roster; a stored one has its average and
        /// its teams updated now.
        /// </summary>
        protected override BaseResponse SaveViewModel(SignUpAverageAndMembershipViewModel viewModel)
        {
            CopyToView(viewModel);
            if (viewModel.RosterParticipantId == 0)
            {
                return ValidationResponse.Success;
            }

            var saved = _tournamentService.VerifyEnteringAverageAndSaveRosterParticipantAndTeam(
                viewModel.RosterParticipantId, View.EntryId, viewModel.TournamentId, viewModel.EnteringAverage, viewModel.EnteringAverageVerified);
            View.HasChanged = false;
            return saved ? (BaseResponse)ValidationResponse.Success : BaseResponse.Failure;
        }

        private void Changed(SignUpAverageAndMembershipViewModel viewModel)
        {
            CopyToView(viewModel);
            View.HasChanged = true;
            if (View.ItemChanged != null)
            {
                View.ItemChanged(this, new IdNameEventArgs());
            }
        }

        private void CopyToView(SignUpAverageAndMembershipViewModel viewModel)
        {
            View.EnteringAverage = viewModel.EnteringAverage.GetValueOrDefault();
            View.EnteringAverageVerified = viewModel.EnteringAverageVerified;
            View.AverageManuallyVerified = viewModel.AverageManuallyVerified;
            View.Membership = viewModel.Membership;
        }
    }
}
