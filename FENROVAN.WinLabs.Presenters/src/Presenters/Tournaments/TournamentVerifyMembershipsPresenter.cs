/*
 * Runs membership verification for a tournament session, either for the one selected squad or for
 * every squad of the session's bowled events within an optional range of bowling start times. Each
 * call passes along the skip-memberships choice. The builder creates the model from the view's
 * selected session and squad, and the model's option flags are copied onto the view. After
 * verification, verifyMemberships raises the view's ItemChanged event with the selected squad id.
 */
using System;
using System.Collections.Generic;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
    using System;
    using System.Linq;

    using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
    using FENROVAN.WinLABS.Business.Tournament;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLabs.Presenters.EventArguments;
    using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
    using FENROVAN.WinLabs.Presenters.Views.Tournaments;

    using FENROVAN.WinLABS.Entities;

    public class TournamentVerifyMembershipsPresenter : BindingBasePresenter<TournamentVerifyMembershipsViewModel>
    {
        private readonly ITournamentVerifyMembershipsBuilder _builder;
        private readonly ITournamentService _tournamentService;
        public TournamentVerifyMembershipsPresenter(
            ITournamentVerifyMembershipsBuilder builder,
            ITournamentService tournamentService)

        {
            _builder = builder;
            _tournamentService = tournamentService;
        }

        public ITournamentVerifyMembershipsView View { get; set; }

        /// <summary>
        /// The model's flags, including the skip and reverify choices, are copied onto the view so
        /// that its options match the model.
        /// </summary>
        protected override TournamentVerifyMembershipsViewModel GetViewModelBindings()
        {
            var viewModel =
               _builder.GetViewModel(
                 this.View.SelectedSessionId,
                 this.View.SelectedSquadId);

            this.View.IsOneSquad = viewModel.IsOneSquad;
            this.View.IsAllSquads = viewModel.IsAllSquads;
            this.View.IsAllSquadsBowling = viewModel.IsAllSquadsBowling;
            this.View.SkipMembership = viewModel.SkipMemberships;
            this.View.RevifyMembership = viewModel.ReverifyMemberships;

            return viewModel;
        }

        protected override Views.IBindingValidatingView<TournamentVerifyMembershipsViewModel> GetView()
        {
            return View;

        }

        /// <summary>
        /// Reads the bound model and runs the verification. ItemChanged is raised only when a
        /// handler is attached.
        /// </summary>
        public void verifyMemberships()
        {
            TournamentVerifyMembershipsViewModel viewModel = this.View.BindingView.GetBoundViewModel();
            viewModel = this.VerifyMemberships(viewModel);

            if (this.View.ItemChanged != null)
            {
                IdEventArgs arg = new IdEventArgs(viewModel.SelectedSquadId);
                this.View.ItemChanged(this, arg);
            }
        }

        public void UpdateAndDefaultVirtualProperties()
        {
            
        }

        private TournamentVerifyMembershipsViewModel VerifyMemberships(TournamentVerifyMembershipsViewModel viewModel)
        {
            // With no session id (zero) or no selected event squad, nothing is verified and the
            // model is returned unchanged.
            if (viewModel.SelectedSessionId == default(long) || viewModel.SelectedEventSquad == null)
            {
                return viewModel;
            }

            if (viewModel.IsOneSquad)
            {
                TrnSquad squad = this._tournamentService.GetTrnSquadByID(viewModel.SelectedEventSquad.SquadId);
                // The squad is reloaded by its SquadId, and the skip-memberships choice is passed
                // to the service.
                this._tournamentService.VerifyMemberships(squad, viewModel.SelectedSessionId, viewModel.SkipMemberships);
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
                var events = this._tournamentService.GetTrnEventsByOBsessionID(viewModel.SelectedSessionId).Where(x => x.Type == EventTypes.EventBowled.Code).Select(x => x).ToList();
                foreach (var trnEvent in events)
                {
                    // Only bowled events whose SquadsSharedWithEventId is null or zero contribute
                    // squads.
                    if (trnEvent.SquadsSharedWithEventId.GetValueOrDefault() == default(long))
                    {
                        var squads = _tournamentService.GetTrnSquadsByEventID(trnEvent.Id);

                        foreach (var squad in squads)
                        {
                            // Both bounds are inclusive. For example, From 10:00 and Thru 14:00
                            // keeps squads beginning at 10:00 through 14:00 and skips one
                            // beginning at 09:30.
                            if (viewModel.AllSquadsBowlingFrom != null && !(squad.BowlingBegins >= viewModel.AllSquadsBowlingFrom))
                            {
                                continue;
                            }

                            if (viewModel.AllSquadsBowlingThru != null && !(squad.BowlingBegins <= viewModel.AllSquadsBowlingThru))
                            {
                                continue;
                            }

                            this._tournamentService.VerifyMemberships(squad, viewModel.SelectedSessionId, viewModel.SkipMemberships);
                        }
                    }
                }
            }

            return viewModel;
        }

        /// <summary>
        /// The builder recomputes the verification properties from the view's current choices, and
        /// the result is rebound.
        /// </summary>
        public void UpdateVerifyMembershipsProperties()
        {
            TournamentVerifyMembershipsViewModel viewModel = this.View.BindingView.GetBoundViewModel();
            viewModel = this._builder.UpdateVerifyMembershipsProperties(viewModel, this.View);
            this.View.BindingView.Bind(viewModel);
        }

        public void SelectEventAndSquad()
        {
            TournamentVerifyMembershipsViewModel viewModel = this.View.BindingView.GetBoundViewModel();
            viewModel = this._builder.UpdateEventsAndSquads(viewModel);
        }
    }
}
