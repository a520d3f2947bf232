/*
 * Builds the data behind a screen for preparing one tournament squad and carries the screen's
 * edits back to tournament entities. GetViewModel loads a session's bowled events that have no
 * shared-squad link, then their squads, and turns the squads into labelled event/squad choices. It
 * picks the requested squad, or the first one, and fills one grid row per bowler on that squad's
 * teams. The Update methods change those rows in place, matching them by team participant id.
 * CreateTeam and CreateTeamParticipant load the stored entities and copy a row's edited values
 * onto them.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;


namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class TournamentPrepareForSquadBuilder : ViewModelBuilder, ITournamentPrepareForSquadBuilder
    {
        private readonly ITournamentService _tournamentService;
        private readonly ICenterService _centerService;

        /// <summary>
        /// Both services are used on every lookup; the tournament service supplies sessions,
        /// events, squads, teams, entries and people, and the center service only supplies the
        /// location name for squad labels.
        /// </summary>
        public TournamentPrepareForSquadBuilder(ITournamentService tournamentService, ICenterService centerService)
        {
            _tournamentService = tournamentService;
            _centerService = centerService;


        }

        public TournamentPrepareForSquadViewModel GetViewModel(long? sessionId = null, long? eventId = null, long? selectedSquadId = null)
        {
            var viewModel =
                new TournamentPrepareForSquadViewModel();

            // A null sessionId is passed to the service as 0, so the check below needs both the id
            // and a returned session before anything is loaded.
            var session = _tournamentService.Get(sessionId.GetValueOrDefault());

            if (sessionId != null && session != null)
            {
                viewModel.SelectedSession = session;
                // Only events whose SquadsSharedWithEventId is null or 0 and whose Type matches
                // the bowled event code are kept; each kept event then adds all of its squads.
                viewModel.trnEvents = _tournamentService.GetTrnEventsByOBsessionID(session.Id).Where(x => x.SquadsSharedWithEventId.GetValueOrDefault() == 0 && x.Type == EventTypes.EventBowled.Code).ToList();
                foreach (var trnEvent in viewModel.trnEvents)
                {
                    viewModel.trnSquads.AddRange(_tournamentService.GetTrnSquadsByEventID(trnEvent.Id));
                }
                foreach (var squad in viewModel.trnSquads)
                {
                    // Teams are gathered across every loaded squad, while the grid rows below are
                    // built only for the one squad that is selected.
                    viewModel.trnTeams.AddRange(_tournamentService.GetTrnTeamsBySquadID(squad.Id));
                }


                viewModel.EventsAndSquads = GetEventAndSquadList(viewModel.trnSquads);

                // A null selection becomes 0; if no choice has that squad id, the first choice is
                // selected instead and SelectedSquadId is overwritten with its id.
                viewModel.SelectedSquadId = selectedSquadId.GetValueOrDefault();

                var eventSquad = viewModel.EventsAndSquads.FirstOrDefault(x => x.SquadId == viewModel.SelectedSquadId);

                if (eventSquad != null)
                {
                    viewModel.prepareForSquadGridRows = GetPrepareForSquadGridRows(eventSquad);
                }
                else
                {
                    // With no squads at all, SelectedSquadId keeps the requested value and
                    // prepareForSquadGridRows is not assigned here.
                    eventSquad = viewModel.EventsAndSquads.FirstOrDefault();
                    if (eventSquad != null)
                    {
                        viewModel.SelectedSquadId = eventSquad.SquadId;
                        viewModel.prepareForSquadGridRows = GetPrepareForSquadGridRows(eventSquad);
                    }
                }

            }

            return viewModel;
        }

        /// <summary>
        /// Makes one EventSquad per squad, in the order given, and uses an empty name or location
        /// when the event or center lookup returns null.
        /// </summary>
        private List<EventSquad> GetEventAndSquadList(List<TrnSquad> squadList)
        {
            var eventsAndSquads = new List<EventSquad>();
            int squadCount = 0;

            foreach (var squad in squadList)
            {
                squadCount++;
                var trnEvent = _tournamentService.GetTrnEventByID(squad.TrnEventId);

                string name = "";
                string location = "";
                // PlayersPerTeam stays null when the event is missing and is stored as 0 below.
                short? playersPerTeam = null;
                if (trnEvent != null)
                {
                    name = trnEvent.Name;
                    playersPerTeam = trnEvent.PlayersPerTeam;
                }

                var center = _centerService.Get(squad.CenterId.GetValueOrDefault(), true);

                if (center != null)
                {
                    location = center.Name;
                }

                eventsAndSquads.Add(new EventSquad
                { EventId = squad.TrnEventId,
                    PlayersPerTeam = playersPerTeam.GetValueOrDefault(),
                    SquadId = squad.Id,
                    Name = name + " Event, Squad " + squad.ChoiceNumber + "  " + squad.BowlingBegins.GetValueOrDefault().ToString("MMM dd yy hh:mm tt") + " at " +  location


                });


            }

            return eventsAndSquads;

        }

        /// <summary>
        /// Makes one row per team participant of the chosen squad, team by team, and returns an
        /// empty list for a null argument.
        /// </summary>
        public List<PrepareForSquadGridRow> GetPrepareForSquadGridRows(EventSquad selectedEventSquad)
        {
            var rows = new List<PrepareForSquadGridRow>();
            if (selectedEventSquad != null)
            {
                // The squad's teams are also filtered to the chosen event id, so only teams of
                // that event become rows.
                var trnTeams = _tournamentService.GetTrnTeamsBySquadID(selectedEventSquad.SquadId).Where(x => x.TrnEventId == selectedEventSquad.EventId).ToList();
                foreach (var team in trnTeams)
                {
                    var entry = _tournamentService.GetTrnEntryByID(team.TrnEntryId);
                    // Teams with no entry, or with an entry in Incomplete status, add no rows.
                    if (entry != null && entry.Status != EntryStatusTypes.Incomplete.Code)
                    {
                        int entryNo = entry.EntryNumber.GetValueOrDefault();
                        // A starting lane of 0 is treated as no lane and stored as null.
                        short? startingLane = (team.StartingLane.GetValueOrDefault() != 0) ? team.StartingLane : (short?)null;
                        var teamParticipants = _tournamentService.GetTrnTeamParticipantsByTeamID(team.Id);
                        // Participants are put in lineup order so the first one in the list is the
                        // lineup leader.
                        teamParticipants = teamParticipants.Any() ? teamParticipants.OrderBy(x => x.Lineup).ToList() : teamParticipants;
                        foreach (var teamParticipant in teamParticipants)
                        {
                            var rosterParticipant = _tournamentService.GetTrnRosterParticipantByID(teamParticipant.TrnRosterParticipantId);
                            var person = _tournamentService.GetPersonByID(rosterParticipant.PersonId);
                            
                            int? displayEntryNumber = null;
                            short? displayStartingLane = null;

                            // Only the first participant of each team gets the entry number and
                            // lane in the Display fields; later rows leave them null, so the grid
                            // shows each value once per team while every row still keeps EntryNo
                            // and StartingLane for sorting and saving.
                            if (teamParticipant.Equals(teamParticipants.First()))
                            {
                                displayEntryNumber = entryNo;
                                displayStartingLane = startingLane;
                            }


                            var row = new PrepareForSquadGridRow();

                            row.EntryNo = entryNo;
                            row.DisplayEntryNo = displayEntryNumber;
                            row.StartingLane = startingLane;
                            row.DisplayStartingLane = displayStartingLane;
                            row.BowlerName = person.FullNameLastFirstWithInitialAndLineage;

                            // A null entering average is stored as 0.
                            row.EnteringAverage = teamParticipant.EnteringAverage == null ? (short)0 : (short)teamParticipant.EnteringAverage;
                            row.ConfirmedAverage = teamParticipant.ConfirmedAverage.GetValueOrDefault();
                            row.AverageVerified = teamParticipant.EnteringAverageVerified;
                            row.MemberVerified = teamParticipant.MembershipVerified;
                            row.TeamId = team.Id;
                            row.TeamParticipantId = teamParticipant.Id;
                            row.RosterParticipantId = rosterParticipant.Id;
                            row.PesonId = rosterParticipant.PersonId;
                            row.MembershipManuallyVerified = teamParticipant.MembershipManuallyVerified;
                            row.AverageManuallyVerified = teamParticipant.AverageManuallyVerified;
                            // The team's entering average total is copied onto every row of that
                            // team and used as the second sort key.
                            row.EnteringAvgSum = team.EnteringAverage.GetValueOrDefault();

                            rows.Add(row);
                        }
                    }
                }
            }

            // OrderBy is stable, so rows stay in lineup order within a team; for example, two
            // teams under entry 5 with totals 800 and 750 list the 800 team's bowlers first.
            return rows.OrderBy(x => x.EntryNo).ThenByDescending(x => x.EnteringAvgSum).ToList();
        }

        /// <summary>
        /// Returns the stored team with its lane taken from the row: DisplayStartingLane when it is
        /// nonzero, or StartingLane otherwise; for example, a null display lane with StartingLane
        /// 12 gives 12, and no save call is made here.
        /// </summary>
        public TrnTeam CreateTeam(PrepareForSquadGridRow teamRow)
        {
            var trnTeam = _tournamentService.GetTrnTeamByID(teamRow.TeamId);
            if (trnTeam != null)
            {
                trnTeam.StartingLane = (teamRow.DisplayStartingLane.GetValueOrDefault() != 0) ? teamRow.DisplayStartingLane : teamRow.StartingLane;
            }

            return trnTeam;
        }

        /// <summary>
        /// Copies the row's averages and verification flags onto the stored participant; returns
        /// null, with nothing copied, when the id is not found.
        /// </summary>
        public TrnTeamParticipant CreateTeamParticipant(PrepareForSquadGridRow teamRow)
        {
            var trnTeamParticipant = _tournamentService.GetTrnTeamParticipantByID(teamRow.TeamParticipantId);
            if (trnTeamParticipant != null)
            {
                trnTeamParticipant.EnteringAverage = teamRow.EnteringAverage;
                trnTeamParticipant.ConfirmedAverage = teamRow.ConfirmedAverage;
                trnTeamParticipant.EnteringAverageVerified = teamRow.AverageVerified;
                trnTeamParticipant.MembershipVerified = teamRow.MemberVerified;
                trnTeamParticipant.MembershipManuallyVerified = teamRow.MembershipManuallyVerified;
                trnTeamParticipant.AverageManuallyVerified = teamRow.AverageManuallyVerified;
            }
            return trnTeamParticipant;
        }

        /// <summary>
        /// The change is applied only when the stored participant is not yet verified, either
        /// automatically or manually; otherwise the grid row keeps its value.
        /// </summary>
        public void UpdateAverageVerified(TournamentPrepareForSquadViewModel viewModel, PrepareForSquadGridRow selectedTeam)
        {
            var availableTeam = GetTeamRowBy(viewModel, selectedTeam);
            if (availableTeam == null) return;

            var teamParticipant = _tournamentService.GetTrnTeamParticipantByID(availableTeam.TeamParticipantId);
            if (teamParticipant.EnteringAverageVerified || teamParticipant.AverageManuallyVerified)
                return;

            availableTeam.AverageVerified = selectedTeam.AverageVerified;
        }

        public void UpdateMemberVerified(TournamentPrepareForSquadViewModel viewModel, PrepareForSquadGridRow selectedTeam)
        {
            var availableTeam = GetTeamRowBy(viewModel, selectedTeam);
            if (availableTeam == null) return;

            // Setting membership verified from the grid also sets the manual-verification flag to
            // the same value.
            availableTeam.MemberVerified = selectedTeam.MemberVerified;
            availableTeam.MembershipManuallyVerified = availableTeam.MemberVerified;
            
        }

        /// <summary>
        /// Every row of the selected team gets the matched row's DisplayStartingLane as its
        /// StartingLane, so the lane set on the team's first row reaches all its bowlers; nothing
        /// changes if the row or the stored team is not found.
        /// </summary>
        public void UpdateStartingLane(TournamentPrepareForSquadViewModel viewModel, PrepareForSquadGridRow selectedTeam)
        {
            var availableTeamRow = GetTeamRowBy(viewModel, selectedTeam);
            if (availableTeamRow == null) return;

            var trnTeam = _tournamentService.GetTrnTeamByID(availableTeamRow.TeamId);
            if (trnTeam == null) return;

            var availableTeams = viewModel.prepareForSquadGridRows.Where(x => x.TeamId == selectedTeam.TeamId);
            foreach (var availableTeam in availableTeams)
            {
                availableTeam.StartingLane = availableTeamRow.DisplayStartingLane;
            }

        }


        /// <summary>
        /// Finds the view model's own row that has the same team participant id as the given row,
        /// or returns null when there is none.
        /// </summary>
        private static PrepareForSquadGridRow GetTeamRowBy(TournamentPrepareForSquadViewModel viewModel,
            PrepareForSquadGridRow selectedTeam)
        {
            var selectedTeamParticipant = viewModel.prepareForSquadGridRows.FirstOrDefault(x => x.TeamParticipantId == selectedTeam.TeamParticipantId);
            return selectedTeamParticipant;
        }
    }
}
