/*
 * Edits the entry fees of the division the view names, and passes the bound model's optional-fee
 * and linage-fee flags back to the view after each bind. When those view settings change, the
 * builder adjusts the bound model in place, with no rebind here. Saving turns the model into a
 * division, stores it and raises ItemSaved on success. CheckDivisionHasTeams and RebuildRegister
 * both work through the tournament service. RebuildRegister takes the session id from the view, or
 * else from the event of the bound model.
 */
using System;
using System.Linq;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Common.Logging;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
    /// <summary>
    /// Presenter for the entry fees of one division.
    /// </summary>
    public class TournamentDivisionEntryFeePresenter : SavingPresenter<TournamentDivisionEntryFeeViewModel>
    {
        private readonly ITournamentDivisionEntryFeeBuilder _builder;
        private readonly ITournamentService _tournamentService;
        private readonly ITrnDivisionService _divisionService;

        public ITournamentDivisionEntryFeeView View { get; set; }

        public TournamentDivisionEntryFeePresenter(ITournamentDivisionEntryFeeBuilder builder, ITournamentService tournamentService, ITrnDivisionService divisionService)
        {
            _builder = builder;
            _tournamentService = tournamentService;
            _divisionService = divisionService;
        }

        protected override TournamentDivisionEntryFeeViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel(View.TrnDivisionId);
        }

        protected override IBindingValidatingView<TournamentDivisionEntryFeeViewModel> GetView()
        {
            return View;
        }

        protected override void AfterBindingAction(TournamentDivisionEntryFeeViewModel viewModel)
        {
            base.AfterBindingAction(viewModel);
            // The flags are set after the base action so the view's settings start from the loaded
            // model.
            View.IsFeesOptional = viewModel.IsFeeOptional;
            View.IsLinageFeeIncluded = viewModel.ShowLinageFee;
        }

        public void UpdateRequiredFeesProperties()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            // The builder changes the bound model directly, and this method does not bind it
            // again.
            _builder.UpdateRequiredFeesProperties(viewModel, View.IsFeesOptional);
        }

        public void UpdateLinageFeeProperties()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            _builder.UpdateLinageFeeProperties(viewModel, View.IsLinageFeeIncluded);
        }

        /// <summary>
        /// True when teams were already put into the division, so a fee change affects the
        /// register.
        /// </summary>
        public bool CheckDivisionHasTeams()
        {
            // A division id of 0 has no stored division, so no teams are looked up and the answer
            // is false.
            if (View.TrnDivisionId == 0)
            {
                return false;
            }

            var teams = _tournamentService.GetTrnTeamsByDivisionID(View.TrnDivisionId);
            // A null team list counts as no teams.
            return teams != null && teams.Any();
        }

        protected override BaseResponse SaveViewModel(TournamentDivisionEntryFeeViewModel viewModel)
        {
            var division = _builder.CreateTrnDivision(viewModel);
            var response = _divisionService.Save(division);

            // Listeners hear only about a successful save; the response is returned either way.
            if (response.IsSuccessful && View.ItemSaved != null)
            {
                View.ItemSaved(this, new IdNameEventArgs(division, division.Name));
            }

            return response;
        }

        /// <summary>
        /// Posts the fees again for every entry of the tournament the division belongs to.
        /// </summary>
        public void RebuildRegister()
        {
            long sessionId = View.TournamentId;
            // A TournamentId of 0 sends the lookup through the bound model's event, whose
            // OBSessionId becomes the session to rebuild.
            if (sessionId == 0)
            {
                var viewModel = View.BindingView.GetBoundViewModel();
                var trnEvent = viewModel == null ? null : _tournamentService.GetTrnEventByID(viewModel.TrnEventId);
                if (trnEvent == null)
                {
                    // Without a bound model or a stored event there is no session, so nothing is
                    // rebuilt and no message appears.
                    return;
                }

                sessionId = trnEvent.OBSessionId;
            }

            try
            {
                _tournamentService.RebuildRegisterforAllEntries(sessionId);
            }
            catch (Exception ex)
            {
                // A failed rebuild is logged and shown as a warning but is not rethrown, so the
                // caller carries on.
                Logger.Error(ex.ToString());
                View.SendWarningMessage("Rebuilding the register failed.");
            }
        }
    }
}
