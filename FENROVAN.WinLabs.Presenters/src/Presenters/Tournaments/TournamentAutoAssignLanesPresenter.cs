/*
 * Runs automatic lane assignment for a tournament session. It covers either the one selected squad
 * or every squad of the session's bowled events, optionally limited to a range of bowling start
 * times. The builder creates the model from the view's selected session and squad, and the model's
 * option flags are copied onto the view. The Update methods pass the bound model and the view back
 * through the builder and rebind the result. After an assignment run, the view's ItemChanged event
 * is raised with the selected squad id.
 */
using System;
using System.Collections.Generic;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
    using System;
    using System.Linq;

    using FENROVAN.WinLABS.Business.Tournament;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLabs.Presenters.EventArguments;
    using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
    using FENROVAN.WinLabs.Presenters.Views.Tournaments;

    using FENROVAN.WinLABS.Entities;

    public class TournamentAutoAssignLanesPresenter : BindingBasePresenter<ViewModels.Tournaments.TournamentAutoAssignLanesViewModel>
    {
        private readonly ITournamentAutoAssignLanesBuilder _builder;
        private readonly ITournamentService _tournamentService;
        public TournamentAutoAssignLanesPresenter(
            ITournamentAutoAssignLanesBuilder builder,
            ITournamentService tournamentService)

        {
            _builder = builder;
            _tournamentService = tournamentService;
           
        }

        public ITournamentAutoAssignLanesView View { get; set; }

        /// <summary>
        /// The model's option flags are pushed onto the view so that its option controls start in
        /// the same state as the model.
        /// </summary>
        protected override FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.TournamentAutoAssignLanesViewModel GetViewModelBindings()
        {
            var viewModel =
               _builder.GetViewModel(
                 this.View.SelectedSessionId,
                 this.View.SelectedSquadId);

            this.View.IsOneSquad = viewModel.IsOneSquad;
            this.View.IsAllSquads = viewModel.IsAllSquads;
            this.View.IsAllSquadsBowling = viewModel.IsAllSquadsBowling;
            this.View.IsFirstEntries = viewModel.IsFirstEntries;
            this.View.IsFromCenterLane = viewModel.IsFromCenterLane;
            this.View.IsHighAverage = viewModel.IsHighAverage;
            this.View.IsHighNumbered = viewModel.IsHighNumbered;
            this.View.IsLowLane = viewModel.IsLowLane;
            this.View.IsLowNumbered = viewModel.IsLowNumbered;
            return viewModel;
        }

        protected override Views.IBindingValidatingView<FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.TournamentAutoAssignLanesViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Reads the bound model and runs the assignment. ItemChanged is raised only when a handler
        /// is attached.
        /// </summary>
        public void AutoAssignLanes()
        {
            ViewModels.Tournaments.TournamentAutoAssignLanesViewModel viewModel = this.View.BindingView.GetBoundViewModel();
            viewModel = this.AutoAssignLanes(viewModel);

            if (this.View.ItemChanged != null)
            {
                IdEventArgs arg = new IdEventArgs(viewModel.SelectedSquadId);
                this.View.ItemChanged(this, arg);
            }
        }

        /// <summary>
        /// Returns the same model, with AutoAssignSucceed set by the last assignment call made.
        /// </summary>
        public ViewModels.Tournaments.TournamentAutoAssignLanesViewModel AutoAssignLanes(ViewModels.Tournaments.TournamentAutoAssignLanesViewModel viewModel)
        {
            // With no session id (zero) or no selected event squad, nothing is assigned and
            // AutoAssignSucceed is left unchanged.
            if (viewModel.SelectedSessionId == default(long) || viewModel.SelectedEventSquad == null)
            {
                return viewModel;
            }

            if (viewModel.IsOneSquad)
            {
                // The squad is loaded again by its SquadId so that the service works on a full
                // TrnSquad.
                TrnSquad squad = this._tournamentService.GetTrnSquadByID(viewModel.SelectedEventSquad.SquadId);
                viewModel.AutoAssignSucceed = this._tournamentService.AutoAssignLanes(squad, viewModel.SelectedSessionId, viewModel.AssignMethod, viewModel.AssignBy, viewModel.StartWith);
            }
            else
            {
                // Choosing all squads clears both range bounds, so the date checks below skip no
                // squad.
                if (viewModel.IsAllSquads)
                {
                    viewModel.AllSquadsBowlingFrom = null;
                    viewModel.AllSquadsBowlingThru = null;
                }

                var obSession = this._tournamentService.Get(viewModel.SelectedSessionId);
                // Only events whose Type equals the bowled-event code are walked.
                var events = this._tournamentService.GetTrnEventsByOBsessionID(viewModel.SelectedSessionId).Where(x => x.Type == EventTypes.EventBowled.Code).Select(x => x).ToList();
                foreach (var trnEvent in events)
                {
                    // Only events whose SquadsSharedWithEventId is null or zero contribute squads.
                    if (trnEvent.SquadsSharedWithEventId.GetValueOrDefault() == default(long))
                    {
                        var squads = _tournamentService.GetTrnSquadsByEventID(trnEvent.Id);

                        foreach (var squad in squads)
                        {
                            // Both bounds are inclusive. For example, with From 10:00 and Thru
                            // 14:00, a squad beginning at 09:00 is skipped and one beginning at
                            // 14:00 is assigned. A null bound does not filter.
                            if (viewModel.AllSquadsBowlingFrom != null && !(squad.BowlingBegins >= viewModel.AllSquadsBowlingFrom))
                            {
                                continue;
                            }

                            if (viewModel.AllSquadsBowlingThru != null && !(squad.BowlingBegins <= viewModel.AllSquadsBowlingThru))
                            {
                                continue;
                            }

                            // Each call overwrites AutoAssignSucceed. If no squad passes the
                            // filters, the value is left as it was.
                            viewModel.AutoAssignSucceed = this._tournamentService.AutoAssignLanes(squad, viewModel.SelectedSessionId, viewModel.AssignMethod, viewModel.AssignBy, viewModel.StartWith);
                        }
                    }
                }
            }

            return viewModel;
        }

        /// <summary>
        /// The builder recomputes the assignment properties from the view's current choices, and
        /// the result is rebound so the screen reflects them.
        /// </summary>
        public void UpdateAssignLanesProperties()
        {
            ViewModels.Tournaments.TournamentAutoAssignLanesViewModel viewModel = this.View.BindingView.GetBoundViewModel();
            viewModel = this._builder.UpdateAssignLanesProperties(viewModel, this.View);
            this.View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// The same read-update-rebind cycle is applied to the assignment method.
        /// </summary>
        public void UpdateAssignMethod()
        {
            ViewModels.Tournaments.TournamentAutoAssignLanesViewModel viewModel = this.View.BindingView.GetBoundViewModel();
            viewModel = this._builder.UpdateAssignMethod(viewModel, this.View);
            this.View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// The same cycle is applied to the best-lanes target setting.
        /// </summary>
        public void UpdateAssignBestLanesTo()
        {
            ViewModels.Tournaments.TournamentAutoAssignLanesViewModel viewModel = this.View.BindingView.GetBoundViewModel();
            viewModel = this._builder.UpdateAssignBestLanesTo(viewModel, this.View);
            this.View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// The same cycle is applied to the fill-all-lanes setting.
        /// </summary>
        public void UpdateFillAllLanesOn()
        {
            ViewModels.Tournaments.TournamentAutoAssignLanesViewModel viewModel = this.View.BindingView.GetBoundViewModel();
            viewModel = this._builder.UpdateFillAllLanesOn(viewModel, this.View);
            this.View.BindingView.Bind(viewModel);
        }
    }
}
