/*
 * Presenter behind a tournament results grid. Reload asks the builder for a view model for a
 * session, event and squad, pushes the squad to the manager view, and binds the records and
 * fields. The cell-edit handlers all read the currently bound view model from View.BindingView,
 * let the builder adjust it, and write the affected entities straight through the services. Save
 * goes through the SavingPresenter overrides (Validate, SaveViewModel, AfterSaveAction) and
 * finishes by rebinding from the database. Reload must run first so that a bound view model exists
 * for the other methods to read.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLABS.Business.Tournament;
using System;

namespace FENROVAN.WinLabs.Presenters.Tournaments
{
    /// <summary>
    /// Holds one builder and six services, all set once in the constructor; the only mutable state
    /// is the View property assigned by the caller.
    /// </summary>
    public class TournamentRecordResultsPresenter : SavingPresenter<TournamentRecordResultsViewModel>
    {
        /// <summary>
        /// All view-model shaping goes through this builder: building from ids, turning grid rows
        /// into entities, and rebuilding record rows after edits.
        /// </summary>
        private readonly ITournamentRecordResultsBuilder _builder;

        private readonly ITournamentService _tournamentService;
        private readonly ITrnTeamService _teamService;
        private readonly ITrnTeamParticipantService _teamParticipantService;
        private readonly ITrnIndividualGameScoreService _individualGameScoreService;
        private readonly ITrnRosterParticipantService _rosterParticipantService;
        private readonly ITrnEventService _eventService;

        public TournamentRecordResultsPresenter(
            ITournamentRecordResultsBuilder builder,
            ITournamentService tournamentService,
            ITrnTeamService teamService,
            ITrnTeamParticipantService teamParticipantService,
            ITrnIndividualGameScoreService individualGameScoreService,
            ITrnRosterParticipantService rosterParticipantService,
            ITrnEventService eventService
            )
        {
            _builder = builder;
            _tournamentService = tournamentService;
            _teamService = teamService;
            _teamParticipantService = teamParticipantService;
            _individualGameScoreService = individualGameScoreService;
            _rosterParticipantService = rosterParticipantService;
            _eventService = eventService;
        }

        /// <summary>
        /// Must be assigned before Reload or any handler runs, because every method dereferences
        /// View and View.BindingView without a null check.
        /// </summary>
        public ITournamentRecordResultsView View { get; set; }

        protected override TournamentRecordResultsViewModel GetViewModelBindings()
        {
            // All three ids are null, so the bindings come from a view model with nothing
            // selected.
            return _builder.GetViewModel(null, null, null);
        }

        protected override IBindingValidatingView<TournamentRecordResultsViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Passing null ids is allowed here; the builder decides what the view model then selects.
        /// </summary>
        public void Reload(long? sessionId, long? eventId, long? squadId)
        {
            // Get the view model.
            TournamentRecordResultsViewModel viewModel = _builder.GetViewModel(sessionId, eventId, squadId);

            // The squad id is pushed only when a squad was resolved and a manager view exists;
            // otherwise the manager view keeps its previous squad.
            if (viewModel.SelectedEventSquad != null && View.TournamentManagerView != null)
                View.TournamentManagerView.SquadId = viewModel.SelectedEventSquad.SquadId;

            // Bind the list of BaseRecords in veiwmodel.Records to the list in the DataGridView.
            View.BindRecords(viewModel.Records);

            // Populate the View using the Binding View.
            View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// Starts from the bound view model so the user's current selections carry over, then lets
        /// the builder re-resolve the event and squad. Passing rebind false updates only the
        /// manager's squad id and leaves the grid as it is.
        /// </summary>
        public void LoadEventAndSquad(bool rebind = true)
        {
            TournamentRecordResultsViewModel viewModel = View.BindingView.GetBoundViewModel();
            viewModel = _builder.SelectEventAndSquad(viewModel);

            if (viewModel.SelectedEventSquad != null && View.TournamentManagerView != null)
                View.TournamentManagerView.SquadId = viewModel.SelectedEventSquad.SquadId;

            if (rebind)
            {
                View.BindRecords(viewModel.Records);
                View.BindingView.Bind(viewModel);
            }
        }


        /// <summary>
        /// Returns false when Records is not an IList or when no row is marked Changed, so a save
        /// with no edits counts as invalid. Cast throws if the list holds anything other than
        /// BaseRecord.
        /// </summary>
        protected override bool Validate(TournamentRecordResultsViewModel viewModel)
        {
            if (!(viewModel.Records is IList))
                return false;

            List<BaseRecord> records = (viewModel.Records as IList).Cast<BaseRecord>().Where(r => r.Changed).ToList();
            if (!records.Any())
                return false;
            return true;
        }

        /// <summary>
        /// Null input, a non-list Records, an empty list, or a list with no changed rows all return
        /// Success without touching the database.
        /// </summary>
        protected override BaseResponse SaveViewModel(TournamentRecordResultsViewModel viewModel)
        {
            if (viewModel == null || !(viewModel.Records is IList))
                return BaseResponse.Success;

            IEnumerable<BaseRecord> records = (viewModel.Records as IList).Cast<BaseRecord>();
            if (!records.Any())
                return BaseResponse.Success;

            // ToList fixes the filtered set so the Any check and the loop use the same rows
            // instead of re-running the filter.
            records = records.Where(r => r.Changed).ToList();
            if (!records.Any())
                return BaseResponse.Success;

            SaveResponse response = new SaveResponse();

            // For each changed row the team is saved first, then the team participant, then the
            // roster participant. The responses are collected but never checked, so later rows are
            // still saved after an earlier save reports a problem.
            foreach (var row in records)
            {
                TrnTeam team = _builder.CreateTeam(row);
                response.AddResponse(_teamService.Save(team));

                TrnTeamParticipant teamParticipant = _builder.CreateTeamParticipant(row);
                // A row with no participant still has its team saved; only the participant and
                // roster steps are skipped.
                if (teamParticipant == null)
                    continue;
                response.AddResponse(_teamParticipantService.Save(teamParticipant));

                TrnRosterParticipant rp = _rosterParticipantService.Get(teamParticipant.TrnRosterParticipantId, true);
                if (rp != null)
                {
                    // Copies the entering average and its verified flag onto the roster
                    // participant so it stays in step with the team participant just saved.
                    rp.EnteringAverage = teamParticipant.EnteringAverage;
                    rp.EnteringAverageVerified = teamParticipant.EnteringAverageVerified;
                    response.AddResponse(_rosterParticipantService.Save(rp));
                }
            }

            return response;
        }

        /// <summary>
        /// Rebinds from the current selections so the grid shows what was persisted rather than the
        /// edited copies.
        /// </summary>
        protected override void AfterSaveAction(TournamentRecordResultsViewModel viewModel)
        {
            //Make sure to bind the latest from the db
            LoadEventAndSquad(true);
        }

        /// <summary>
        /// This method is called after Average column is changed.
        /// </summary>
        /// <param name="selectedRow"></param>
        public void UpdateAverageVerified(BaseRecord selectedRow)
        {
            // Rows not marked Changed are ignored.
            if (!selectedRow.Changed)
                return;
            // The builder updates the bound view model first. The participant is then reloaded
            // from the database so the save starts from stored values, not from the grid row.
            TournamentRecordResultsViewModel viewModel = View.BindingView.GetBoundViewModel();
            SaveResponse response = new SaveResponse();

            _builder.UpdateAverageVerified(viewModel, selectedRow);

            TrnTeamParticipant tp = _tournamentService.GetTrnTeamParticipantByID(selectedRow.TeamParticipantId);
            if (tp == null)
                return;

            // Both flags take the row's AverageVerified value, so toggling the cell also records
            // the verification as manual.
            tp.EnteringAverageVerified = selectedRow.AverageVerified;
            tp.AverageManuallyVerified = selectedRow.AverageVerified;
            response.AddResponse(_teamParticipantService.Save(tp));

            //Find all roster participants and save the same data in all instances.
            List<TrnTeamParticipant> teamParticipants = _tournamentService.GetTrnTeamParticipantsByRosterParticipantId(tp.TrnRosterParticipantId);
            // Every team participant sharing the same roster participant gets the same flags, so a
            // bowler entered on several teams shows one verification state.
            foreach (TrnTeamParticipant teamParticipant in teamParticipants)
            {
                teamParticipant.EnteringAverageVerified = tp.EnteringAverageVerified;
                teamParticipant.AverageManuallyVerified = tp.AverageManuallyVerified;
                response.AddResponse(_teamParticipantService.Save(teamParticipant));
            }
        }

        /// <summary>
        /// This method is called after Member Column is changed.
        /// </summary>
        /// <param name="selectedRow"></param>
        public void UpdateMemberVerified(BaseRecord selectedRow)
        {
            // Same flow as UpdateAverageVerified. Here the manual flag comes from the row's own
            // MembershipManuallyVerified rather than mirroring MemberVerified.
            if (!selectedRow.Changed)
                return;
            TournamentRecordResultsViewModel viewModel = View.BindingView.GetBoundViewModel();
            SaveResponse response = new SaveResponse();

            _builder.UpdateMemberVerified(viewModel, selectedRow);

            TrnTeamParticipant tp = _tournamentService.GetTrnTeamParticipantByID(selectedRow.TeamParticipantId);
            if (tp == null)
                return;

            tp.MembershipVerified = selectedRow.MemberVerified;
            tp.MembershipManuallyVerified = selectedRow.MembershipManuallyVerified;
            response.AddResponse(_teamParticipantService.Save(tp));

            //Find all roster participants and save the same data in all instances.
            List<TrnTeamParticipant> teamParticipants = _tournamentService.GetTrnTeamParticipantsByRosterParticipantId(tp.TrnRosterParticipantId);
            // Propagates membership verification to every team participant of the same roster
            // participant.
            foreach (TrnTeamParticipant teamParticipant in teamParticipants)
            {
                teamParticipant.MembershipVerified = tp.MembershipVerified;
                teamParticipant.MembershipManuallyVerified = tp.MembershipManuallyVerified;
                response.AddResponse(_teamParticipantService.Save(teamParticipant));
            }
        }

        /// <summary>
        /// Unlike the verification handlers, there is no Changed check here; the team is always
        /// rebuilt from the row and saved.
        /// </summary>
        public void UpdateStartingLane(BaseRecord selectedRow)
        {
            TournamentRecordResultsViewModel viewModel = View.BindingView.GetBoundViewModel();
            SaveResponse response = new SaveResponse();

            _builder.UpdateStartingLane(viewModel, selectedRow);
            //Determine team and update the starting lane.
            TrnTeam team = _builder.CreateTeam(selectedRow);
            response.AddResponse(_teamService.Save(team));
        }


        /// <summary>
        /// The wizard only reports a selection. The presenter closes it and reloads when
        /// ItemChanged fires, and reloads again after ShowDialog returns, so a substitution
        /// triggers two reloads. A new handler is attached on every call to this wizard instance.
        /// </summary>
        public void SubstituteBowler(ISubstituteBowlerWizardView bowlerWizard, BaseRecord selectedRow)
        {
            TournamentRecordResultsViewModel viewModel = View.BindingView.GetBoundViewModel();

            // The view should only set the selectedItem and the presenter should do everything else.
            bowlerWizard.ItemChanged += (sender, args) =>
            {
                bowlerWizard.Close();
                LoadEventAndSquad();
            };

            bowlerWizard.SelectedParticipantId = selectedRow.TeamParticipantId;

            // 0 is sent as the session id when no session is selected.
            bowlerWizard.SelectedSessionId = viewModel.SelectedSession != null ? viewModel.SelectedSession.Id : 0;

            bowlerWizard.ShowDialog();

            LoadEventAndSquad();
        }

        /// <summary>
        /// Returns an empty list when the builder gives no result or either entity is missing.
        /// Otherwise it saves the roster participant and then the team participant.
        /// </summary>
        public List<BaseRecord> ChangeEnteringAvg(BaseRecord selectedRow, BaseRecord sameBowlerOnDifferentTeam)
        {
            List<BaseRecord> baseRecords = new List<BaseRecord>();

            TournamentRecordResultsViewModel viewModel = View.BindingView.GetBoundViewModel();
            ChangeEnteringAvgResult result = _builder.ChangeEnteringAvg(viewModel, selectedRow);
            if (result == null)
                return baseRecords;

            TrnRosterParticipant rosterParticipant = result.SelectedRosterParticipant;
            TrnTeamParticipant teamParticipant = result.SelectedTeamParticipant;

            if (rosterParticipant == null || teamParticipant == null)
                return baseRecords;

            //Now do the actual save here.
            SaveResponse response = _rosterParticipantService.Save(rosterParticipant);
            response.AddResponse(_teamParticipantService.Save(teamParticipant));

            List<TrnTeamParticipant> savedTeamParticipants = new List<TrnTeamParticipant>();
            savedTeamParticipants.Add(teamParticipant);

            //update EnteringAverage for the same bowler if there are no scores.
            if (sameBowlerOnDifferentTeam != null)
            {
                TrnTeamParticipant teamParticipant2 = _teamParticipantService.Get(sameBowlerOnDifferentTeam.TeamParticipantId);
                if (teamParticipant2 != null)
                {
                    List<TrnIndividualGameScore> gameScores = _individualGameScoreService.GetTrnIndividualGameScoresByTrnTeamParticipantId(teamParticipant2.Id);
                    if (!gameScores.Any())
                    {
                        teamParticipant2.EnteringAverage = teamParticipant.EnteringAverage;
                        response.AddResponse(_teamParticipantService.Save(teamParticipant2));
                        savedTeamParticipants.Add(teamParticipant2);
                    }
                }
            }

            //update many variations. teamScratchScore,handicap,seriesHandicap and seriesScore
            foreach (TrnTeamParticipant tp in savedTeamParticipants)
            {
                TrnTeam team = _tournamentService.GetTrnTeamByID(tp.TrnTeamId);
                TrnEvent trnEvent = null;
                if (team != null)
                    trnEvent = _tournamentService.GetTrnEventByID(team.TrnEventId);
                _tournamentService.UpdateAverageAndDivisionAndHandicap(team, trnEvent);
            }

            // Chooses which of the two rows defines the recap sheet group that gets rebuilt and
            // returned.
            BaseRecord sharedEventRecord = this.GetSharedEvent_BaseRecord(selectedRow, sameBowlerOnDifferentTeam);
            
            //Get all the RecordResultRow from view selection.
            List<RecordResultRow> results = _builder.GetRecordResultRowsForOneRecapSheetGroup(sharedEventRecord, viewModel);
            
            int gamesPerSeries = 0;
            // When no squad is selected the method returns an empty list even though all the saves
            // above have already happened.
            if (viewModel.SelectedEventSquad == null)
                return baseRecords;
            gamesPerSeries = _builder.GetGamePerSeriesByEventId(viewModel.SelectedEventSquad.EventId);

            baseRecords = _builder.ConvertRecordResultsRowsToBaseRecords(results, gamesPerSeries);
            return baseRecords;
        }

        public void DisqualifyTeam(ITournamentDisqualifyTeamView disqualifyForm)
        {
            // The view should only set the selectedItem and the presenter should do everything else.
            disqualifyForm.ItemChanged += (sender, args) =>
            {
                LoadEventAndSquad();
            };

            disqualifyForm.ShowDialog(View);
        }

        /// <summary>
        /// Returns null when the row or list is missing or empty, or when the event cannot be
        /// found. Otherwise it returns the list with the selected bowler's series values and, for
        /// team events, totals updated.
        /// </summary>
        public List<BaseRecord> SaveGameScoreAndCalculateTotals(BaseRecord selectedRow, List<BaseRecord> baseRecords)
        {
            if (selectedRow == null || baseRecords == null || !baseRecords.Any())
                return null;

            SaveResponse response = new SaveResponse();

            TournamentRecordResultsViewModel viewModel = View.BindingView.GetBoundViewModel();
            List<TrnIndividualGameScore> individualGameScores=_builder.CreateGameScores(viewModel, selectedRow);

            //Save score
            foreach(TrnIndividualGameScore gameScore in individualGameScores)
            {
                // A game score of zero is deleted rather than saved, so clearing a game removes
                // its record.
                if(gameScore.Score!=0)
                    response.AddResponse(_individualGameScoreService.Save(gameScore));
                else
                    response.AddResponse(_individualGameScoreService.Delete(gameScore));
            }

            //Calculate series score
            short? scratchScore = _individualGameScoreService.AddGameScore(individualGameScores);

            TrnEvent trnEvent = _tournamentService.GetTrnEventByID(selectedRow.EventId);
            TrnTeamParticipant teamParticipant = _teamParticipantService.Get(selectedRow.TeamParticipantId);
            TrnTeam team = _teamService.Get(selectedRow.TeamId);
            TrnDivision division=null;
            if (team != null)
                division = _tournamentService.GetTrnDivisionByID(team.HandicappedDivisionId.GetValueOrDefault());

            List<TrnTeamParticipant> teamParticipants = new List<TrnTeamParticipant>();
            if(team!=null)
                teamParticipants = _tournamentService.GetTrnTeamParticipantsByTeamID(team.Id);
            short? hcap = null;
            // This check comes after the game scores were saved or deleted, so a missing event
            // leaves the scores stored but the totals untouched.
            if (trnEvent == null)
                return null;

            // A series handicap and a handicap score are produced only under the individual
            // handicap method; for any other method both stay null. For example, a handicap of 45
            // on a 612 scratch series gives a handicap score of 657.
            short? seriesHCap = (trnEvent.HandicapMethod==HandicapMethods.IndividualMethod.Code)?(short)_tournamentService.GetIndividualHandicap(teamParticipant, division, trnEvent, individualGameScores, teamParticipants.Count()):hcap;

            short? hcapSeriesScore = (trnEvent.HandicapMethod == HandicapMethods.IndividualMethod.Code) ? (short)(seriesHCap.GetValueOrDefault() + scratchScore.GetValueOrDefault()) : hcap;

            // Only the first row matching the participant is updated.
            if (baseRecords.Any(x=>x.TeamParticipantId==selectedRow.TeamParticipantId))
            {
               baseRecords.FirstOrDefault(x=>x.TeamParticipantId==selectedRow.TeamParticipantId).SeriesScore=scratchScore;
                baseRecords.FirstOrDefault(x=>x.TeamParticipantId==selectedRow.TeamParticipantId).HcapScore=hcapSeriesScore;
                baseRecords.FirstOrDefault(x=>x.TeamParticipantId==selectedRow.TeamParticipantId).SeriesHcap=seriesHCap;
            }

            // Events with two or more players, or an unknown player count, take the team scratch
            // score from the "Totals" row that the builder adds. Single-player events use the
            // bowler's own series instead.
            if (((trnEvent.PlayersPerTeam >= 2) || (trnEvent.PlayersPerTeam == null)))
            {
                baseRecords = _builder.UpdateBaseRecordForTotal(baseRecords);
                BaseRecord totalBaseRecord = baseRecords.FirstOrDefault(x => x.BowlerName == "Totals");
                //Calculate total
                //Only update teamscore if the event has more than 1 player per team.
                if ((team != null) && (totalBaseRecord != null))
                {
                    team.ScratchScore = (short?)totalBaseRecord.SeriesScore;
                    _teamService.Save(team);
                }
                return baseRecords;
            }

            // Single-player path: the team scratch score is the bowler's series score.
            if(team!=null)
            {
                team.ScratchScore = scratchScore;
                _teamService.Save(team);
            }

            return baseRecords;

        }
        #region private
        /// <summary>
        /// Returns selectedRow unless both rows exist and the event is found with PlayersPerTeam
        /// null or at most 1; in that case it returns the other team's row. For example,
        /// PlayersPerTeam 1 or null gives the other row, and 4 gives the selected row. Here a null
        /// count counts as single-player, whereas SaveGameScoreAndCalculateTotals treats it as a
        /// team event.
        /// </summary>
        private BaseRecord GetSharedEvent_BaseRecord(BaseRecord selectedRow, BaseRecord sameBowlerOnDifferentTeam)
        {
            if (selectedRow == null || sameBowlerOnDifferentTeam == null)
                return selectedRow;
            TrnEvent trnEvent = _eventService.Get(selectedRow.EventId);
            if (trnEvent == null)
                return selectedRow;
            if ((trnEvent.PlayersPerTeam == null) || (!(trnEvent.PlayersPerTeam > 1)))
                return sameBowlerOnDifferentTeam;
            return selectedRow;
        }
        #endregion
    }
}
