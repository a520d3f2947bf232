/*
 * Drives the tournament prepare-for-squad screen. It builds view models through the builder, binds
 * them to the view and saves the edited grid row. The SaveViewModel override saves the row's team,
 * then reconciles the row's entering average and its verification flags across the roster
 * participant and every team participant linked to it. Linked team participants that already have
 * game scores are skipped when averages are copied. The dialog methods subscribe to the dialog's
 * ItemChanged so that it closes and the screen reloads for the squad id the dialog reports. View
 * must be assigned before any method other than the constructor runs.
 */
namespace FENROVAN.WinLabs.Presenters.Tournaments
{
    using System.Linq;
    using ViewModels.Tournaments;
    using Views.Tournaments;
    using System.Collections.Generic;
    using FENROVAN.WinLabs.Presenters.Builders;
    using FENROVAN.WinLABS.Business.Tournament;
    using FENROVAN.WinLABS.Entities;
    using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
    using FENROVAN.WinLabs.Presenters.ViewModels;
    using FENROVAN.WinLABS.Business;
    
    public class TournamentPrepareForSquadPresenter : SavingPresenter<TournamentPrepareForSquadViewModel>
    {
        private readonly ITournamentPrepareForSquadBuilder _builder;
        private readonly ITournamentService _tournamentService;
        private readonly ITrnTeamService _teamService;
        private readonly ITrnTeamParticipantService _teamParticipantService;
        private readonly ITrnRosterParticipantService _rosterParticipantService;
        private readonly ITrnIndividualGameScoreService _individualGameScoreService;

        public TournamentPrepareForSquadPresenter(ITournamentPrepareForSquadBuilder builder, ITournamentService tournamentService, ITrnTeamService teamService, ITrnTeamParticipantService teamParticipantService, ITrnRosterParticipantService rosterParticipantService,
                                                   ITrnIndividualGameScoreService individualGameScoreService) 
        {
            _builder = builder;
            _tournamentService = tournamentService;
            _teamService = teamService;
            _teamParticipantService = teamParticipantService;
            _rosterParticipantService = rosterParticipantService;
            _individualGameScoreService = individualGameScoreService;
        }

        /// <summary>
        /// Assigned after construction; GetView returns it as is, and every screen method
        /// dereferences it.
        /// </summary>
        public ITournamentPrepareForSquadView View { get; set;}

        /// <summary>
        /// The initial bindings come from the builder with no session, event or squad selected.
        /// </summary>
        protected override TournamentPrepareForSquadViewModel GetViewModelBindings()
        {
            TournamentPrepareForSquadViewModel viewModel = _builder.GetViewModel(null, null, null);
            return viewModel;
        }

        protected override Views.IBindingValidatingView<TournamentPrepareForSquadViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Any of the ids may be null; the dialog callbacks below pass a null eventId and the squad
        /// id from the dialog's event args.
        /// </summary>
        public void Reload(long? sessionId, long? eventId, long? squadId)
        {
            TournamentPrepareForSquadViewModel viewModel = _builder.GetViewModel(sessionId, eventId, squadId);

            // Keeps the tournament manager view on the same squad. This is skipped when the
            // builder resolved no squad or no manager view is attached.
            if (viewModel.SelectedEventSquad != null && View.TournamentManagerView != null)
            {
                View.TournamentManagerView.SquadId = viewModel.SelectedEventSquad.SquadId;
            }

            View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// Works only on View.SelectedTeam and not on rows of the viewModel argument; with no
        /// selected row it returns an empty SaveResponse and saves nothing.
        /// </summary>
        protected override BaseResponse SaveViewModel(TournamentPrepareForSquadViewModel viewModel)
        {
            SaveResponse response = new SaveResponse();
            PrepareForSquadGridRow teamRow = View.SelectedTeam;
            
            if (teamRow != null)
            {
                TrnTeam team = _builder.CreateTeam(teamRow);
                TrnTeamParticipant teamParticipant = _builder.CreateTeamParticipant(teamRow);

                response.AddResponse(this._teamService.Save(team));

                // The team is saved first, then the participant reconciliation runs; both results
                // are gathered into the one response.
                response.AddResponse(UpdateAndSaveRosterParticipant(teamRow));
                
                // Runs after both saves whatever their responses held, because AddResponse only
                // collects results.
                teamRow.SetChangedStatusOverride(false);
            }
            return response;
        }

        /// <summary>
        /// Returns Failure before anything is saved if the row's team participant or its roster
        /// participant cannot be loaded.
        /// </summary>
        private BaseResponse UpdateAndSaveRosterParticipant(PrepareForSquadGridRow teamRow)
        {
            ChangeResponse response = new ChangeResponse();
            TrnTeamParticipant teamParticipant = this._tournamentService.GetTrnTeamParticipantByID(teamRow.TeamParticipantId);
            if (teamParticipant == null)
            {
                return BaseResponse.Failure;
            }

            TrnRosterParticipant rosterParticipant = this._tournamentService.GetTrnRosterParticipantByID(teamParticipant.TrnRosterParticipantId);
            if (rosterParticipant == null)
            {
                return BaseResponse.Failure;
            }
            
            // Holds every team participant sharing this roster participant, including the one
            // being edited; all the later propagation loops walk this list.
            List<TrnTeamParticipant> teamParticipants = this._tournamentService.GetTrnTeamParticipantsByRosterParticipantId(rosterParticipant.Id);
            
            // Propagates only when roster and team participant averages were still in sync and the
            // row brings a new value. Example: roster 180, participant 180, row 185 propagates;
            // roster 180, participant 175 skips, and only the edited participant is updated
            // further down.
            if (rosterParticipant.EnteringAverage == teamParticipant.EnteringAverage && rosterParticipant.EnteringAverage != teamRow.EnteringAverage)
            {
                rosterParticipant.EnteringAverage = teamRow.EnteringAverage;
                rosterParticipant.EnteringAverageVerified = teamRow.AverageVerified;

                if (rosterParticipant.EnteringAverageVerified == true && rosterParticipant.EnteringAverage == rosterParticipant.ConfirmedAverage && (rosterParticipant.ConfirmedAverage != 0 || rosterParticipant.ConfirmedAverage == null))
                {
                    rosterParticipant.EnteringAverageVerified = teamRow.AverageVerified;
                }

                // A verified, nonzero entering average that differs from ConfirmedAverage counts
                // as manually verified. Example: entering 185 verified with confirmed 180 gives
                // true; entering 180 with confirmed 180 gives false.
                if (rosterParticipant.EnteringAverageVerified && rosterParticipant.EnteringAverage != rosterParticipant.ConfirmedAverage && (rosterParticipant.EnteringAverage != 0 || rosterParticipant.EnteringAverage == null))                
                {
                    teamRow.AverageManuallyVerified = true;
                    rosterParticipant.AverageManuallyVerified = teamRow.AverageManuallyVerified;
                }
                else
                {
                    teamRow.AverageManuallyVerified = false;
                    rosterParticipant.AverageManuallyVerified = teamRow.AverageManuallyVerified;
                }
                response.AddResponse(this._rosterParticipantService.Save(rosterParticipant));
               
                // Copies the new average and flags to each linked team participant, the edited one
                // included, unless it already has game scores; scored participants keep their
                // average.
                foreach (TrnTeamParticipant teamPart in teamParticipants)
                {
                    List<TrnIndividualGameScore> scores = this._tournamentService.GetTrnIndividualGameScoresByTrnTeamParticipantID(teamPart.Id);
                    if (scores.Any())
                    {
                        continue;
                    }

                    teamPart.EnteringAverage = teamRow.EnteringAverage;
                    teamPart.AverageManuallyVerified = teamRow.AverageManuallyVerified;
                    teamPart.EnteringAverageVerified = teamRow.AverageVerified;
                    response.AddResponse(this._teamParticipantService.Save(teamPart));
                }

                // Runs after every participant has been saved, so each team's average, division
                // and handicap are computed from the updated values. A missing team or event
                // returns Failure at once, dropping the collected responses while earlier saves
                // remain issued.
                foreach (TrnTeamParticipant teamPart in teamParticipants)
                {
                    List<TrnIndividualGameScore> scores = this._tournamentService.GetTrnIndividualGameScoresByTrnTeamParticipantID(teamPart.Id);
                    if (scores.Any())
                    {
                        continue;
                    }

                    TrnTeam team = this._tournamentService.GetTrnTeamByID(teamPart.TrnTeamId);
                    if (team == null)
                    {
                        return BaseResponse.Failure;
                    }

                    TrnEvent trnEvent = this._tournamentService.GetTrnEventByID(team.TrnEventId);
                    if (trnEvent == null)
                    {
                        return BaseResponse.Failure;
                    }

                    this._tournamentService.UpdateAverageAndDivisionAndHandicap(team, trnEvent);

                    // The team is read again after the update call so that the instance saved is a
                    // fresh read rather than the one passed in.
                    team = this._tournamentService.GetTrnTeamByID(teamPart.TrnTeamId);
                    response.AddResponse(this._teamService.Save(team));
                }
            }


            // The edited participant takes the row's average whether or not the propagation branch
            // ran.
            teamParticipant.EnteringAverage = teamRow.EnteringAverage;
            // The verified flag comes from the row only when the participant is unverified or
            // manually verified. A participant that is verified but not manually verified keeps
            // its flag.
            if (teamParticipant.EnteringAverageVerified == false || teamParticipant.AverageManuallyVerified == true)
            {
                teamParticipant.EnteringAverageVerified = teamRow.AverageVerified;
            }
            teamParticipant.AverageManuallyVerified = teamRow.AverageManuallyVerified;
            response.AddResponse(this._teamParticipantService.Save(teamParticipant));

            // Can only set the roster participant to verified, and only when its average equals
            // the edited participant's verified average; it never clears the flag here.
            if (rosterParticipant.EnteringAverage == teamParticipant.EnteringAverage && teamParticipant.EnteringAverageVerified && !rosterParticipant.EnteringAverageVerified)
            {
                rosterParticipant.EnteringAverageVerified = true;
            }

            bool anyScores = this._individualGameScoreService.GetTrnIndividualGameScoresByTrnTeamParticipantID(teamParticipant.Id).Any();

            // The manual flag moves to the roster participant only while the edited participant
            // has no game scores.
            if (anyScores == false && teamParticipant.AverageManuallyVerified != rosterParticipant.AverageManuallyVerified)
            {
                rosterParticipant.AverageManuallyVerified = teamParticipant.AverageManuallyVerified;
            }

            // Siblings that are still unverified inherit the edited participant's verification.
            // This loop does not check game scores, unlike the average copies above.
            foreach (TrnTeamParticipant teamPart in teamParticipants)
            {
                if (teamParticipant.Id != teamPart.Id && teamParticipant.EnteringAverageVerified && !teamPart.EnteringAverageVerified)
                {
                    teamPart.AverageManuallyVerified = teamParticipant.AverageManuallyVerified;
                    teamPart.EnteringAverageVerified = teamParticipant.EnteringAverageVerified;
                    response.AddResponse(this._teamParticipantService.Save(teamPart));
                }
            }

            // The row's member checkbox is mirrored: turning it on sets both membership flags on
            // this participant and all siblings, turning it off clears both, and an unchanged
            // value touches nothing.
            if (!teamParticipant.MembershipVerified && teamRow.MemberVerified)
            {
                teamParticipant.MembershipVerified = true;
                teamParticipant.MembershipManuallyVerified = true;
                response.AddResponse(this._teamParticipantService.Save(teamParticipant));
                foreach (TrnTeamParticipant teamPart in teamParticipants)
                {
                    if (teamParticipant.Id != teamPart.Id)
                    {
                        teamPart.MembershipVerified = teamParticipant.MembershipVerified;
                        teamPart.MembershipManuallyVerified = teamParticipant.MembershipManuallyVerified;
                        response.AddResponse(this._teamParticipantService.Save(teamPart));
                    }
                }
            }
            else if (teamParticipant.MembershipVerified && !teamRow.MemberVerified)
            {
                teamParticipant.MembershipVerified = false;
                teamParticipant.MembershipManuallyVerified = false;
                response.AddResponse(this._teamParticipantService.Save(teamParticipant));
                foreach (TrnTeamParticipant teamPart in teamParticipants)
                {
                    if (teamParticipant.Id != teamPart.Id)
                    {
                        teamPart.MembershipVerified = teamParticipant.MembershipVerified;
                        teamPart.MembershipManuallyVerified = teamParticipant.MembershipManuallyVerified;
                        response.AddResponse(this._teamParticipantService.Save(teamPart));
                    }
                }
            }
            // Saved last so it picks up the flag changes made above, even if the propagation
            // branch already saved it once.
            response.AddResponse(this._rosterParticipantService.Save(rosterParticipant));

            return response;
        }

        /// <summary>
        /// Resolves SelectedSquadId against EventsAndSquads. If nothing matches, SelectedEventSquad
        /// becomes null and that null is handed to the builder for the grid rows.
        /// </summary>
        public void SelectEventAndSquad()
        {
            TournamentPrepareForSquadViewModel viewModel = View.BindingView.GetBoundViewModel();
            viewModel.SelectedEventSquad = viewModel.EventsAndSquads.FirstOrDefault(x => x.SquadId == viewModel.SelectedSquadId);

            if (viewModel.SelectedEventSquad != null && View.TournamentManagerView != null)
            {
                View.TournamentManagerView.SquadId = viewModel.SelectedEventSquad.SquadId;
            }

            viewModel.prepareForSquadGridRows = _builder.GetPrepareForSquadGridRows(viewModel.SelectedEventSquad);
            View.BindingView.Bind(viewModel);

        }


        /// <summary>
        /// The handler captures the view model bound at call time, so the reload uses that session.
        /// Each call adds another handler to the dialog passed in. Session and squad are preset
        /// only when a session is selected.
        /// </summary>
        public void VerifyAverages(ITournamentVerifyAveragesView verifyAverages)
        {
            TournamentPrepareForSquadViewModel viewModel = View.BindingView.GetBoundViewModel();

            verifyAverages.ItemChanged += (sender, args) =>
            {
                verifyAverages.Close();
                Reload(viewModel.SelectedSession != null ? viewModel.SelectedSession.Id : (long?)null, null, args.Id);
            };

            if (viewModel.SelectedSession != null)
            {
                verifyAverages.SelectedSessionId = viewModel.SelectedSession.Id;
                verifyAverages.SelectedSquadId = viewModel.SelectedSquadId;
            }
            verifyAverages.ShowDialog();
        }

        /// <summary>
        /// Same dialog pattern as VerifyAverages: close on ItemChanged, then reload with the
        /// captured session and the reported squad id.
        /// </summary>
        public void VerifyMemberships(ITournamentVerifyMembershipsView verifyMemberships)
        {
            TournamentPrepareForSquadViewModel viewModel = View.BindingView.GetBoundViewModel();

            verifyMemberships.ItemChanged += (sender, args) =>
            {
                verifyMemberships.Close();
                Reload(viewModel.SelectedSession != null ? viewModel.SelectedSession.Id : (long?)null, null, args.Id);
            };

            if (viewModel.SelectedSession != null)
            {
                verifyMemberships.SelectedSessionId = viewModel.SelectedSession.Id;
                verifyMemberships.SelectedSquadId = viewModel.SelectedSquadId;
            }
            verifyMemberships.ShowDialog();
        }

        /// <summary>
        /// Same dialog pattern, used for lane assignment.
        /// </summary>
        public void AutoAssignLanes(ITournamentAutoAssignLanesView autoAssignLanes)
        {
            TournamentPrepareForSquadViewModel viewModel = View.BindingView.GetBoundViewModel();

            autoAssignLanes.ItemChanged += (sender, args) =>
            {
                autoAssignLanes.Close();
                Reload(viewModel.SelectedSession != null ? viewModel.SelectedSession.Id : (long?)null, null, args.Id);
            };

            if (viewModel.SelectedSession != null)
            {
                autoAssignLanes.SelectedSessionId = viewModel.SelectedSession.Id;
                autoAssignLanes.SelectedSquadId = viewModel.SelectedSquadId;
            }
            autoAssignLanes.ShowDialog();
        }

        /// <summary>
        /// Requires a selected row; rows not marked Changed are ignored.
        /// </summary>
        public void UpdateAverageVerified()
        {
            TournamentPrepareForSquadViewModel viewModel = View.BindingView.GetBoundViewModel();
            PrepareForSquadGridRow row = View.SelectedTeam;
            if (row.Changed == false)
            {
                return;
            }
            _builder.UpdateAverageVerified(viewModel, row);
        }

        public void UpdateMemberVerified()
        {
            TournamentPrepareForSquadViewModel viewModel = View.BindingView.GetBoundViewModel();
            PrepareForSquadGridRow row = View.SelectedTeam;
            if (row.Changed == false)
            {
                return;
            }

            _builder.UpdateMemberVerified(viewModel, row);
        }

        /// <summary>
        /// Unlike the two methods above, this forwards the row to the builder without checking
        /// Changed.
        /// </summary>
        public void UpdateStartingLane()
        {
            TournamentPrepareForSquadViewModel viewModel = View.BindingView.GetBoundViewModel();
            PrepareForSquadGridRow row = View.SelectedTeam;

            _builder.UpdateStartingLane(viewModel, row);
        }

        /// <summary>
        /// Returns silently on a null participant or missing roster participant. Otherwise copies
        /// the given participant's average and flags onto every linked team participant without
        /// game scores; save responses are not collected.
        /// </summary>
        public void UpdateAverageAndDivisionAndHandicap(TrnTeamParticipant teamParticipant)
        {
            if (teamParticipant == null)
            {
                return;
            }

            TrnRosterParticipant rosterParticipant = this._tournamentService.GetTrnRosterParticipantByID(teamParticipant.TrnRosterParticipantId);

            if (rosterParticipant == null)
            {
                return;
            }
            List<TrnTeamParticipant> participants = this._tournamentService.GetTrnTeamParticipantsByRosterParticipantId(rosterParticipant.Id);
            foreach (TrnTeamParticipant teamPart in participants)
            {
                List<TrnIndividualGameScore> scores = this._tournamentService.GetTrnIndividualGameScoresByTrnTeamParticipantID(teamPart.Id);
                if (scores.Any())
                {
                    continue;
                }

                teamPart.EnteringAverage = teamParticipant.EnteringAverage;
                teamPart.AverageManuallyVerified = teamParticipant.AverageManuallyVerified;
                teamPart.EnteringAverageVerified = teamParticipant.EnteringAverageVerified;
                this._teamParticipantService.Save(teamPart);
            }

            foreach (TrnTeamParticipant teamPart in participants)
            {
                List<TrnIndividualGameScore> scores = this._tournamentService.GetTrnIndividualGameScoresByTrnTeamParticipantID(teamPart.Id);
                if (scores.Any())
                {
                    continue;
                }

                teamPart.EnteringAverage = teamParticipant.EnteringAverage;
                teamPart.AverageManuallyVerified = teamParticipant.AverageManuallyVerified;
                teamPart.EnteringAverageVerified = teamParticipant.EnteringAverageVerified;
                this._teamParticipantService.Save(teamPart);
            }
               
            foreach (TrnTeamParticipant teamPart in participants)
            {
                List<TrnIndividualGameScore> scores = this._tournamentService.GetTrnIndividualGameScoresByTrnTeamParticipantID(teamPart.Id);
                if (scores.Any())
                {
                    continue;
                }

                teamPart.EnteringAverage = teamParticipant.EnteringAverage;
                teamPart.AverageManuallyVerified = teamParticipant.AverageManuallyVerified;
                teamPart.EnteringAverageVerified = teamParticipant.EnteringAverageVerified;
                this._teamParticipantService.Save(teamPart);
            }
        }
    }
}
