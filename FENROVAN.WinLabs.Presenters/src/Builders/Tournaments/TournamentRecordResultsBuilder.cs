/*
 * Builds and edits the view model for a screen where record results are entered one squad at a
 * time. GetViewModel loads a session, keeps its bowled events that do not take their squads from
 * another event, gathers those events' squads into labelled EventSquad choices, picks the
 * requested or the first squad, and asks the row builder for the grid rows and records.
 * SelectEventAndSquad, the Update methods and CreateGameScores then read and change that same view
 * model's RecordResultRow list, so GetViewModel has to have filled it first. The Create methods
 * and ChangeEnteringAvg load team, participant and roster entities from the tournament service,
 * copy edited grid values onto them and hand them back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business;


namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public class TournamentRecordResultsBuilder : ViewModelBuilder, ITournamentRecordResultsBuilder
    {
         private readonly ITournamentService _tournamentService;
        private readonly ICenterService _centerService;
        private readonly IPersonService _personService;
        /// <summary>
        /// Grid row building, record building and the BaseRecord conversions are delegated to this
        /// builder; this class only chooses the squad and passes rows through.
        /// </summary>
        private readonly ITournamentRecordResultsRowBuilder _tournamentRecordResultsRowBuilder;

        public TournamentRecordResultsBuilder(
            ITournamentService tournamentService,
            ICenterService centerService,
            IPersonService personService,
            ITournamentRecordResultsRowBuilder tournamentRecordResultsRowBuilder)
        {
            _tournamentService = tournamentService;
            _centerService = centerService;
            _personService = personService;
            _tournamentRecordResultsRowBuilder = tournamentRecordResultsRowBuilder;
        }

        public TournamentRecordResultsViewModel GetViewModel(long? sessionId = null, long? eventId = null, long? selectedSquadId = null)
        {
            var viewModel = new TournamentRecordResultsViewModel();

            // With no sessionId the service is asked for id 0, but the HasValue test below ignores
            // whatever that returns, so a null id always yields an empty view model.
            var session = _tournamentService.Get(sessionId.GetValueOrDefault());

            if (sessionId.HasValue && session != null)
            {
                viewModel.SelectedSession = session;
                // A null or zero SquadsSharedWithEventId counts the same through
                // GetValueOrDefault, so only events that use their own squads and whose Type is
                // the bowled event code are kept.
                viewModel.trnEvents = _tournamentService.GetTrnEventsByOBsessionID(session.Id).Where(x => x.SquadsSharedWithEventId.GetValueOrDefault() == 0 && x.Type == EventTypes.EventBowled.Code).ToList();
                foreach (TrnEvent trnEvent in viewModel.trnEvents)
                {
                    // Squads are appended event by event, so the choice list follows the order the
                    // service returned the events in.
                    viewModel.trnSquads.AddRange(_tournamentService.GetTrnSquadsByEventID(trnEvent.Id));
                }

                viewModel.EventsAndSquads = GetEventAndSquadList(viewModel.trnSquads);
                viewModel.SelectedSquadId = selectedSquadId.GetValueOrDefault();
                // A null selectedSquadId becomes 0; when no squad has the requested id, for
                // example 57 against a list without it, the first squad is used instead.
                viewModel.SelectedEventSquad = viewModel.EventsAndSquads.FirstOrDefault(x => x.SquadId == viewModel.SelectedSquadId);
                if (viewModel.SelectedEventSquad == null)
                {
                    viewModel.SelectedEventSquad = viewModel.EventsAndSquads.FirstOrDefault();
                }

                // With no squads at all, the selection, rows and records are left as the new view
                // model created them.
                if (viewModel.SelectedEventSquad != null)
                {
                    // SelectedSquadId is rewritten from the fallback so the id and the shown squad
                    // agree.
                    viewModel.SelectedSquadId = viewModel.SelectedEventSquad.SquadId;
                    viewModel.RecordResultRow = _tournamentRecordResultsRowBuilder.GetRecordResultRows(viewModel.SelectedEventSquad);
                    viewModel.Records = _tournamentRecordResultsRowBuilder.GetRecords(viewModel);
                }
            }

            return viewModel;
        }

        /// <summary>
        /// Does one event lookup and one center lookup per squad, so the service is called twice
        /// for every squad in the list.
        /// </summary>
        private List<EventSquad> GetEventAndSquadList(List<TrnSquad> squadList)
        {
            var list = new List<EventSquad>();
           int i =0;
            foreach (TrnSquad sq in squadList)
            {
                i++;
                var evt = _tournamentService.GetTrnEventByID(sq.TrnEventId);
               
                string evtName = "";
                string centerName = "";
                short? playersper = null;
                // A missing event leaves an empty event name and a PlayersPerTeam of 0 in the
                // entry.
                if (evt != null)
                {
                    evtName = evt.Name;
                    playersper = evt.PlayersPerTeam;
                }
                // A squad with no CenterId is looked up as center 0; if no center comes back, the
                // label ends with an empty center name.
                var center = _centerService.Get(sq.CenterId.GetValueOrDefault(),true);
                if (center != null)
                {
                    centerName = center.Name;
                }
                // The label joins event name, choice number, start time and center; a squad with
                // no BowlingBegins shows the formatted default DateTime rather than a blank.
                list.Add(new EventSquad
                {
                    EventId = sq.TrnEventId,
                    PlayersPerTeam = playersper.GetValueOrDefault(),
                    SquadId = sq.Id,
                    Name = evtName + " Event, Squad "+ sq.ChoiceNumber + "  "+ sq.BowlingBegins.GetValueOrDefault().ToString("MMM dd yy hh:mm tt") +" at " +centerName
				});
               
            }

            return list;
        }

        /// <summary>
        /// Unlike GetViewModel there is no fallback here: if SelectedSquadId matches no entry,
        /// SelectedEventSquad becomes null and that null is passed on to the row builder.
        /// </summary>
        public TournamentRecordResultsViewModel SelectEventAndSquad(TournamentRecordResultsViewModel viewModel)
        {
            viewModel.SelectedEventSquad = viewModel.EventsAndSquads.FirstOrDefault(x => x.SquadId == viewModel.SelectedSquadId);

            viewModel.RecordResultRow = _tournamentRecordResultsRowBuilder.GetRecordResultRows(viewModel.SelectedEventSquad);
            viewModel.Records = _tournamentRecordResultsRowBuilder.GetRecords(viewModel);

            return viewModel;
        }

        public void UpdateAverageVerified(TournamentRecordResultsViewModel viewModel, BaseRecord selectedRow)
        {
            // The first row with the edited TeamParticipantId is the anchor; if the grid has no
            // such row nothing changes.
            var teamRow = viewModel.RecordResultRow.FirstOrDefault(x => x.TeamParticipantId == selectedRow.TeamParticipantId);
            
            if (teamRow == null) return;

            teamRow.AverageVerified = selectedRow.AverageVerified;
            // The manual flag takes the new verified value, so both flags end up equal on the
            // anchor.
            teamRow.AverageManuallyVerified = teamRow.AverageVerified;

            // find rows of same team and update also to the same average

            var teamRows = viewModel.RecordResultRow.Where(x => x.RosterParticipantId == teamRow.RosterParticipantId).ToList();
            // Every row with the anchor's RosterParticipantId, the anchor included, gets the same
            // two values, so one edit updates all rows of that roster participant.
            foreach (var trow in teamRows)
            {
                trow.AverageVerified = selectedRow.AverageVerified;
                trow.AverageManuallyVerified = teamRow.AverageVerified;
            }

        }

        public void UpdateMemberVerified(TournamentRecordResultsViewModel viewModel, BaseRecord selectedRow)
        {
            // Same lookup as UpdateAverageVerified; an unknown TeamParticipantId leaves the grid
            // unchanged.
            var teamRow = viewModel.RecordResultRow.FirstOrDefault(x => x.TeamParticipantId == selectedRow.TeamParticipantId);

            if (teamRow == null) return;

            teamRow.MemberVerified = selectedRow.MemberVerified;
            teamRow.MembershipManuallyVerified = teamRow.MemberVerified;

            // find rows of same team and update also to the same membership verification

            var teamRows = viewModel.RecordResultRow.Where(x => x.RosterParticipantId == teamRow.RosterParticipantId).ToList();
            // All rows sharing the anchor's RosterParticipantId get the anchor's membership
            // values, keeping those rows consistent with each other.
            foreach (var trow in teamRows)
            {
                trow.MemberVerified = selectedRow.MemberVerified;
                trow.MembershipManuallyVerified = teamRow.MembershipManuallyVerified;
            }

        }

        public void UpdateStartingLane(TournamentRecordResultsViewModel viewModel, BaseRecord selectedRow)
        {
            // find selected row in grid.  It matches one of the team participants
            var teamRow = viewModel.RecordResultRow.FirstOrDefault(x => x.TeamParticipantId == selectedRow.TeamParticipantId);
            if (teamRow == null) return;

            // get the team object
            var Team = _tournamentService.GetTrnTeamByID(teamRow.TeamId);
            if (Team == null) return;
        }

        public void UpdateTeam(TournamentRecordResultsViewModel viewModel, long TeamParticipantId)
        {
            // find the team participant passed in
            var teamParticipant = _tournamentService.GetTrnTeamParticipantByID(TeamParticipantId);
            if (teamParticipant == null) return;

            var rosterParticipant = _tournamentService.GetTrnRosterParticipantByID(teamParticipant.TrnRosterParticipantId);
            if (rosterParticipant == null)
                return;

            var person = _personService.Get(rosterParticipant.PersonId, true);
            if (person == null) return;

            // find the matching row on grid

            foreach (TrnRosterParticipant t in (from row in viewModel.RecordResultRow
                                                select _tournamentService.GetTrnRosterParticipantByID(row.RosterParticipantId)))
            {
                var personTemp = t.PersonId;
                var personxk = rosterParticipant.PersonId;
            }
        }

        public void UpdateAverageAndDivisionAndHandicap(TrnTeam Team)
        {
            // Only a team with a nonzero HandicappedDivisionId reaches the recalculation; a null
            // team or a team without such a division is ignored.
            if (Team != null) // This is the team class.  Not the grid
            {
                // lets handle division if necessary
                if (Team.HandicappedDivisionId.GetValueOrDefault() != 0)
                {
                    // get the event
                    var evt = _tournamentService.GetTrnEventByID(Team.TrnEventId);

                    if (evt.HandicapMethod == HandicapMethods.IndividualMethod.Code)
                    {
                        var oldDivision = _tournamentService.GetTrnDivisionByID(Team.HandicappedDivisionId.GetValueOrDefault());
                    }

                    // this is a team event we need ot revaluate if the team division
                    // this may have changed foe the team
                    if (evt.PlayersPerTeam > 1)
                    {
                        _tournamentService.UpdateAverageAndDivisionAndHandicap(Team, evt);
                    }
                }
            }
        }

        public TrnTeamParticipant CreateTeamParticipant(BaseRecord selectedRow)
        {
            // Returns null when the participant id is unknown; otherwise the loaded entity comes
            // back carrying the grid's entering average and both verified flags.
            var trnParticipant = _tournamentService.GetTrnTeamParticipantByID(selectedRow.TeamParticipantId);

            if (trnParticipant != null)
            {
                trnParticipant.EnteringAverage = selectedRow.EnteringAverage;
                trnParticipant.MembershipVerified = selectedRow.MemberVerified;
                trnParticipant.EnteringAverageVerified = selectedRow.AverageVerified;
            }

            // Currently not propogating changes to other grid rows.  We are depending on the opertor to
            // do that manually
            return trnParticipant;
        }

        public TrnTeam CreateTeam(BaseRecord selectedRow)
        {
            var trnTeam = _tournamentService.GetTrnTeamByID(selectedRow.TeamId);

			if (trnTeam != null)
			{
				// A lane of 0 from the grid is stored as null, so clearing the lane removes it
				// from the team.
				trnTeam.StartingLane = selectedRow.DisplayStartingLane == 0 ? null : selectedRow.DisplayStartingLane;
			}

			return trnTeam;
        }

        public List<TrnIndividualGameScore> CreateGameScores(TournamentRecordResultsViewModel viewModel, BaseRecord selectedRow)
        {
            #region create game scores 

            List<TrnIndividualGameScore> scores = new List<TrnIndividualGameScore>();


            List<short?> currentScores = new List<short?>();

            // The row must match both TeamParticipantId and TeamId; with no match the new empty
            // list is returned.
            var teamRow = viewModel.RecordResultRow.FirstOrDefault(x => x.TeamParticipantId == selectedRow.TeamParticipantId && x.TeamId == selectedRow.TeamId);

            if (teamRow != null)
            {
                currentScores = selectedRow.getGameScore();

                // When the row already has scores they are matched by GameNumber, counting from 1
                // up to the number of scores in the grid row.
                if (teamRow.GameScores.Any())
                {
                    // need to update existing recrods
                    for (int i = 1; i <= currentScores.Count; i++)
                    {
                        // Example: stored games 1 and 2 with three grid scores gives updated
                        // scores for games 1 and 2 and a new game 3 spanning frames 1 to 10;
                        // stored games above the grid count are left as they are.
                        if (teamRow.GameScores.Any(x => x.GameNumber == i))
                        {
                            // The Any test just above guarantees FirstOrDefault finds an entry
                            // here.
                            teamRow.GameScores.Where(x => x.GameNumber == i).FirstOrDefault().Score = currentScores[i - 1];
                        }
                        else
                        {
                            teamRow.GameScores.Add(new TrnIndividualGameScore
                            {
                                TrnTeamParticipantId = teamRow.TeamParticipantId,
                                GameNumber = (short)i,
                                PersonId = teamRow.PesonId,
                                Score = currentScores[i - 1],
                                StartingFrame = 1,
                                EndingFrame = (short)10
                            });
                        }
                    }
                }
                else
                {
                    // The first scores for a row are only added when a squad is selected and the
                    // service still finds it; otherwise an empty list comes back and the row is
                    // left as it was.
                    if (viewModel.SelectedEventSquad == null) return scores;
                    var trnSquad = _tournamentService.GetTrnSquadByID(viewModel.SelectedEventSquad.SquadId);
                    if (trnSquad == null) return scores;

                    for (int j = 0; j < currentScores.Count; j++)
                    {
                        teamRow.GameScores.Add(new TrnIndividualGameScore
                        {
                            TrnTeamParticipantId = teamRow.TeamParticipantId,
                            GameNumber = (short)(j + 1),
                            PersonId = teamRow.PesonId,
                            Score = currentScores[j],
                            StartingFrame = 1,
                            EndingFrame = (short)10
                        });
                    }

                }
                // The row's own GameScores list is returned, so the caller and the view model
                // share the same score objects.
                scores = teamRow.GameScores;


            }

            #endregion

            return scores;
        }

        public ChangeEnteringAvgResult ChangeEnteringAvg(TournamentRecordResultsViewModel viewModel, BaseRecord record)
        {
            // Returns null when the record, its team participant or that participant's roster
            // participant is missing.
            if (record == null) return null;

            var trnParticipant = _tournamentService.GetTrnTeamParticipantByID(record.TeamParticipantId);
          
            if (trnParticipant == null) return null;
            
            var rosterParticipant = _tournamentService.GetTrnRosterParticipantByID(trnParticipant.TrnRosterParticipantId);
            
            if (rosterParticipant == null) return null;

            // This handles the cae where we are updating existing average
            if (trnParticipant.EnteringAverage.GetValueOrDefault() != rosterParticipant.EnteringAverage.GetValueOrDefault() ||
                trnParticipant.EnteringAverage.GetValueOrDefault() == record.EnteringAverage)
            {
                // this case we are updating the individual who has been enabled
                trnParticipant.EnteringAverage = record.EnteringAverage;
                return new ChangeEnteringAvgResult
                {
                    SelectedTeamParticipant = trnParticipant,
                    SelectedRosterParticipant = rosterParticipant
                };
            }


            // Update the roster participant
            rosterParticipant.EnteringAverage = record.EnteringAverage;
            rosterParticipant.EnteringAverageVerified = record.AverageVerified;

       
            // Missing entering and confirmed averages both count as 0 in the checks below.
            short newEntAverage = rosterParticipant.EnteringAverage.GetValueOrDefault();
            short Confirmend = rosterParticipant.ConfirmedAverage.GetValueOrDefault();

            // update the info behind the scence to do verify
            if (newEntAverage == Confirmend && newEntAverage != 0 && Confirmend !=0)
            { 
                   rosterParticipant.EnteringAverageVerified = true;
            }

            // for growing, clear (we are verified) but still manually updating
            if (rosterParticipant.EnteringAverageVerified && newEntAverage != Confirmend && newEntAverage != 0)
            { 
                rosterParticipant.AverageManuallyVerified = true;
            }
            else
            { 
                rosterParticipant.AverageManuallyVerified = false;
            }

            // In this path the team participant gets the same entering average as the roster
            // participant.
            trnParticipant.EnteringAverage = record.EnteringAverage;
            return new ChangeEnteringAvgResult
            {
                SelectedTeamParticipant = trnParticipant,
                SelectedRosterParticipant = rosterParticipant
            };
        }

        public List<BaseRecord> UpdateBaseRecordForTotal(List<BaseRecord> baseRecords)
        {
            // Passes the records straight to the row builder, which computes the totals.
            return _tournamentRecordResultsRowBuilder.UpdateBaseRecordForTotal(baseRecords);
        }

        public List<RecordResultRow> GetRecordResultRowsForOneRecapSheetGroup(BaseRecord record,
            TournamentRecordResultsViewModel viewModel)
        {
            return _tournamentRecordResultsRowBuilder.GetRecordResultRowsForOneRecapSheetGroup(record, viewModel);
        }

        /// <summary>
        /// Returns 0 when the event is missing or has no GamesPerSeries; the result is what
        /// ConvertRecordResultsRowsToBaseRecords takes as gamePerSeries.
        /// </summary>
        public int GetGamePerSeriesByEventId(long selectedEventId)
        {
            var trnEvent = _tournamentService.GetTrnEventByID(selectedEventId);
            if (trnEvent == null)
                return 0;

            return trnEvent.GamesPerSeries.GetValueOrDefault();
        }

        public List<BaseRecord> ConvertRecordResultsRowsToBaseRecords(List<RecordResultRow> recordResultRows, int gamePerSeries)
        {
            // The conversion itself is done by the row builder; gamePerSeries sets how many games
            // each record holds.
            return _tournamentRecordResultsRowBuilder.ConvertRecordResultsRowsToBaseRecords(recordResultRows, gamePerSeries);
        }
    }
}
