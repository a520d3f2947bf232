/*
 * Drives the screen that checks entering averages for tournament squads. The base presenter calls
 * GetViewModelBindings to build the model from the view's selected session and squad through the
 * builder, and calls GetView to reach the view. verifyAverage reads the bound model and asks for
 * confirmation unless SkipAverages is set. It then runs the service check on one squad, or on the
 * squads of the session's bowled events within an optional start-time range, warns when a
 * participant lacks an average, and raises the view's ItemChanged. View must be assigned before
 * any of these calls.
 */
using System.Linq;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using Squad = FENROVAN.WinLABS.Entities.TrnSquad;
using FENROVAN.WinLabs.Presenters.EventArguments;
using System.Collections.Generic;


namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
    public class TournamentVerifyAveragesPresenter : BindingBasePresenter<TournamentVerifyAveragesViewModel>
    {
        /// <summary>
        /// Builds the view model from the view's selections and updates it when options change.
        /// </summary>
        private readonly ITournamentVerifyAveragesBuilder _builder;
        /// <summary>
        /// Loads squads, sessions and events, and performs the per-squad average verification.
        /// </summary>
        private readonly ITournamentService _tournamentService;

        public TournamentVerifyAveragesPresenter(ITournamentVerifyAveragesBuilder builder,ITournamentService tournamentService)
        {
            _builder = builder;
            _tournamentService = tournamentService;
        }

        public ITournamentVerifyAveragesView View { get; set; }

        protected override TournamentVerifyAveragesViewModel GetViewModelBindings()
        {
            var viewModel = _builder.GetViewModel(View.SelectedSessionId, View.SelectedSquadId);
            // The four mode flags are copied onto the view before the model is returned, so the
            // view's state matches what the builder produced.
            View.IsOneSquad = viewModel.IsOneSquad;
            View.IsAllSquads = viewModel.IsAllSquads;
            View.IsAllSquadsBowling = viewModel.IsAllSquadsBowling;
            View.SkipAverage = viewModel.SkipAverages;
            return viewModel; 
        }

        protected override Views.IBindingValidatingView<TournamentVerifyAveragesViewModel> GetView()
        {
            return View;
        }

        public void verifyAverage()
        {
            TournamentVerifyAveragesViewModel viewModel = View.BindingView.GetBoundViewModel();
            // The confirmation is only asked when SkipAverages is false; answering no, or the
            // default false, returns before anything is verified.
            if (!viewModel.SkipAverages &&
                !View.AskYesNoQuestion("Are you sure that you would like to re-verify all manually verified averages? This will delete the previously entered manual verifications.",
                                       false))
            {
                return;
            }

            viewModel = VerifyAverages(viewModel);

            if (!viewModel.IsAllAverageVerified)
            {
                View.SendWarningMessage("There is at least one participant in the squad who does not have an entering average.");
            }

            // ItemChanged is only raised when a handler is attached, and it carries the model's
            // SelectedSquadId, not the squad id from SelectedEventSquad.
            if (View.ItemChanged != null)
            {

                IdEventArgs args = new IdEventArgs(viewModel.SelectedSquadId);
                View.ItemChanged(this, args);
            }
        }

        private TournamentVerifyAveragesViewModel VerifyAverages(TournamentVerifyAveragesViewModel viewModel)
        {
            // With no session (id 0) or no selected event and squad, nothing is verified and
            // IsAllAverageVerified keeps its incoming value; this holds in the all-squads modes
            // too.
            if (viewModel.SelectedSessionId == 0 || viewModel.SelectedEventSquad == null)
            {
                return viewModel;
            }
            if (viewModel.IsOneSquad)
            {
                    // Verify average for one squad
                    Squad squad = _tournamentService.GetTrnSquadByID(viewModel.SelectedEventSquad.SquadId);
                    viewModel.IsAllAverageVerified = _tournamentService.VerifyAverages(squad, viewModel.SelectedSessionId, viewModel.SkipAverages);
               
            }
            else
            {
                // In all-squads mode the date range is cleared, so every squad passes the filters
                // below; only the bowling-range mode keeps its bounds.
                if (viewModel.IsAllSquads)
                {
                    viewModel.AllSquadsBowlingFrom = null;
                    viewModel.AllSquadsBowlingThru = null;
                }
                var session = _tournamentService.Get(viewModel.SelectedSessionId);
                // Verify averages for all squads
                var events = _tournamentService.GetTrnEventsByOBsessionID(viewModel.SelectedSessionId).Where(x => x.Type == EventTypes.EventBowled.Code).Select(x => x).ToList();
                bool anyFailed = false;
                foreach (TrnEvent trnEvent in events)
                {
                    // Events with a nonzero SquadsSharedWithEventId are skipped, and a null id
                    // counts as 0.
                    if (trnEvent.SquadsSharedWithEventId.GetValueOrDefault() == 0)
                    {
                        var squads = _tournamentService.GetTrnSquadsByEventID(trnEvent.Id);
                        foreach (Squad squad in squads)
                        {
                            // Both bounds are inclusive and a null bound leaves that side open:
                            // with From at 9:00, a squad beginning at 8:30 is skipped and one
                            // beginning at 9:00 is verified.
                            if (viewModel.AllSquadsBowlingFrom != null)
                            {
                                if (!(squad.BowlingBegins >= viewModel.AllSquadsBowlingFrom))
                                {
                                    continue;
                                }
                            }
                            if (viewModel.AllSquadsBowlingThru != null)
                            {
                                if (!(squad.BowlingBegins <= viewModel.AllSquadsBowlingThru))
                                {
                                    continue;
                                }
                            }
                            // The flag reflects every verified squad so far; with no matching
                            // squad it keeps its prior value.
                            bool verified = _tournamentService.VerifyAverages(squad, viewModel.SelectedSessionId, viewModel.SkipAverages);
                            // anyFailed is sticky: squad results true, false, true set the flag to
                            // true, false, false.
                            anyFailed = anyFailed || !verified;
                            viewModel.IsAllAverageVerified = !anyFailed;
                        }
                    }
                }
                
            }
            return viewModel;
        }

        public void UpdateVerifyAveragesProperties()
        {
            TournamentVerifyAveragesViewModel viewModel = View.BindingView.GetBoundViewModel();
            // The builder's result is bound back to the view so the changed properties are shown.
            viewModel = _builder.UpdateVerifyAveragesProperties(viewModel, View);
            View.BindingView.Bind(viewModel);
        }

        public void SelectEventAndSquad()
        {
            TournamentVerifyAveragesViewModel viewModel = View.BindingView.GetBoundViewModel();
            // The bound model is handed to the builder's UpdateEventsAndSquads.
            viewModel = _builder.UpdateEventsAndSquads(viewModel);
        }
    }
}
