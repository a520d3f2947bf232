/*
 * Manages tournament team records. It answers team lookups through the team provider, recomputes
 * team names, scratch scores, entering averages, handicaps, division assignments, duplicate
 * markers and ranks, and builds teams from an entry's roster. UpdateAllRanks drives the
 * per-division recalculation in a fixed order: names, scratch scores, entering averages,
 * handicaps, duplicate checks, then ranks. Each later step reads values that earlier steps saved
 * on the teams. Nearly every mutating method saves each changed team itself, so the class keeps no
 * state of its own between calls. Cross-service work such as participants, game scores, divisions
 * and fee postings goes through the injected services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Validation.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tournament
{
    /// <summary>
    /// Save, Get and Delete used throughout come from DataChangeService&lt;TrnTeam&gt;. Most
    /// collaborators are held as Lazy&lt;T&gt;, so each is resolved only when its .Value is first
    /// read, not when this service is built.
    /// </summary>
    public class TrnTeamService : DataChangeService<TrnTeam>, ITrnTeamService
    {
        /// <summary>
        /// The same provider object is handed to the base class. It is kept here under its
        /// team-specific interface for the queries the base type does not expose.
        /// </summary>
        readonly ITrnTeamProvider _teamProvider;
        readonly Lazy<ITrnDivisionService> _divisionService;
        readonly Lazy<ITrnTeamParticipantService> _teamParticipantService;
        readonly Lazy<ITrnEventService> _eventService;
        readonly IPersonService _personService;
        readonly Lazy<ITrnIndividualGameScoreService> _individualGameScoreService;
        readonly Lazy<ITrnRosterParticipantService> _rosterParticipantService;
        /// <summary>
        /// A Lazy handle typed as this class's own interface. It is read only by
        /// AssignRecapSheetNumberByTournamentId to list an event's teams.
        /// </summary>
        readonly Lazy<ITrnTeamService> _teamService;
        readonly Lazy<ITrnIncludedEventService> _includedEventService;
        readonly Lazy<ITrnEntryService> _entryService;
        readonly Lazy<ITrnEntryAcctTransactionService> _entryAcctTransactionService;
        readonly Lazy<ISequenceNumberService> _sequenceNumberService;

        /// <summary>
        /// Only stores its arguments. None of the Lazy values are touched here, so no dependent
        /// service is resolved during construction.
        /// </summary>
        public TrnTeamService(IConfiguration config, 
                              ICacheService cacheService, 
                              ITrnTeamValidationService validationService, 
                              ITrnTeamProvider provider, 
                              Lazy<ITrnDivisionService> divisionService,
                              Lazy<ITrnTeamParticipantService> teamParticipantService,
                              Lazy<ITrnEventService> eventService,
                              IPersonService personService,
                              Lazy<ITrnIndividualGameScoreService> individualGameScoreService,
                              Lazy<ITrnRosterParticipantService> rosterParticipantService,
                              Lazy<ITrnTeamService> teamService,
                              Lazy<ITrnIncludedEventService> includedEventService,
                              Lazy<ITrnEntryService> entryService,
                              Lazy<ITrnEntryAcctTransactionService> entryAcctTransactionService,
                              Lazy<ISequenceNumberService> sequenceNumberService,
                              IDeletedObjectService deletedObjectService,
                              IXmitChangeService<TrnTeam> xmitChangeService) :
                              base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
        {
            _teamProvider = provider;
            _divisionService = divisionService;
            _teamParticipantService = teamParticipantService;
            _eventService = eventService;
            _personService = personService;
            _individualGameScoreService = individualGameScoreService;
            _rosterParticipantService = rosterParticipantService;
            _teamService = teamService;
            _includedEventService = includedEventService;
            _entryService = entryService;
            _sequenceNumberService = sequenceNumberService;
            _entryAcctTransactionService = entryAcctTransactionService;
        }

        /// <summary>
        /// This method and the nine lookups after it pass their argument straight to the provider,
        /// with no filtering or caching in between. An empty id list or an unknown id gives
        /// whatever the provider returns for it.
        /// </summary>
        public List<TrnTeam> GetTrnTeamsByHandicappedDivisionIds(IEnumerable<long> HandicappedDivisionIds)
        {
            return _teamProvider.GetTrnTeamsByHandicappedDivisionIds(HandicappedDivisionIds);
        }

        public List<TrnTeam> GetTrnTeamsByHandicappedDivisionId(long id)
        {
            return _teamProvider.GetTrnTeamsByHandicappedDivisionId(id);
        }

        public List<TrnTeam> GetTrnTeamsByScratchDivisionIds(IEnumerable<long> ScratchDivisionIds)
        {
            return _teamProvider.GetTrnTeamsByScratchDivisionIds(ScratchDivisionIds);
        }

        public List<TrnTeam> GetTrnTeamsByScratchDivisionId(long id)
        {
            return _teamProvider.GetTrnTeamsByScratchDivisionId(id);
        }

        public List<TrnTeam> GetTrnTeamsByTrnEntryIds(IEnumerable<long> TrnEntryIds)
        {
            return _teamProvider.GetTrnTeamsByTrnEntryIds(TrnEntryIds);
        }

        public List<TrnTeam> GetTrnTeamsByTrnEntryId(long id)
        {
            return _teamProvider.GetTrnTeamsByTrnEntryId(id);
        }

        public List<TrnTeam> GetTrnTeamsByTrnEventIds(IEnumerable<long> TrnEventIds)
        {
            return _teamProvider.GetTrnTeamsByTrnEventIds(TrnEventIds);
        }

        public List<TrnTeam> GetTrnTeamsByTrnEventId(long id)
        {
            return _teamProvider.GetTrnTeamsByTrnEventId(id);
        }

        public List<TrnTeam> GetTrnTeamsByTrnSquadIds(IEnumerable<long> TrnSquadIds)
        {
            return _teamProvider.GetTrnTeamsByTrnSquadIds(TrnSquadIds);
        }

        public List<TrnTeam> GetTrnTeamsByTrnSquadId(long id)
        {
            return _teamProvider.GetTrnTeamsByTrnSquadId(id);
        }

        /// <summary>
        /// Deletes every participant row of the team through the participant service. Each
        /// participant delete's response is added to one DeleteResponse. A team with no
        /// participants yields an empty response.
        /// </summary>
        protected override ChangeResponse DeleteBeforeCore(TrnTeam entity)
        {
            var response = new DeleteResponse();

            List<TrnTeamParticipant> participants = _teamParticipantService.Value.GetTrnTeamParticipantsByTeamID(entity.Id);
            foreach (var p in participants)
            {
                response.AddResponse(_teamParticipantService.Value.Delete(p));
            }

            return response;
        }
        
        #region Team Entry Edit Assitance

        /// <summary>
        /// Reads all of the entry's teams, then keeps those in the requested event. Example: an
        /// entry with teams in events 5, 5 and 7, asked for event 5, returns the two event-5 teams.
        /// An empty list comes back unchanged.
        /// </summary>
        public List<TrnTeam> GetTeamsByEntryAndEventID(long eventId, long entryId)
        {
            List<TrnTeam> teams = GetTrnTeamsByEntryID(entryId);

            // The Any() test only skips the filter on an empty list. The result would be the same
            // without it.
            teams = teams.Any() ? teams.Where(x => x.TrnEventId == eventId).ToList() : teams;

            return teams;
        }

        /// <summary>
        /// Deletes each team of the entry in that event one by one through Delete, and merges every
        /// response into the one returned. If there are no matching teams, the response is empty.
        /// </summary>
        public DeleteResponse DeleteTeamsByEntryAndEventID(long eventId, long entryId)
        {
           DeleteResponse response = new DeleteResponse();

           List<TrnTeam> teams = GetTeamsByEntryAndEventID(eventId, entryId);

           foreach (var team in teams)
           {
               response.AddResponse(Delete(team));
           }

           return response;
        }

        /// <summary>
        /// Pairs a team with its loaded entry, so the sorts below can order by entry fields and
        /// still return the teams.
        /// </summary>
        private class EntryAndTeam
        {
            public TrnEntry Entry { get; set; }

            public TrnTeam Team { get; set; }
        }

        /// <summary>
        /// Loads each team's entry one at a time by TrnEntryId. A team whose entry is not found is
        /// left out of the result, so the output can be shorter than the input. A new list is
        /// returned, and the caller's list is not reordered.
        /// </summary>
        public List<TrnTeam> SortTeamByEntryReceived_Desc(List<TrnTeam> teams)
        {
            List<TrnEntry> entries = new List<TrnEntry>();
            List<EntryAndTeam> entryAndTeams = new List<EntryAndTeam>();
            TrnEntry entry;

            foreach (TrnTeam team in teams) {
                entry=_entryService.Value.GetTrnEntryByID(team.TrnEntryId);
                if (entry != null)
                {
                    entryAndTeams.Add(new EntryAndTeam() { Team = team, Entry = entry });
                }
            }

            // Newest ReceivedDate first, then higher EntryNumber, then lower team EnteringAverage.
            // Example: entries received on day 2 as #10 and #12 and on day 1 as #3 come out #12,
            // #10, #3.
            entryAndTeams = entryAndTeams.OrderByDescending(x => x.Entry.ReceivedDate)
                                    .ThenByDescending(x => x.Entry.EntryNumber)
                                    .ThenBy(x => x.Team.EnteringAverage).ToList();
               

           entryAndTeams.OrderByDescending(x => x.Entry.ReceivedDate)
                                   .ThenByDescending(x => x.Entry.EntryNumber)
                                   .ThenBy(x => x.Team.EnteringAverage).ToList();

            // The parameter is pointed at a fresh list. The list the caller passed in keeps its
            // original order and contents.
            teams = new List<TrnTeam>();

            foreach(EntryAndTeam entryAndTeam in entryAndTeams) {
                teams.Add(entryAndTeam.Team);     
            }

            return teams;
        }
		
        /// <summary>
        /// Same entry lookup and dropping of unmatched teams as the sort above. Ties on
        /// ReceivedDate are broken by ascending EntryNumber, and there is no average tiebreak.
        /// Example: day 2 #10 and day 2 #12 come out #10 first.
        /// </summary>
        public List<TrnTeam> SortTeamByEntryReceived_Desc2(List<TrnTeam> teams)
        {
            List<TrnEntry> entries = new List<TrnEntry>();
            List<EntryAndTeam> entryAndTeams = new List<EntryAndTeam>();
            TrnEntry entry;

            foreach (TrnTeam team in teams)
            {
                entry = _entryService.Value.GetTrnEntryByID(team.TrnEntryId);
                if (entry != null)
                {
                    entryAndTeams.Add(new EntryAndTeam() { Team = team, Entry = entry });
                }
            }

            entryAndTeams = entryAndTeams.OrderByDescending(x => x.Entry.ReceivedDate)
                                    .ThenBy(x => x.Entry.EntryNumber).ToList();

            teams = new List<TrnTeam>();

            foreach (EntryAndTeam entryAndTeam in entryAndTeams)
			{
                teams.Add(entryAndTeam.Team);
            }
            
            return teams;
        }

        /// <summary>
        /// Orders oldest ReceivedDate first, with no further keys. LINQ OrderBy is stable, so teams
        /// whose entries share a received date keep their input order. Teams whose entry cannot be
        /// loaded are dropped.
        /// </summary>
        public List<TrnTeam> SortTeamByEntryReceived_Asc(List<TrnTeam> teams)
        {
            List<TrnEntry> entries = new List<TrnEntry>();
            List<EntryAndTeam> entryAndTeams = new List<EntryAndTeam>();
            TrnEntry entry;

            foreach (TrnTeam team in teams) {
                entry = _entryService.Value.GetTrnEntryByID(team.TrnEntryId);
                if (entry != null)
                {
                    entryAndTeams.Add(new EntryAndTeam() { Team = team, Entry = entry });
                }
            }

            entryAndTeams = entryAndTeams.OrderBy(x => x.Entry.ReceivedDate).ToList();

            teams = new List<TrnTeam>();

            foreach(EntryAndTeam entryAndTeam in entryAndTeams) {
                teams.Add(entryAndTeam.Team);     
            }

            return teams;
        }


         /// <summary>
         /// Sets ScratchScore to 0 on every team in the division and saves each one.
         /// UpdateScratchScores calls this before the provider recompute, so any team the provider
         /// does not write ends at 0 and not at its earlier score.
         /// </summary>
         private void ClearScratchScores(long divisionId)
        {
            List<TrnTeam> teams = GetTrnTeamsByDivisionID(divisionId);

            foreach (TrnTeam team in teams){

                team.ScratchScore = 0;

                Save(team);
            }
        }
        #endregion

        #region Team Entry Bowler Maint Page Helpers

     

        /// <summary>
        /// Goes directly to the provider's Get by id, not through the base class's Get overload
        /// used elsewhere in this class.
        /// </summary>
        public TrnTeam GetTrnTeamByID(long TeamId)
        {
            return _teamProvider.Get(TeamId);
        }

        public List<TrnTeam> GetTrnTeamsBySquadID(long SquadId)
        {
            var obj = _teamProvider.GetBySquadID(SquadId);
            return obj;
        }

        /// <summary>
        /// A division id can match either the handicapped or the scratch foreign key on a team. The
        /// division is loaded to choose which one. The handicapped type code selects
        /// HandicappedDivisionId, and any other type code falls back to the scratch lookup.
        /// </summary>
        public List<TrnTeam> GetTrnTeamsByDivisionID(long DivisionId)
        {
            if (_divisionService.Value.GetTrnDivisionByID(DivisionId).Type == DivisionTypes.Handicapped.Code)
            {
                return _teamProvider.GetTrnTeamsByHandicappedDivisionId(DivisionId);
            }
            return _teamProvider.GetTrnTeamsByScratchDivisionId(DivisionId);
        }

        public List<TrnTeam> GetTrnTeamsByEntryID(long EntryId)
        {
            var obj = _teamProvider.GetByEntryID(EntryId);
            return obj;
        }

        public List<TrnTeam> GetTrnTeamsByEventID(long EventId)
        {
            var obj = _teamProvider.GetByEventID(EventId);
            return obj;
        }


        

        /// <summary>
        /// divisionType and hideDuplicateTeams are passed through unchanged. UpdateHandicap passes
        /// false here so that teams marked as duplicates still get a handicap.
        /// </summary>
        public List<TrnTeam> GetTrnTeamsByEventAndDivision(long eventId, long divisionId, string divisionType, bool hideDuplicateTeams)
        {
            return _teamProvider.GetByEventAndDivision(eventId, divisionId, divisionType, hideDuplicateTeams);
        }
        #endregion

        #region Team Ranks
        /// <summary>
        /// Recomputes standings for each division in list order. Per division it refreshes team
        /// names, scratch scores, entering averages, handicaps on handicapped divisions, duplicate
        /// markers, and finally ranks. The order matters: handicap can read the entering average
        /// just saved, and AssignRanks reads the scores and duplicate flags written before it.
        /// onProgress is invoked once per division, so a null callback throws.
        /// </summary>
        public void UpdateAllRanks(long sessionId, bool checkForDuplicateTeam, bool removeDuplicateMarkerFromTeams, List<TrnDivision> trnDivisions, Action<FENROVANSystem.ProgressInfo> onProgress)
        {
            TrnEvent trnEvent = null;
            long lastEventID;
            foreach (TrnDivision trnDivision in trnDivisions)
            {
                lastEventID = trnDivision.TrnEventId;
                // The event is reloaded only when the division's event id differs from the event
                // in hand. Divisions listed grouped by event share one loaded event object.
                // Interleaved events cause a reload each time the id changes.
                if (trnEvent == null || trnEvent.Id!=lastEventID) {
                    trnEvent = _eventService.Value.GetTrnEventByID(lastEventID);
                }

                // Progress is reported before the division's work starts, using the division's
                // position in the list.
                UpdateProgress(trnDivisions, onProgress, trnDivision, trnEvent);
                
                UpdateTeamNames(lastEventID, trnDivision.Id);
                UpdateScratchScores(lastEventID, trnDivision.Id, sessionId);
                UpdateEnteringAverage(lastEventID, trnDivision.Id);

                       // Only handicapped divisions get a handicap recalculation. Scratch
                       // divisions rank on ScratchScore alone.
                       if (trnDivision.Type == DivisionTypes.Handicapped.Code) { // handicap event 
                    UpdateHandicap(lastEventID, trnDivision.Id);
                }

                // Duplicate detection runs only when requested and only if markers are not being
                // cleared in the same run. When both flags are true, the clearing step below wins
                // and no check runs.
                if (checkForDuplicateTeam && !removeDuplicateMarkerFromTeams)
                {
                       // Virtual events use the per-division paid check. Multiple-entry events
                       // keep the highest-scoring team, and other events keep the first. Each call
                       // passes true, so it first clears every duplicate marker in the event. The
                       // two event-wide checks run again for every division of the same event.
                       if (trnEvent.Type == EventTypes.EventVirtual.Code) { // virtual
                        CheckForDuplicateKeepPaid(trnEvent, trnDivision.Id, true);
                    } 
                    else if (trnEvent.MultipleEntry)
                        {
                            // For a one-player event, MinPlayersDifferent is set to 1 on the
                            // in-memory event just for this check, then set to 0 afterward.
                            // Example: 1 player per team and one shared bowler gives 1 - 1 = 0,
                            // and 0 < 1 marks the team. With 0, the test 0 < 0 would mark nothing.
                            if (trnEvent.PlayersPerTeam <= 1 && trnEvent.PlayersPerTeam != null)
                            {
                                trnEvent.MinPlayersDifferent = 1;
                            }
                            CheckForDuplicateKeepHighest(trnEvent, true);
                            if (trnEvent.PlayersPerTeam <= 1 && trnEvent.PlayersPerTeam != null)
                            {
                                trnEvent.MinPlayersDifferent = 0;
                            }
                        }
                        else if (trnEvent.MultipleEntry != true) //event bowled or single singles
                        {
                            // Same temporary MinPlayersDifferent of 1 for one-player events as in
                            // the multiple-entry branch, here around the keep-first check.
                            if (trnEvent.PlayersPerTeam <= 1 && trnEvent.PlayersPerTeam != null)
                            {
                                trnEvent.MinPlayersDifferent = 1;
                            }
                            CheckForDuplicateKeepFirst(trnEvent, true);
                            if (trnEvent.PlayersPerTeam <= 1 && trnEvent.PlayersPerTeam != null)
                            {
                                trnEvent.MinPlayersDifferent = 0;
                            }
                        }
                }
                
                // Clears DuplicateTeam on every team of the event. Because this runs before
                // AssignRanks, those teams are no longer zeroed by the rank reset.
                if (removeDuplicateMarkerFromTeams)
                {
                    ResetDuplicateTeamsByEventId(lastEventID);
                }

                // Ranks are assigned last, so they use the scores just written. Disqualified and
                // duplicate teams in the division are then set back to rank 0.
                AssignRanks(trnEvent, trnDivision.Id, sessionId);
            }
        }

        /// <summary>
        /// The index comes from List.IndexOf, which gives the first position equal to the division,
        /// counting from 0. Example: the third of five divisions reports (2, 5, "Updating ranks for
        /// &lt;event&gt; - &lt;division&gt;").
        /// </summary>
        private static void UpdateProgress(List<TrnDivision> trnDivisions, Action<FENROVANSystem.ProgressInfo> onProgress, TrnDivision trnDivision, TrnEvent trnEvent)
        {
            int index = trnDivisions.IndexOf(trnDivision);
            string progressMsg = "Updating ranks for " + trnEvent.Name + " - " + trnDivision.Name;
            onProgress(new FENROVANSystem.ProgressInfo(index, trnDivisions.Count, progressMsg));
        }
        #endregion

        #region Team Helpers - Used in Squad / Team Maint Functions
        /// <summary>
        /// Only events with one or two players per team are renamed, and the team is saved then.
        /// Any other team size returns the team unchanged and unsaved. The name can become null
        /// when the team's person count does not match the team size.
        /// </summary>
        public TrnTeam CreateTeamNames_DoubleOrSingles(TrnTeam trnTeam, TrnEvent trnEvent)
        {
            if (trnEvent.PlayersPerTeam == 2 || trnEvent.PlayersPerTeam == 1)
            {
                trnTeam.Name = GetDoubleOrSinglesTeamName(trnTeam.Id, trnEvent);
                Save(trnTeam);
                return trnTeam;
            }

            return trnTeam;
        }

        /// <summary>
        /// Applies the singles or doubles naming to every team in the division, saving each. Events
        /// of other sizes are left alone. The method returns true in every path.
        /// </summary>
        public bool UpdateTeamNames(long eventId, long divisionId)
        {
            var trnEvent = _eventService.Value.GetTrnEventByID(eventId);

            if (trnEvent.PlayersPerTeam == 2 || trnEvent.PlayersPerTeam == 1)
            {
                var trnTeams = GetTrnTeamsByDivisionID(divisionId);
                foreach (var trnTeam in trnTeams)
                {
                    trnTeam.Name = GetDoubleOrSinglesTeamName(trnTeam.Id, trnEvent);

                    Save(trnTeam);
                }
            }

            return true;
        }

        /// <summary>
        /// Gives every team of the entry in that event the same name and saves each. It returns the
        /// name it was given, even when no team matched.
        /// </summary>
        public string UpdateTeamNames_Teams(long eventId,long entryId, string teamName)
        {
            var trnTeams = GetTeamsByEntryAndEventID(eventId, entryId);
            foreach (var trnTeam in trnTeams)
            {
                trnTeam.Name = teamName;
                Save(trnTeam);
            }

            return teamName;
        }


        /// <summary>
        /// Zeroes the division's scratch scores, then lets the provider recompute them. The bowled
        /// event type uses the bowled query, and every other type code uses the virtual query. The
        /// provider's boolean result is returned.
        /// </summary>
        public bool UpdateScratchScores(long eventId, long divisionId, long sessionId)
        {
            TrnEvent trnEvent = _eventService.Value.GetTrnEventByID(eventId);

            ClearScratchScores(divisionId);

            if (trnEvent.Type == EventTypes.EventBowled.Code)
            {
                return _teamProvider.UpdateBowledScratchScore(eventId, divisionId, sessionId);
            }
            else
            {
                return _teamProvider.UpdateVirtualScratchScore(eventId, divisionId, sessionId);
            }



        }

        /// <summary>
        /// Recomputes and saves the entering average for every team in the division. The event is
        /// loaded once and shared by all of them. Returns true in every case.
        /// </summary>
        public bool UpdateEnteringAverage(long eventId, long divisionId)
        {
            TrnEvent trnEvent = _eventService.Value.GetTrnEventByID(eventId);

            var teams = GetTrnTeamsByDivisionID(divisionId);

            foreach (TrnTeam team in teams)
            {
                CalculateEnteringAverage(team, trnEvent);
            }

            return true;

        }

        /// <summary>
        /// Returns null if the roster participant is not found. Otherwise it prefers the person's
        /// event-specific average from the team participant service. If that is null or 0, the
        /// roster participant's own EnteringAverage is used. Example: an event average of 0 and a
        /// roster average of 180 returns 180.
        /// </summary>
        public int? VirtualEnteringAverage(long trnVirtualEventID, long rosterParticipantId)
        {
            var rp = _rosterParticipantService.Value.GetTrnRosterParticipantByID(rosterParticipantId);

            if (rp == null)
            {
                return null;
            }

            var eventAve = _teamParticipantService.Value.VirtualEnteringAverage(trnVirtualEventID, rp.PersonId);

            if (eventAve.GetValueOrDefault() != 0)
            {
                return eventAve;
            }

            return rp.EnteringAverage;
        }

        /// <summary>
        /// Loads the teams of that event and division with duplicates included, and saves a fresh
        /// handicap on each one.
        /// </summary>
        public void UpdateHandicap(long eventId, long divisionId)
        {
            TrnEvent trnEvent = _eventService.Value.GetTrnEventByID(eventId);
            TrnDivision trnDivision = _divisionService.Value.GetTrnDivisionByID(divisionId);

            var teams = GetTrnTeamsByEventAndDivision(eventId, divisionId, trnDivision.Type, false);

            foreach (var team in teams)
            {
                CalculateHandicap(team, trnEvent);
            }
        }
        #endregion

        #region Duplicate Keep Highest
        /// <summary>
        /// Clears the duplicate marker on every team in the event and saves each one. The duplicate
        /// checks call this first when asked to start clean.
        /// </summary>
        public void ResetDuplicateTeamsByEventId(long eventId)
        {
            var teams = GetTrnTeamsByEventID(eventId);

            foreach (var team in teams)
            {
                team.DuplicateTeam = false;
                Save(team);
            }
        }

        /// <summary>
        /// Reloads the team by id before setting the flag. The marker is saved at once, so a later
        /// reload in the same duplicate pass sees it.
        /// </summary>
        public void MarkAsDuplicate(long teamId)
        {
            var team = GetTrnTeamByID(teamId);
            team.DuplicateTeam = true;
            Save(team);

        }

        /// <summary>
        /// Walks roster rows grouped by team Id. The comma-joined PersonIds of one team are
        /// collected, and when the next team's rows begin, that finished team is compared with
        /// others. Teams sharing enough of those people are marked duplicate. Rows of one team must
        /// arrive together, since a group ends only when the Id changes. The division is used only
        /// for its Type, while the reset covers the whole event.
        /// </summary>
        public bool CheckForDuplicateKeepPaid(TrnEvent trnEvent, long divisionId, bool removeExistingDuplicates)
        {
            TrnDivision trnDivision = _divisionService.Value.GetTrnDivisionByID(divisionId);

            long PersonGroup = 0;
            bool ParticipantDuplicateTeam = false;
            string participantString = string.Empty;

            if (removeExistingDuplicates)
            {
                ResetDuplicateTeamsByEventId(trnEvent.Id);
            }

            // Each row carries a team Id, a PersonId and that team's DuplicateTeam flag, filtered
            // by event and division type.
            List<TrnTeamRosterParticipant> trnTeamRosterParticipants = _teamProvider.GetTrnTeamRosterParticipants(trnEvent.Id, trnDivision.Type);

            foreach (TrnTeamRosterParticipant trnTeamRosterParticipant in trnTeamRosterParticipants)
            {
                // PersonGroup 0 means no group has started yet. The first row opens the first
                // group and seeds the duplicate flag from the row.
                if (PersonGroup == 0)
                {
                    PersonGroup = trnTeamRosterParticipant.Id;
                    ParticipantDuplicateTeam = trnTeamRosterParticipant.DuplicateTeam;
                }
                // A different Id means the previous team's rows are complete. That team is checked
                // now, before the current row is added to a new group. A group is checked only
                // when a row with a different Id follows it.
                if (trnTeamRosterParticipant.Id != PersonGroup)
                {
                    // The team is reloaded because MarkAsDuplicate may have flagged it earlier in
                    // this same loop. A team already marked duplicate is not used to mark others.
                    TrnTeam trnTeam = Get(PersonGroup, true);
                    if (trnTeam != null)
                    {
                        ParticipantDuplicateTeam = trnTeam.DuplicateTeam;
                    }

                    if (!ParticipantDuplicateTeam)
                    {
                        // The provider is given the finished team's comma-joined person list. It
                        // returns, per team, how many of those people are on it.
                        List<TrnTeamRosterParticipantCount> trnTeamRosterParticipantCounts = _teamProvider.GetTrnTeamRosterParticipantCount(trnEvent.Id, participantString);

                        foreach (TrnTeamRosterParticipantCount trnTeamRosterParticipantCount in trnTeamRosterParticipantCounts)
                        {
                            // Worked case with PlayersPerTeam 4 and MinPlayersDifferent 1: a team
                            // sharing 3 people gives 4 - 3 = 1, and 1 <= 1 marks it. Sharing 2
                            // gives 2, so it stays. The team being checked is skipped so it never
                            // marks itself.
                            if (trnTeamRosterParticipantCount.Id != PersonGroup)
                            {
                                // how many actual records does eventbowled.playersperteam need to be different
                                if (trnEvent.PlayersPerTeam - trnTeamRosterParticipantCount.ParticipantsCount <= trnEvent.MinPlayersDifferent)
                                {
                                    MarkAsDuplicate(trnTeamRosterParticipantCount.Id);
                                }
                            }
                        }

                    }

                    // Resets the collected people and starts the new group with the current row's
                    // team. The current row's person is appended just below.
                    participantString = string.Empty;

                    PersonGroup = trnTeamRosterParticipant.Id;
                }



                // Builds the list as "12" for the first person, then "12,34" and so on. This is
                // the format passed to the count query.
                if (participantString.Length == 0)
                {
                    participantString = trnTeamRosterParticipant.PersonId.ToString();
                }
                else
                {
                    participantString = participantString + "," + trnTeamRosterParticipant.PersonId.ToString();
                }
            }

            return true;
        }


        /// <summary>
        /// Runs the same grouped walk as the paid check, over score rows for the whole event. When
        /// a team's rows end and that team is not already a duplicate, other teams sharing enough
        /// of its people are marked. The count query is also given a ScratchScore plus Handicap sum
        /// from the current row.
        /// </summary>
        public bool CheckForDuplicateKeepHighest(TrnEvent trnEvent, bool removeExistingDuplicates)
        {
            long PersonGroup = 0;
            bool ParticipantDuplicateTeam = false;
            string participantString = string.Empty;

            if (removeExistingDuplicates)
            {
                ResetDuplicateTeamsByEventId(trnEvent.Id);
            }

            List<TrnTeamRosterParticipantScore> trnTeamRosterParticipantScores = _teamProvider.GetTrnTeamRosterParticipantScores(trnEvent.Id);

            foreach (TrnTeamRosterParticipantScore trnTeamRosterParticipantScore in trnTeamRosterParticipantScores)
            {


                // The first row opens the first group. Later groups start when the team Id
                // changes, as below.
                if (PersonGroup == 0)
                {
                    PersonGroup = trnTeamRosterParticipantScore.Id;
                    ParticipantDuplicateTeam = trnTeamRosterParticipantScore.DuplicateTeam;
                }

                // A new Id closes the previous team. The team is reloaded so a marker set earlier
                // in this pass stops it from marking others.
                if (trnTeamRosterParticipantScore.Id != PersonGroup)
                {
                    TrnTeam trnTeam = Get(PersonGroup, true);
                    if (trnTeam != null)
                    {
                        ParticipantDuplicateTeam = trnTeam.DuplicateTeam;
                    }

                    if (!ParticipantDuplicateTeam)
                    {
                        List<TrnTeamRosterParticipantCount> trnTeamRosterParticipantCounts
                             = _teamProvider.GetTrnTeamRosterParticipantCount(trnEvent.Id, participantString, (trnTeamRosterParticipantScore.ScratchScore + trnTeamRosterParticipantScore.Handicap));

                        foreach (TrnTeamRosterParticipantCount trnTeamRosterParticipantCount in trnTeamRosterParticipantCounts)
                        {
                            if (trnTeamRosterParticipantCount.Id != PersonGroup)
                            {
                                // This check uses strict <, unlike the paid check's <=. With 4
                                // players and MinPlayersDifferent 1, sharing 3 gives 4 - 3 = 1,
                                // which does not mark. Sharing all 4 gives 0, which does.
                                if (trnEvent.PlayersPerTeam - trnTeamRosterParticipantCount.ParticipantsCount < trnEvent.MinPlayersDifferent)
                                {
                                    MarkAsDuplicate(trnTeamRosterParticipantCount.Id);
                                }

                            }
                        }
                    }

                    // Starts collecting people for the team whose row is being read.
                    participantString = string.Empty;

                    PersonGroup = trnTeamRosterParticipantScore.Id;
                }

                // The comma-joined PersonIds of the current team, in the order the rows arrive.
                if (participantString.Length == 0)
                {
                    participantString = trnTeamRosterParticipantScore.PersonId.ToString();
                }
                else
                {
                    participantString = participantString + "," + trnTeamRosterParticipantScore.PersonId.ToString();
                }
            }

            return true;
        }

        #endregion

        #region Duplicate Keep First
        /// <summary>
        /// Uses the same grouped walk, but over squad rows for the whole event. When a team's rows
        /// end and that team is not already a duplicate, other teams sharing enough of its people
        /// are marked. The count query is also given a BowlingBegins value, which must be present
        /// on that row because .Value is read.
        /// </summary>
        public bool CheckForDuplicateKeepFirst(TrnEvent trnEvent, bool removeExistingDuplicates)
        {
            long PersonGroup = 0;
            bool ParticipantDuplicateTeam = false;
            string participantString = string.Empty;

            if (removeExistingDuplicates)
            {
                ResetDuplicateTeamsByEventId(trnEvent.Id);
            }

            List<TrnTeamRosterParticipantSquad> trnTeamRosterParticipantSquads = _teamProvider.GetTrnTeamRosterParticipantSquads(trnEvent.Id);

            foreach (TrnTeamRosterParticipantSquad trnTeamRosterParticipantSquad in trnTeamRosterParticipantSquads)
            {


                // The first row opens the first group.
                if (PersonGroup == 0)
                {
                    PersonGroup = trnTeamRosterParticipantSquad.Id;
                    ParticipantDuplicateTeam = trnTeamRosterParticipantSquad.DuplicateTeam;
                }

                // An Id change closes the previous team. It is reloaded to pick up any marker set
                // earlier in this pass.
                if (trnTeamRosterParticipantSquad.Id != PersonGroup)
                {
                    TrnTeam trnTeam = Get(PersonGroup, true);
                    if (trnTeam != null)
                    {
                        ParticipantDuplicateTeam = trnTeam.DuplicateTeam;
                    }

                    if (!ParticipantDuplicateTeam)
                    {
                        List<TrnTeamRosterParticipantCount> trnTeamRosterParticipantCounts
                             = _teamProvider.GetTrnTeamRosterParticipantCount(trnEvent.Id, participantString, trnTeamRosterParticipantSquad.BowlingBegins.Value);

                        foreach (TrnTeamRosterParticipantCount trnTeamRosterParticipantCount in trnTeamRosterParticipantCounts)
                        {
                            // The team being checked is excluded from its own comparison. The
                            // strict < means a team sharing all but MinPlayersDifferent people is
                            // not marked.
                            if (trnTeamRosterParticipantCount.Id != PersonGroup)
                            {
                                if (trnEvent.PlayersPerTeam - trnTeamRosterParticipantCount.ParticipantsCount < trnEvent.MinPlayersDifferent)//  mindifferent count
                                {
                                    MarkAsDuplicate(trnTeamRosterParticipantCount.Id);
                                }

                            }
                        }
                    }

                    // Starts the person list for the team of the current row.
                    participantString = string.Empty;

                    PersonGroup = trnTeamRosterParticipantSquad.Id;
                }

                // Appends this row's PersonId to the comma-joined list for the current team.
                if (participantString.Length == 0)
                {
                    participantString = trnTeamRosterParticipantSquad.PersonId.ToString();
                }
                else
                {
                    participantString = participantString + "," + trnTeamRosterParticipantSquad.PersonId.ToString();
                }
            }

            return true;
        }
        #endregion

        #region Rank Division Teams
        /// <summary>
        /// Gives rank numbers in the order the provider returns the teams for that event, division
        /// and session. Equal consecutive scores share a rank, and the next distinct score skips
        /// past them. Trace with scores 250, 240, 240, 230: 250 gives rank 1, the first 240 gives
        /// 2, the second 240 ties and stays 2, and 230 gives 2 + 1 + 1 = 4.
        /// </summary>
        public bool AssignRanks(TrnEvent trnEvent, long divisionId, long sessionId)
        {
            short rank = 0;
            short tieOffset = 0;
            short score = 0;
            short previousScore = 0;

            TrnDivision trnDivision = _divisionService.Value.GetTrnDivisionByID(divisionId);

            List<TrnTeam> trnTeam = _teamProvider.GetByEventDivisionSession(trnEvent.Id, divisionId, sessionId);

            foreach (TrnTeam team in trnTeam)
            {
                // Scratch divisions rank on ScratchScore and all others on HandicappedScore. A
                // null score counts as 0.
                score = trnDivision.Type == DivisionTypes.Scratch.Code
                ? team.ScratchScore ?? 0
                : team.HandicappedScore ?? 0;

                // previousScore starts at 0, so a first team scoring 0 takes this tie branch and
                // keeps rank 0.
                if (score == previousScore)
                {
                    tieOffset++;
                }
                else
                {
                    rank = (short)(rank + (1 + tieOffset));
                    tieOffset = 0;
                }

                previousScore = score;

                UpdateRank(team.Id, rank, trnDivision.Type);
            }

            // After ranking, every disqualified or duplicate team in the division is set back to
            // rank 0. This covers all sessions, not only the one just ranked.
            ResetDisqualifiedAndDuplicateTeamRanks(divisionId, trnDivision.Type);

            return true;
        }

        /// <summary>
        /// Reloads the team by id and writes the rank into the scratch or handicapped field by
        /// division type, then saves.
        /// </summary>
        private void UpdateRank(long teamId, short rank, string divisionType)
        {
            var trnTeam = GetTrnTeamByID(teamId);

            if (divisionType == DivisionTypes.Scratch.Code)
            {
                trnTeam.ScratchRanking = rank;
            }
            else
            {
                trnTeam.HandicappedRanking = rank;
            }

            Save(trnTeam);
        }

        /// <summary>
        /// Rank 0 marks a team that should not place. Only teams that are disqualified or flagged
        /// as duplicates are changed and saved.
        /// </summary>
        private void ResetDisqualifiedAndDuplicateTeamRanks(long divisionId, string divisionType)
        {
            List<TrnTeam> trnTeams = GetTrnTeamsByDivisionID(divisionId);

            foreach (TrnTeam team in trnTeams)
            {
                if (team.Disqualified || team.DuplicateTeam)
                {
                    if (divisionType == DivisionTypes.Scratch.Code)
                    {
                        team.ScratchRanking = 0;
                    }
                    else
                    {
                        team.HandicappedRanking = 0;
                    }

                    Save(team);
                }
            }
        }


        #endregion

        #region Bowler Maint Page Helpers

        /// <summary>
        /// Puts a substitute roster bowler into a team participant's lineup slot. A new participant
        /// row is created for the substitute. Game scores from the cut point onward move to it, the
        /// first partial game is split, and the original row is kept or deleted. The team's
        /// average, division and handicap are then recomputed. It returns false, with nothing saved
        /// yet, if the selected participant, the substitute or the team is missing.
        /// </summary>
        public bool SubstituteBowler(long? SelectedParticipantId, long SubstituteRosterBowlerId, short? FirstSubGameBowled, short? FirstSubFrameBowled, short? FirstSubGameScore)
        {
            // A null participant id is looked up as 0.
            var selectedTeamParticipant = _teamParticipantService.Value
                                                .GetTrnTeamParticipantByID(SelectedParticipantId ?? 0);

            var newTeamParticipant = new TrnTeamParticipant();

           
            var sub = _rosterParticipantService.Value.GetTrnRosterParticipantByID(SubstituteRosterBowlerId);

            if (sub == null || selectedTeamParticipant==null)
            {
                return false;
            }

            newTeamParticipant.TrnRosterParticipantId = sub.Id;
            // The substitute takes the replaced bowler's lineup slot, with averages copied from
            // its roster record. SubstitutedId records the roster participant it replaced, which
            // CalculateEnteringAverage uses to pro-rate both bowlers.
            newTeamParticipant.Lineup = selectedTeamParticipant.Lineup;
            newTeamParticipant.EnteringAverage = sub.EnteringAverage;
            newTeamParticipant.ConfirmedAverage = sub.ConfirmedAverage;
            // The substitute shares the team prize only when starting at game 1, frame 1, meaning
            // it bowled the whole series.
            newTeamParticipant.SharesTeamPrize = (FirstSubGameBowled == 1 && FirstSubFrameBowled == 1);
            newTeamParticipant.EnteringAverageVerified = sub.EnteringAverageVerified;
            newTeamParticipant.AverageManuallyVerified = sub.AverageManuallyVerified;
            newTeamParticipant.SubstitutedId = selectedTeamParticipant.TrnRosterParticipantId;

            var team = GetTrnTeamByID(selectedTeamParticipant.TrnTeamId);

            if (team == null)
            {
                return false;
            }

            newTeamParticipant.TrnTeamId = selectedTeamParticipant.TrnTeamId;

            // The new participant is saved here, before any game score refers to its Id.
            _teamParticipantService.Value.Save(newTeamParticipant);

            bool newTeamName=false;
            short fromGameNumber;
            short fromFrameNumber;

            // Works out the last game and frame the original bowler finished. Example: a
            // substitute starting game 2, frame 5 gives game 2, frame 4. Starting game 3, frame 1
            // gives game 2, frame 10. Starting game 1, frame 1 gives 0, 0, meaning the original
            // bowled nothing.
            if (FirstSubFrameBowled>1) {
                fromGameNumber = (short)FirstSubGameBowled;
                fromFrameNumber= (short)(FirstSubFrameBowled - 1);
            } else if (FirstSubGameBowled >1) {
                fromGameNumber = (short)(FirstSubGameBowled - 1);
                fromFrameNumber=10;  // 10 pin frame
            } else {
                fromGameNumber=0;
                fromFrameNumber = 0;
                newTeamName=true; //change team name to reflect substition;
            }

            // A bowler who bowled nothing is detached from the team before being deleted below.
            if (fromFrameNumber==0 && fromGameNumber==0) {
                selectedTeamParticipant.TrnTeamId = 0;
            }

            // The original keeps a prize share only if they finished at least one frame.
            selectedTeamParticipant.SharesTeamPrize = (fromGameNumber > 0);

            var gameScores = _individualGameScoreService.Value
                                        .GetTrnIndividualGameScoresByTrnTeamParticipantID(selectedTeamParticipant.Id);

            // Reverse changes the order in place. The new game number is taken from the split
            // game itself, not from this order.
            gameScores.Reverse();

            foreach (var gameScore in gameScores)
            {
                // Games before the cut game stay with the original bowler. The cut game is split,
                // and later games move whole to the substitute.
                if (gameScore.GameNumber.GetValueOrDefault() >= fromGameNumber)
                {
                    if (gameScore.GameNumber.GetValueOrDefault() == fromGameNumber)
                    {
                        // When the substitute started at frame 1, the cut game is the original's
                        // last full game and stays untouched.
                        if (FirstSubFrameBowled != 1)
                        {
                            gameScore.EndingFrame = fromFrameNumber;
                            // The substitute's score is taken off the original bowler's game.
                            gameScore.Score = (short)(gameScore.Score.GetValueOrDefault() - FirstSubGameScore.GetValueOrDefault());
                            _individualGameScoreService.Value.Save(gameScore);

                            // The substitute gets a new score row for the rest of the split game,
                            // starting at its first frame with the score it bowled there.
                            TrnIndividualGameScore igs = new TrnIndividualGameScore();
                            igs.PersonId = sub.PersonId;
                            igs.TrnTeamParticipantId = newTeamParticipant.Id;
                            igs.GameNumber = gameScore.GameNumber;
                            igs.StartingFrame = FirstSubFrameBowled;
                            igs.Score = FirstSubGameScore;
                            
                            _individualGameScoreService.Value.Save(igs);
                        }
                    }
                    else
                    {
                        // Whole later games are reassigned to the new participant and the
                        // substitute's person.
                        gameScore.TrnTeamParticipantId = newTeamParticipant.Id;
                        gameScore.PersonId = sub.PersonId;
                        _individualGameScoreService.Value.Save(gameScore);
                    }
                    
                }
            }

            // A bowler who bowled nothing is deleted after the game scores are moved, so the
            // scores are not lost with the participant; any other bowler is kept.
            if (fromGameNumber == 0)
            {
                _teamParticipantService.Value.Delete(selectedTeamParticipant);
            }
            else
            {
                _teamParticipantService.Value.Save(selectedTeamParticipant);
            }

            {

                // The average is recalculated first because CalculateHandicap's team method reads
                // Team.EnteringAverage. UpdateDivision runs between them so the handicap uses the
                // team's current handicapped division.
                var trnEvent = _eventService.Value.GetTrnEventByID(team.TrnEventId);
                team = CalculateEnteringAverage(team, trnEvent);
                UpdateDivision(team, trnEvent);
                CalculateHandicap(team, trnEvent);
                // The team is renamed only when the substitute replaced a bowler who bowled
                // nothing, and only in one-player events where the person is found.
                if (newTeamName) // reset name to first bowled
                {
                    var bowler=_personService.Get(sub.PersonId,true);
                    if (trnEvent.PlayersPerTeam == 1 && bowler!=null)
                    {
                        team.Name = GetSinglesTeamName(bowler);
                        Save(team);
                    }
                }
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Sums member averages into the team's entering average and saves it. In bowled events, a
        /// bowler involved in a substitution who bowled only part of the series counts pro rata.
        /// Example: average 180 over 15 of 30 frames adds 180 * 15 / 30 = 90, in integer
        /// arithmetic. Virtual events add each member's virtual average. Any empty slots are filled
        /// with the event's ScratchAverage.
        /// </summary>
        public TrnTeam CalculateEnteringAverage(TrnTeam Team, TrnEvent Event)
        {
            int TeamEnteringAverage = 0;

            if (Team == null && Event == null)
            {
                return null;
            }

            var trnTeamParticipants = _teamParticipantService.Value
                                    .GetTrnTeamParticipantsByTeamID(Team.Id);

            if (Event.Type == EventTypes.EventBowled.Code) // Bowled
            {
                foreach (TrnTeamParticipant teamParticipant in trnTeamParticipants)
                {
                    var individualGameScores = _individualGameScoreService.Value.GetTrnIndividualGameScoresByTrnTeamParticipantID(teamParticipant.Id);

                    bool substitute = false;

                    int totalFrames = 0;

                    foreach (TrnIndividualGameScore score in individualGameScores)
                    {
                        // Frames per score row are EndingFrame - StartingFrame + 1, with missing
                        // values read as 0. Example: frames 1 to 10 count 10, and frames 5 to 10
                        // count 6.
                        totalFrames = totalFrames + (score.EndingFrame.GetValueOrDefault() - score.StartingFrame.GetValueOrDefault() + 1);
                    }

                    // Pro rating applies only to a partial series. With GamesPerSeries null, the
                    // lifted comparison is false and no pro rating happens.
                    if (totalFrames != 0 &&  totalFrames<(Event.GamesPerSeries * 10))
                    {
                        // More participant rows than slots is how a substitution shows up on the
                        // team. A full-size team is never pro-rated.
                        if (trnTeamParticipants.Count > Event.PlayersPerTeam)
                        {
                            foreach (TrnTeamParticipant tps in trnTeamParticipants)
                            {
                                // The first pass flags a bowler who was replaced, since another
                                // row's SubstitutedId names them. The second pass flags a bowler
                                // who is a substitute, since their SubstitutedId names another
                                // row.
                                if (teamParticipant.TrnRosterParticipantId == (tps.SubstitutedId ?? 0))
                                {
                                    substitute = true;
                                }
                            }

                            if (!substitute)
                            {
                                foreach (TrnTeamParticipant tps in trnTeamParticipants)
                                {
                                    if (tps.TrnRosterParticipantId == teamParticipant.SubstitutedId)
                                    {
                                        substitute = true;
                                    }
                                }
                            }


                        }
                    }

                    if (substitute && totalFrames!=0)
                    {
                        // With GamesPerSeries of 0, the code skips the division and falls through,
                        // adding the full average.
                        if (Event.GamesPerSeries.GetValueOrDefault() != 0)
                        {

                            TeamEnteringAverage = TeamEnteringAverage + (teamParticipant.EnteringAverage.GetValueOrDefault() *
                                  totalFrames / (Event.GamesPerSeries.GetValueOrDefault() * 10));

                            continue;
                        }

                    } 
                    
                    TeamEnteringAverage = TeamEnteringAverage + teamParticipant.EnteringAverage.GetValueOrDefault();
                }
            }
            else
            {
                foreach (TrnTeamParticipant teamParticipant in trnTeamParticipants)
                {
                    TeamEnteringAverage = TeamEnteringAverage +
                    VirtualEnteringAverage(Event.Id, teamParticipant.TrnRosterParticipantId).GetValueOrDefault();
                }
            }

            // Open slots are charged at the event ScratchAverage. Example: 4 players per team, 3
            // participants and ScratchAverage 200 add 1 * 200.
            var playerCount = Event.PlayersPerTeam.GetValueOrDefault() - trnTeamParticipants.Count;

            if (playerCount > 0)
            {
                TeamEnteringAverage = TeamEnteringAverage + playerCount * Event.ScratchAverage.GetValueOrDefault();
            }

            Team.EnteringAverage = (short)TeamEnteringAverage;

            Save(Team); //Update the team's entering average

            return Team;
        }

        /// <summary>
        /// Computes and saves the team handicap against its handicapped division. If the team has
        /// none, it is returned unsaved. Bowled events either sum per-bowler handicaps or take one
        /// handicap from the team entering average. Virtual events group their included events by
        /// MultipleEventsGrouping and add one VirtualEventHandicap per group.
        /// </summary>
        public TrnTeam CalculateHandicap(TrnTeam Team, TrnEvent Event)
        {
            int computedHandicap, handicapTotal = 0;
            List<long> groupedEvent;

            TrnEvent virtualEvent = new TrnEvent();
         
            if (Team == null && Event == null)
            {
                return null;
            }


            var handicappedDivision = _divisionService.Value.GetTrnDivisionByID(Team.HandicappedDivisionId ?? 0);

            if (handicappedDivision == null)
            {
                return Team;
            }

            if (Event.Type == EventTypes.EventBowled.Code)
            {
                // The individual method sums a handicap per participant from the division service.
                // It passes each bowler's game scores and the team size.
                if (Event.HandicapMethod == HandicapMethods.IndividualMethod.Code) // individual handicapped
                {
                    var teamParticipants = _teamParticipantService.Value
                                                .GetTrnTeamParticipantsByTeamID(Team.Id);

                    foreach (var teamParticipant in teamParticipants)
                    {
                        var individualGameScores = _individualGameScoreService.Value
                                                    .GetTrnIndividualGameScoresByTrnTeamParticipantID(teamParticipant.Id);

                        computedHandicap = _divisionService.Value
                                            .GetIndividualHandicap(teamParticipant, handicappedDivision,
                                                                    Event, individualGameScores, teamParticipants.Count);

                        handicapTotal = handicapTotal + computedHandicap;
                    }

                }
                else
                {
                    // The team method reads the saved Team.EnteringAverage, so
                    // CalculateEnteringAverage must run first for a current value.
                    handicapTotal = handicapTotal + _divisionService.Value.getHandicap(handicappedDivision, Team.EnteringAverage.GetValueOrDefault(), Event.GamesPerSeries.GetValueOrDefault(), null);
                }
            }
            else // if virtual, we need to group all the forms together if they are in the same category and then create a handicap out of the group of forms
            {
                // groupedEvent holds the ids of the group being built. It is scored when the
                // grouping rule closes it, and once more after the loop for the last open group.
                groupedEvent = new List<long>();

                int prevEventPlayersPerTeam = 0;
                short groupGamesPerSeries = 0;

                var includedEvents = _includedEventService.Value
                                            .GetTrnIncludedEventsByVirtualEventId(Event.Id);

                foreach (var includedEvent in includedEvents)
                {
                    virtualEvent = _eventService.Value.GetTrnEventByID(includedEvent.TrnBowledEventId);

                    // The first included event always opens the first group and records its games
                    // per series. For a grouping code not handled below, later events are read but
                    // never added.
                    if (!groupedEvent.Any())
                    {
                        groupedEvent.Add(virtualEvent.Id);

                            groupGamesPerSeries = virtualEvent.GamesPerSeries.GetValueOrDefault();
                    }
                    else if (Event.MultipleEventsGrouping == MultipleEventsGrouping.MultipleEventsGroupingSeparate.Code)
                    {
                        // Separate grouping scores each event on its own. Example: included events
                        // A, B and C score [A] when B arrives and [B] when C arrives, and [C]
                        // after the loop. This branch passes the games per series saved when the
                        // group began.
                        handicapTotal = handicapTotal + VirtualEventHandicap(Team, Event, handicappedDivision, groupedEvent, groupGamesPerSeries);

                        groupedEvent = new List<long>();
                        groupedEvent.Add(virtualEvent.Id);

                            groupGamesPerSeries = virtualEvent.GamesPerSeries.GetValueOrDefault();
                    }
                    else if (Event.MultipleEventsGrouping == MultipleEventsGrouping.MultipleEventsGroupingTeamSize.Code)
                    {
                        // Team-size grouping keeps adding consecutive events with the same
                        // PlayersPerTeam. A size change scores the open group and starts a new
                        // one. The games per series passed is that of the event just read.
                        if (virtualEvent.PlayersPerTeam == prevEventPlayersPerTeam || prevEventPlayersPerTeam == 0)
                        {
                            groupedEvent.Add(virtualEvent.Id);
                        }
                        else
                        {
                            handicapTotal = handicapTotal + VirtualEventHandicap(Team, Event, handicappedDivision, groupedEvent, virtualEvent.GamesPerSeries.GetValueOrDefault());

                            groupedEvent = new List<long>();
                            groupedEvent.Add(virtualEvent.Id);

                             virtualEvent.GamesPerSeries.GetValueOrDefault();
                        }

                        prevEventPlayersPerTeam = virtualEvent.PlayersPerTeam.GetValueOrDefault();
                    }
                    else if (Event.MultipleEventsGrouping == MultipleEventsGrouping.MultipleEventsGroupingMoreThanTwo.Code)
                    {
                        // More-than-two grouping adds events with three or more players per team
                        // to the open group. A smaller event scores the open group and starts a
                        // new one with itself.
                        if (virtualEvent.PlayersPerTeam >= 3)
                        {
                            groupedEvent.Add(virtualEvent.Id);
                        }
                        else
                        {
                            handicapTotal = handicapTotal + VirtualEventHandicap(Team, Event, handicappedDivision, groupedEvent, virtualEvent.GamesPerSeries.GetValueOrDefault());

                            groupedEvent = new List<long>();
                            groupedEvent.Add(virtualEvent.Id);

                             virtualEvent.GamesPerSeries.GetValueOrDefault();
                        }

                        prevEventPlayersPerTeam = virtualEvent.PlayersPerTeam.GetValueOrDefault();
                    }

                }

                // Scores the last open group, using the GamesPerSeries of the last included event
                // read.
                if (groupedEvent.Any())
                {
                    handicapTotal = handicapTotal + VirtualEventHandicap(Team, Event, handicappedDivision, groupedEvent, virtualEvent.GamesPerSeries.GetValueOrDefault());
                }

            }

            // Stores the summed handicap as a short and saves the team.
            Team.Handicap = (short)handicapTotal;

            Save(Team);

            return Team;
        }

        /// <summary>
        /// Works out one bowler's handicap from the division formula at their average, scaled by
        /// frames bowled over frames in a full series. For example, handicap 40, 45 frames, and 3
        /// games gives 40 * 45 / 30 = 60. Only the first game-score Id returned for each bowler is
        /// read. The handicaps of all bowlers whose average and series are positive are added
        /// together.
        /// </summary>
        private int VirtualEventHandicap(TrnTeam trnTeam, TrnEvent trnEvent, TrnDivision trnDivision,
                                                                List<long> groupedEvents, short gamesPerSeries)
        {
            // Participants are looked up by team, then each roster participant's person is used to
            // find game rows across the grouped events. A missing roster participant would be
            // dereferenced, so each must exist.
            var teamParticipants = _teamParticipantService.Value.GetTrnTeamParticipantsByTeamID(trnTeam.Id);

            long gamesBowledId=0;
            short teamAverage;
            short teamGames;
            short playerTotal=0;
            
            foreach (var teamParticipant in teamParticipants)
            {
                
                var rosterParticipant = _rosterParticipantService.Value.GetTrnRosterParticipantByID(teamParticipant.TrnRosterParticipantId);
          
                var gamesBowled = _individualGameScoreService.Value
                                        .GetGameScoredBowled(groupedEvents, trnEvent.Id, rosterParticipant.PersonId);

                // The per-bowler counters restart for every participant. Only playerTotal carries
                // across bowlers.
                gamesBowledId = 0;
                teamGames = 0;
                teamAverage = 0;
                
                foreach (var gb in gamesBowled)
                {
                    if (gamesBowledId!=0 && gb.Id != gamesBowledId)
                    {
                        break;
                    }

                    gamesBowledId = gb.Id;

                    teamAverage = gb.EnteringAverage;
    
                    // Rows without both frame bounds add no games. Example: frames 1 to 10 with
                    // GamesBowled 3 add 10 * 3 = 30 frames.
                    if (gb.StartingFrame > 0 && gb.EndingFrame>0) 
                    {
                        teamGames = (short)(teamGames + (((gb.EndingFrame - gb.StartingFrame) + 1) * gb.GamesBowled));
                    }  
                }

                if (teamAverage > 0 && gamesPerSeries > 0)
                {
                    _divisionService.Value.getHandicap(trnDivision, teamAverage, gamesPerSeries, true);
                 
                    // The ratio is computed in decimal so a partial series is not lost to integer
                    // division. The cast to short then truncates. Example: handicap 40 over 20 of
                    // 30 frames gives 40 * 0.666… = 26.67, which adds 26.
                    playerTotal = (short)(playerTotal + (short)(((decimal)_divisionService.Value.getHandicap(trnDivision, teamAverage, gamesPerSeries, true))
                                            * ((decimal)teamGames / (decimal)(gamesPerSeries * 10)))); 
                 }
            
            }
           
            return playerTotal;
        }

        /// <summary>
        /// Reassigns the team's scratch and handicapped divisions and saves once at the end. For
        /// each type the event offers, a current division with OtherEligibilityRequirements keeps
        /// that assignment untouched. Otherwise earlier fees for the current division are refunded,
        /// the event service picks the division, and any required fee is posted and the paid flag
        /// set. An event with no divisions returns without saving.
        /// </summary>
        public void UpdateDivision(TrnTeam Team, TrnEvent Event)
        {
            bool virtualFeatureCheck = false;

            if (Team == null && Event == null)
            {
                return;
            }

            var divisions = _divisionService.Value.GetTrnDivisionsByEventID(Event.Id);

            if (!divisions.Any())
            {
                return;
            }

            var scratchDivision = _divisionService.Value.GetTrnDivisionsByEventID(Event.Id)
                                                .Where(x => x.Type == DivisionTypes.Scratch.Code)
                                                .ToList();

            var handicapDivision = _divisionService.Value.GetTrnDivisionsByEventID(Event.Id)
                                                   .Where(x => x.Type == DivisionTypes.Handicapped.Code)
                                                   .ToList();

            TrnDivision trnDivision;

            // A type the event has no divisions for clears that assignment and its paid flag.
            if (scratchDivision.Any())
            {
                trnDivision = _divisionService.Value.GetTrnDivisionByID(Team.ScratchDivisionId ?? 0);
                  // A non-empty OtherEligibilityRequirements on the current division skips the
                  // refund and the reassignment for this type.
                  if (trnDivision != null && !string.IsNullOrEmpty(trnDivision.OtherEligibilityRequirements)) {
                    virtualFeatureCheck = true;
                }

                if (!virtualFeatureCheck)
                { 
                    //refund any transaction fee
                    _entryAcctTransactionService.Value.RefundAcctTransactionsForScratchDivisions(Team.ScratchDivisionId.GetValueOrDefault(), Team.Id);

                    trnDivision = _eventService.Value.AssignedDivision(Event, DivisionTypes.Scratch.Code, Team);
                

                    // A null result means the team qualifies for no scratch division, so the id
                    // and paid flag are cleared.
                    if (trnDivision != null)
                    {
                        Team.ScratchDivisionId = trnDivision.Id;

                        // The scratch fee amount comes from GetHandicapFee, keyed by division and
                        // team size, the same call used for the handicapped fee.
                        if (trnDivision.FeeRequired)
                        {
                            Team.PaidScratchFee = true;

                            _entryAcctTransactionService.Value
                                .PostEventEntryFee(Team.TrnEntryId,
                                    Event.Id,
                                    _divisionService.Value.GetHandicapFee(trnDivision.Id, (Event.PlayersPerTeam ?? 0)),
                                    System.DateTime.Today,
                                    false);
                        }
                    }
                    else
                    {
                        Team.ScratchDivisionId = null;
                        Team.PaidScratchFee = false;
                    }
                }
            }
            else
            {
                Team.ScratchDivisionId = null;
                Team.PaidScratchFee = false;
            }


            // The flag is reset so the scratch result does not carry into the handicapped check.
            virtualFeatureCheck = false;
            if (handicapDivision.Any())
            {
                // Same rule for handicapped divisions: a current division with extra eligibility
                // requirements keeps its assignment, and otherwise it is refunded and reassigned.
                trnDivision = _divisionService.Value.GetTrnDivisionByID(Team.HandicappedDivisionId ?? 0);
	            if (trnDivision != null && !string.IsNullOrEmpty(trnDivision.OtherEligibilityRequirements)) {
                    virtualFeatureCheck = true;
                }

                if (!virtualFeatureCheck)
                { 
                    //refund any transaction fee
                    _entryAcctTransactionService.Value.RefundAcctTransactionsForHandicapDivisions(Team.HandicappedDivisionId.GetValueOrDefault(), Team.Id);

                    trnDivision = _eventService.Value.AssignedDivision(Event, DivisionTypes.Handicapped.Code, Team);
                

                    // A missing handicapped division clears the id and the paid flag, and posts no
                    // fee.
                    if (trnDivision != null)
                    {
                        Team.HandicappedDivisionId = trnDivision.Id;

                        if (trnDivision.FeeRequired)
                        {
                            Team.PaidHandicappedFee = true;

                            _entryAcctTransactionService.Value
                                .PostEventEntryFee(Team.TrnEntryId,
                                     Event.Id,
                                     _divisionService.Value.GetHandicapFee(trnDivision.Id, (Event.PlayersPerTeam ?? 0)),
                                     System.DateTime.Today,
                                    false);
                        }
                    }
                    else
                    {
                        Team.HandicappedDivisionId = null;
                        Team.PaidHandicappedFee = false;
                    }
                }
            }
            else
            {
                Team.HandicappedDivisionId = null;
                Team.PaidHandicappedFee = false;
            }

            Save(Team);
        }

        /// <summary>
        /// Runs average, then division, then handicap. The event is reloaded after each step and
        /// the team before the handicap, so each step reads saved state. The ids are captured first
        /// because the Team and Event variables are replaced as it goes.
        /// </summary>
        public void UpdateAverageAndDivisionAndHandicap(TrnTeam Team, TrnEvent Event)
        {
            if (Team == null && Event == null)
            {
                return;
            }

            long teamid = Team.Id;
            long eventid = Event.Id;

            Team = CalculateEnteringAverage(Team, Event);

            Event = _eventService.Value.Get(eventid,true);

            UpdateDivision(Team, Event);

            Event = _eventService.Value.Get(eventid, true);

            Team = Get(teamid, true);

            CalculateHandicap(Team, Event);
        }

        /// <summary>
        /// Adds up bowler scratch scores and saves them to the team. A virtual event looks up
        /// included events by virtual Id, and for each bowler adds the
        /// virtual score of each group that gets processed.
        /// </summary>
        public void CalculateScratchScore(TrnTeam trnTeam, TrnEvent trnEvent)
        {
            // Returns without saving when either argument is null.
            if (trnTeam == null || trnEvent == null)
            {
                return;
            }

            var trnTeamParticipants = _teamParticipantService
                                        .Value.GetTrnTeamParticipantsByTeamID(trnTeam.Id);

            int scratchScore = 0;

            if (trnEvent.Type == EventTypes.EventBowled.Code)
            {
                // Bowled events sum each participant's bowled scratch score as reported by the
                // team participant service.
                foreach (var teamParticipant in trnTeamParticipants)
                {
                    int bowledScratch = _teamParticipantService.Value.BowledScratchScore(teamParticipant.Id);
                    scratchScore = scratchScore + bowledScratch;
                }
            }
            else
            {
                // Declared outside the participant loop, so the team size last seen carries over
                // from one participant to the next.
                int? CntPlayersInPriorEvent = 0;

                foreach (var teamParticipant in trnTeamParticipants)
                {
         
                    // Included events are reread for every participant. Each participant starts
                    // with an empty event list.
                    var includedEvents = _includedEventService.Value
                                            .GetTrnIncludedEventsByVirtualEventId(trnEvent.Id);

                    List<long> eventsList = new List<long>();

                    bool anyMajorEvents = includedEvents.Any();

                    foreach (var includedEvent in includedEvents)
                    {
                       
                        bool processEvent = false;

                        var evnt = _eventService.Value.GetTrnEventByID(includedEvent.TrnBowledEventId);

                        if (evnt != null)
                        {
                            int? CntPlayersPerTeam = (int?)(evnt.PlayersPerTeam);

                            // CntPlayersInPriorEvent holds the previous event's
                            // team size and is only set from the first event that has one.
                            if (CntPlayersInPriorEvent.GetValueOrDefault() == 0)
                                CntPlayersInPriorEvent = CntPlayersPerTeam;

                            // Separate grouping adds the event and scores at once, so each
                            // included event triggers one score lookup.
                            if (trnEvent.MultipleEventsGrouping == MultipleEventsGrouping.MultipleEventsGroupingSeparate.Code)
                            {
                                eventsList.Add(includedEvent.TrnBowledEventId);

                                processEvent = true;
                            }
                            else
                            {
                                // Team-size grouping scores when the team size changes or the last
                                // included event is reached. Otherwise it only adds the event to
                                // the list.
                                if (trnEvent.MultipleEventsGrouping == MultipleEventsGrouping.MultipleEventsGroupingTeamSize.Code) //Team Size
                                {
                                    if (CntPlayersPerTeam != CntPlayersInPriorEvent ||
                                        includedEvents.LastOrDefault().Equals(includedEvent))  
                                    {
                                        processEvent = true;
                                    }
                                    else
                                    {
                                        eventsList.Add(includedEvent.TrnBowledEventId);
                                    }

                                    CntPlayersInPriorEvent = CntPlayersPerTeam;
                                }
                                else
                                {
                                    if (trnEvent.MultipleEventsGrouping == MultipleEventsGrouping.MultipleEventsGroupingMoreThanTwo.Code) //More Than Two
                                    {
                                        // More-than-two grouping scores on an event with fewer
                                        // than three players or on the last event. Larger events
                                        // are only added to the list.
                                        if (CntPlayersPerTeam < 3 || (includedEvents.LastOrDefault().Equals(includedEvent)))
                                        {
                                            processEvent = true;
                                        }
                                        else
                                        {
                                            eventsList.Add(includedEvent.TrnBowledEventId);
                                        }
                                    }
                                }
                            }

                            if (processEvent)
                            {
                                var participant = _rosterParticipantService.Value.GetTrnRosterParticipantByID(teamParticipant.TrnRosterParticipantId);

                                // A missing roster participant is scored with person id 0.
                                long participantId = 0;

                                if (participant != null)
                                {
                                    participantId = participant.PersonId;
                                }

                                scratchScore = scratchScore +
                                       _teamParticipantService.Value.VirtualScratchScores(trnEvent.Id,
                                       trnEvent.MultipleScorePriority,
                                       participantId,
                                       eventsList).GetValueOrDefault();
                            }
                        }
                    }
                }
            
            }

            // Stores the total as a short and saves the team.
            trnTeam.ScratchScore = (short)scratchScore;
            Save(trnTeam);

        }
        #region Autofill

        /// <summary>
        /// Fills lineup slots 1 to PlayersPerTeam. A participant already holding a slot is reused,
        /// otherwise a new one is created. Slot i takes rosterParticipants[i] by list position, so
        /// the roster must hold at least PlayersPerTeam entries, as Autofill_Team checks. Fees for
        /// both current divisions are then refunded. Autofill_Team posts new fees afterward.
        /// </summary>
        public void Autofill_ExistingTeam(TrnEntry entry, TrnEvent trnEvent, TrnTeam team, List<TrnRosterParticipant> rosterParticipants) {
            List<TrnTeamParticipant> teamParticipants = _teamParticipantService.Value.GetTrnTeamParticipantsByTrnTeamId(team.Id);
            TrnTeamParticipant teamParticipant;
            
            for (int i = 0; i < (trnEvent.PlayersPerTeam ?? 0); i++)
            {
                // Slots are matched by Lineup 1, 2, 3 and so on. A slot with no participant gets a
                // fresh row.
                teamParticipant = teamParticipants.FirstOrDefault(x =>x.Lineup == i + 1);
               
                if (teamParticipant == null) {
                    teamParticipant = new TrnTeamParticipant();
                }

                teamParticipant.TrnTeamId = team.Id;
                teamParticipant.Lineup = (short)(i + 1);
                teamParticipant.TrnRosterParticipantId = rosterParticipants[i].Id;
                teamParticipant.EnteringAverage = rosterParticipants[i].EnteringAverage;
                teamParticipant.ConfirmedAverage = rosterParticipants[i].ConfirmedAverage;
                teamParticipant.EnteringAverageVerified = rosterParticipants[i].EnteringAverageVerified;
                teamParticipant.AverageManuallyVerified = rosterParticipants[i].AverageManuallyVerified;

                _teamParticipantService.Value.Save(teamParticipant);
            }

            _entryAcctTransactionService.Value.RefundAcctTransactionsForHandicapDivisions(team.HandicappedDivisionId.GetValueOrDefault(), team.Id);
            _entryAcctTransactionService.Value.RefundAcctTransactionsForScratchDivisions(team.ScratchDivisionId.GetValueOrDefault(), team.Id);
        }

        /// <summary>
        /// Creates and saves a team for the entry and event, then one participant per slot from the
        /// roster in list order. It then posts the linage fee. Example: LinageFee 5 and 4 players
        /// post 20.
        /// </summary>
        public TrnTeam Autofill_NewTeam(TrnEntry entry, TrnEvent trnEvent, List<TrnRosterParticipant> rosterParticipants) {
            TrnTeam team = new TrnTeam();

            //Fields common for singles, doubles and team
            team.TrnEntryId = entry.Id;
            team.TrnEventId = trnEvent.Id;

            // The team is saved before participants are created, and team.Id is read only after
            // that save.
            Save(team); //Create the team (doesn't have name yet)

            TrnTeamParticipant teamParticipant;

            for (int i = 0; i < (trnEvent.PlayersPerTeam ?? 0); i++)
            {
                teamParticipant = new TrnTeamParticipant();
               
                teamParticipant.TrnTeamId = team.Id;
                teamParticipant.Lineup = (short)(i+1);
                teamParticipant.TrnRosterParticipantId = rosterParticipants[i].Id;
                teamParticipant.EnteringAverage = rosterParticipants[i].EnteringAverage;
                teamParticipant.ConfirmedAverage = rosterParticipants[i].ConfirmedAverage;
                teamParticipant.EnteringAverageVerified = rosterParticipants[i].EnteringAverageVerified;
                teamParticipant.AverageManuallyVerified = rosterParticipants[i].AverageManuallyVerified;
           
                _teamParticipantService.Value.Save(teamParticipant);
            }

            _entryAcctTransactionService.Value.PostEventEntryFee(team.TrnEntryId,
                                                                 team.TrnEventId,
                                                                 trnEvent.LinageFee.GetValueOrDefault() * trnEvent.PlayersPerTeam.GetValueOrDefault(),
                                                                 System.DateTime.Today,
                                                                 true);

            return team;
        }

        /// <summary>
        /// Fills an existing team, or creates one when teamId finds none, from the entry's roster.
        /// It then names the team, assigns divisions and posts division fees. The team comes back
        /// unchanged, possibly null, when the entry or event is missing, the roster is empty, the
        /// team size is 0, or the roster is short. Example: a 4-player event with 3 roster bowlers
        /// returns early.
        /// </summary>
        public TrnTeam Autofill_Team(long entryId, long eventId,long teamId, string teamName)
        {
            var team = Get(teamId, true);
            var entry = _entryService.Value.GetTrnEntryByID(entryId);
            var trnEvent = _eventService.Value.GetTrnEventByID(eventId);
            var rosterParticipants = _rosterParticipantService.Value.GetTrnRosterParticipantsByEntryID(entryId);
            
            if (entry == null || trnEvent == null || !rosterParticipants.Any() || trnEvent.PlayersPerTeam.GetValueOrDefault() == 0)
            {
                return team;
            }

            if (rosterParticipants.Count < trnEvent.PlayersPerTeam)
            {
                return team;
            }

            if (team == null)
            {
                team = Autofill_NewTeam(entry, trnEvent, rosterParticipants);
            }
            else {
                Autofill_ExistingTeam(entry, trnEvent, team, rosterParticipants);
            }

            // GetTeamName keeps the given name unless it is null or empty, in which case the
            // entry's SponsorName is used.
            team.Name = teamName;
            team.Name = GetTeamName(team, entry);
            Save(team);

            //Create or update team divisions
            var handicappedDivision = _eventService.Value
                                        .AssignedDivision(trnEvent, DivisionTypes.Handicapped.Code, team);

            var scratchDivision = _eventService.Value
                                        .AssignedDivision(trnEvent, DivisionTypes.Scratch.Code, team);

            var nulllong = new long?();

            team.HandicappedDivisionId = handicappedDivision != null ? (long?)handicappedDivision.Id : nulllong;
            team.ScratchDivisionId = scratchDivision != null ? (long?)scratchDivision.Id : nulllong;
            Save(team);

            // Each required division fee is posted at the amount from GetHandicapFee for the
            // division and team size, and the matching paid flag is set before the final save.
            if (handicappedDivision != null && handicappedDivision.FeeRequired)
            {
                _entryAcctTransactionService.Value.PostEventEntryFee(entry.Id,
                                                                     trnEvent.Id,
                                                                     _divisionService.Value.GetHandicapFee(handicappedDivision.Id, trnEvent.PlayersPerTeam.GetValueOrDefault()),
                                                                     System.DateTime.Today,
                                                                     false);
                team.PaidHandicappedFee = true;
            }

            if (scratchDivision != null && scratchDivision.FeeRequired)
            {
                _entryAcctTransactionService.Value.PostEventEntryFee(entry.Id,
                                                                     trnEvent.Id,
                                                                     _divisionService.Value.GetHandicapFee(scratchDivision.Id, trnEvent.PlayersPerTeam.GetValueOrDefault()),
                                                                     System.DateTime.Today,
                                                                     false);
                team.PaidScratchFee = true;
            }

            Save(team);

            return team;
        }

        /// <summary>
        /// Makes one single-bowler team per roster bowler, in Lineup order. Bowler n reuses the
        /// team of teamParticipants[n - 1] when that slot exists, refunding its fees. Otherwise a
        /// new team is created and the linage fee posted. Example: with 2 existing participants and
        /// roster lineups 1, 2 and 3, the first two reuse teams and the third is new.
        /// </summary>
        public List<TrnTeam> Autofill_Singles(long EntryId, long EventId, List<TrnTeamParticipant> teamParticipants) 
        {
            TrnTeam trnTeam;
            TrnTeamParticipant trnTeamParticipant;
            var result = new List<TrnTeam>();
           
            TrnEntry entry = _entryService.Value.GetTrnEntryByID(EntryId);
            TrnEvent trnEvent = _eventService.Value.GetTrnEventByID(EventId);
            var rosterParticipants = _rosterParticipantService.Value.GetTrnRosterParticipantsByEntryID(EntryId);

            if (entry == null || trnEvent == null || !rosterParticipants.Any())
            {
                return result;
            }

            if (!rosterParticipants.Any())
            {
                return result;
            }

            rosterParticipants = rosterParticipants.OrderBy(x => x.Lineup).ToList();

            foreach (var rosterParticipant in rosterParticipants) {
                trnTeamParticipant = new TrnTeamParticipant();
                trnTeam = new TrnTeam();

                if (teamParticipants.Count > (rosterParticipant.Lineup.GetValueOrDefault() - 1))
                {
                    trnTeamParticipant = teamParticipants[rosterParticipant.Lineup.GetValueOrDefault() - 1];
                    // After the refunds the team is read again, so the edits below start from its
                    // stored state.
                    trnTeam = Get(trnTeamParticipant.TrnTeamId, true);
                    _entryAcctTransactionService.Value.RefundAcctTransactionsForHandicapDivisions(trnTeam.HandicappedDivisionId.
                                                                                                       GetValueOrDefault(),trnTeam.Id);
                    _entryAcctTransactionService.Value.RefundAcctTransactionsForScratchDivisions(trnTeam.ScratchDivisionId.
                                                                                                       GetValueOrDefault(), trnTeam.Id);
                    trnTeam = Get(trnTeamParticipant.TrnTeamId, true);
                }
                else
                {
                     _entryAcctTransactionService.Value.PostEventEntryFee(EntryId,
                                                                     EventId,
                                                                     trnEvent.LinageFee.GetValueOrDefault() * trnEvent.PlayersPerTeam.GetValueOrDefault(),
                                                                     System.DateTime.Today,
                                                                     true);
                }

                trnTeam.TrnEntryId = EntryId;
                trnTeam.TrnEventId = EventId;
                Save(trnTeam);

                trnTeamParticipant.TrnTeamId = trnTeam.Id;
                // Every singles team holds one bowler, so the lineup is 1 regardless of the roster
                // Lineup.
                trnTeamParticipant.Lineup = 1;
                trnTeamParticipant.TrnRosterParticipantId = rosterParticipant.Id;
                trnTeamParticipant.EnteringAverage = rosterParticipant.EnteringAverage;
                trnTeamParticipant.ConfirmedAverage = rosterParticipant.ConfirmedAverage;
                trnTeamParticipant.EnteringAverageVerified = rosterParticipant.EnteringAverageVerified;
                trnTeamParticipant.AverageManuallyVerified = rosterParticipant.AverageManuallyVerified;

                _teamParticipantService.Value.Save(trnTeamParticipant);

                //Create or update team divisions
                var handicappedDivision = _eventService.Value.AssignedDivision(trnEvent, DivisionTypes.Handicapped.Code, trnTeam);
                var scratchDivision = _eventService.Value.AssignedDivision(trnEvent, DivisionTypes.Scratch.Code, trnTeam);

                var nullLong = new long?();

                trnTeam.HandicappedDivisionId = handicappedDivision != null ? (long?)handicappedDivision.Id : nullLong;
                trnTeam.ScratchDivisionId = scratchDivision != null ? (long?)scratchDivision.Id : nullLong;
                trnTeam.Name = GetSinglesTeamName(rosterParticipant);
                Save(trnTeam);

                // Required fees are posted per team, and the paid flags are set before the final
                // save.
                if (handicappedDivision != null && handicappedDivision.FeeRequired)
                {
                    _entryAcctTransactionService.Value.PostEventEntryFee(entry.Id,
                                                                         trnEvent.Id,
                                                                         _divisionService.Value.GetHandicapFee(handicappedDivision.Id, trnEvent.PlayersPerTeam.GetValueOrDefault()),
                                                                         System.DateTime.Today,
                                                                         false);
                    trnTeam.PaidHandicappedFee = true;
                }

                if (scratchDivision != null && scratchDivision.FeeRequired)
                {
                    _entryAcctTransactionService.Value.PostEventEntryFee(entry.Id,
                                                                         trnEvent.Id,
                                                                         _divisionService.Value.GetHandicapFee(scratchDivision.Id, trnEvent.PlayersPerTeam.GetValueOrDefault()),
                                                                         System.DateTime.Today,
                                                                         false);
                    trnTeam.PaidScratchFee = true;
                }

                Save(trnTeam);
                result.Add(trnTeam);
            }

            return result;
        }        

        /// <summary>
        /// Returns null if either argument is missing. Otherwise it saves a bare team that has only
        /// its entry and event set.
        /// </summary>
        private TrnTeam CreateNewSinglesTeam(TrnEntry entry, TrnEvent trnEvent)
        {
            if (entry == null || trnEvent == null)
            {
                return null;
            }

            TrnTeam trnTeam = new TrnTeam();

            //Fields common for singles, doubles and team
            trnTeam.TrnEntryId = entry.Id;
            trnTeam.TrnEventId = trnEvent.Id;

            Save(trnTeam);

            return trnTeam;
        }

        private void UpdateRegisterFee(TrnTeam team, bool ShouldPayLinageFee)
        {
         }

        /// <summary>
        /// Treats tournamentId as the OBSession id to list events. Every team of each event goes
        /// through AssignRecapSheetNumber, which saves each team whether or not its number changed.
        /// </summary>
        public void AssignRecapSheetNumberByTournamentId(long tournamentId)
        {
            var trnEvents = _eventService.Value.GetTrnEventsByOBSessionId(tournamentId);

            List<TrnTeam> trnTeams;

            foreach (var trnEvent in trnEvents)
            {
                trnTeams = _teamService.Value.GetTrnTeamsByEventID(trnEvent.Id);

                foreach (var trnTeam in trnTeams)
                {
                    AssignRecapSheetNumber(trnTeam);
                }
            }
        }

        /// <summary>
        /// Loads the team by id and numbers it. A missing team is returned as null.
        /// </summary>
        public TrnTeam AssignRecapSheetNumber(long TrnTeamId)
        {
            TrnTeam trnTeam = GetTrnTeamByID(TrnTeamId);

            AssignRecapSheetNumber(trnTeam);

            return trnTeam;
        }

        /// <summary>
        /// Only a team still at RecapSheetNumber 0 in a bowled event gets the event's next recap
        /// sequence number, with order 1. Teams that already have a number keep it. Any team whose
        /// event is found is saved.
        /// </summary>
        public void AssignRecapSheetNumber(TrnTeam team)
        {
            if (team == null)
            {
                return;
            }

            var trnEvent = _eventService.Value.GetTrnEventByID(team.TrnEventId);

            if (trnEvent == null)
            {
                return;
            }

            if (team.RecapSheetNumber == 0 && trnEvent.Type == EventTypes.EventBowled.Code)
            {
                team.RecapSheetNumber = (short)_sequenceNumberService.Value.GetSequenceNumberForRecapSheet(trnEvent.Id);
                team.RecapSheetOrder = 1;
            }

            Save(team);
        }
        #endregion

        #region Virtual Team Administration / Teams
        /// <summary>
        /// Any id of 0 returns null. Otherwise it returns the first team of the entry in that event
        /// that holds the roster participant, or null if none does.
        /// </summary>
        public TrnTeam GetTeamOFRosterParticipant(long entryId, long rosterParticipantId, long EventId) {
            if (EventId == 0 || entryId == 0 || rosterParticipantId == 0)
            {
                return null;
            }

            List<TrnTeam> teams = GetTeamsByEntryAndEventID(EventId, entryId);
            List<TrnTeamParticipant> teamParticipants;

            foreach (TrnTeam team in teams)
            {
               teamParticipants = _teamParticipantService.Value.GetTrnTeamParticipantsByTeamID(team.Id);
                
                foreach (var teamParticipant in teamParticipants)
                {
                    if (teamParticipant.TrnRosterParticipantId == rosterParticipantId)
                    {
                        return team;
                    }
                }
            }
            
            return null;
        }

        /// <summary>
        /// Applies to virtual events only. Roster bowlers already on any of the entry's teams in
        /// this event are skipped. Each remaining bowler gets a new single-bowler team with any
        /// assigned scratch and handicapped divisions and a name from the bowler. Example: roster
        /// 1, 2 and 3 with teams holding 1 and 3 creates one team for 2. No fees are posted here.
        /// </summary>
        public void UpdateVirtualEventTeams(long entryId, long eventId) {
            TrnEvent trnEVent = _eventService.Value.GetTrnEventByID(eventId);

            if (trnEVent == null) {
                return;
            }
                       
            if (trnEVent.Type != EventTypes.EventVirtual.Code) {
                return; //only do this for virtual events
            }

            List<TrnTeam> teams = GetTeamsByEntryAndEventID(eventId,  entryId);

            List<TrnRosterParticipant> rosterParticipants = _rosterParticipantService.Value.GetTrnRosterParticipantsByEntryID(entryId);

            // The roster is ordered by Lineup, so new teams are created in lineup order.
            rosterParticipants = rosterParticipants.Any() ? rosterParticipants.OrderBy(x => x.Lineup).ToList() : rosterParticipants;

            List<TrnTeamParticipant> teamParticipants;

            foreach (var team in teams)
            {
                teamParticipants = _teamParticipantService.Value.GetTrnTeamParticipantsByTeamID(team.Id);
                foreach (var teamParticipant in teamParticipants)
                {
                    if (rosterParticipants.Any(x => x.Id == teamParticipant.TrnRosterParticipantId))
                    {
                        // Removes one matching roster entry per team participant, so each bowler
                        // already placed is taken out once.
                        rosterParticipants.Remove(rosterParticipants.FirstOrDefault(x => x.Id == teamParticipant.TrnRosterParticipantId));
                    }
                }
            }
            
            TrnTeam trnTeam;
            TrnTeamParticipant trnTeamParticipant;

            foreach (var rp in rosterParticipants)
            {                
                trnTeam = new TrnTeam();
                trnTeam.TrnEntryId = entryId;
                trnTeam.TrnEventId = eventId;
                // The team is saved before the participant, so the participant row can use its Id.
                Save(trnTeam);

                trnTeamParticipant = new TrnTeamParticipant();
                trnTeamParticipant.TrnTeamId = trnTeam.Id;
                trnTeamParticipant.TrnRosterParticipantId = rp.Id;
                trnTeamParticipant.EnteringAverage = rp.EnteringAverage;
                trnTeamParticipant.EnteringAverageVerified = rp.EnteringAverageVerified;

                _teamParticipantService.Value.Save(trnTeamParticipant);

                var trnVirtualDivision = _eventService.Value.AssignedDivision(trnEVent, DivisionTypes.Scratch.Code, trnTeam);

                var trnHandicappedDivision = _eventService.Value.AssignedDivision(trnEVent, DivisionTypes.Handicapped.Code, trnTeam);

                if (trnVirtualDivision != null)
                {
                    trnTeam.ScratchDivisionId = trnVirtualDivision.Id;
                }

                if (trnHandicappedDivision != null)
                {
                    trnTeam.HandicappedDivisionId = trnHandicappedDivision.Id;
                }

                trnTeam.Name = GetSinglesTeamName(rp);

                Save(trnTeam);
            }
        }

        /// <summary>
        /// Passes the session id and event string straight to the provider.
        /// </summary>
        public void FixDuplicateRecapSheetNumbers(long obSessionId, string eventBowled)
        {
            _teamProvider.FixDuplicateRecapSheetNumbers(obSessionId,eventBowled);
        }

    #endregion

        #region Team Name Helpers
        /// <summary>
        /// Uses the team's own name when it is non-empty, otherwise the entry's SponsorName. entry
        /// must be non-null whenever the team has no name.
        /// </summary>
        public string GetTeamName(TrnTeam team, TrnEntry entry)
        {
            string teamName;

            if ((team!=null) && (!string.IsNullOrEmpty(team.Name)))
            {
                teamName = team.Name;
            }
            else
            {
                teamName = entry.SponsorName;
            }

            return teamName;
        }

        /// <summary>
        /// Names from the first two persons on the team, so any extra persons are ignored. A single
        /// person is paired with an empty Person, giving "Last / ". No persons gives "".
        /// </summary>
        public string GetDoublesTeamName(long teamId)
        {
            List<Person> persons = _personService.GetByTeamId(teamId);

            if (persons.Count > 1)
            {
                return GetDoublesTeamName(persons[0], persons[1]);
            }
            else if (persons.Count > 0)
            {
                return GetDoublesTeamName(persons[0], new Person());
            }

            return "";
        }

        /// <summary>
        /// Loads the roster participant's person, then formats it. A person not found yields "".
        /// </summary>
        public string GetSinglesTeamName(FENROVAN.WinLABS.Entities.TrnRosterParticipant rosterParticipant)
        {
            FENROVAN.WinLABS.Entities.Person person = _personService.Get(rosterParticipant.PersonId, true);

            return GetSinglesTeamName(person);
        }

        /// <summary>
        /// Formats as "Last, First M". A null bowler gives "", and null name parts concatenate as
        /// empty text.
        /// </summary>
        public string GetSinglesTeamName(FENROVAN.WinLABS.Entities.Person bowler)
        {
            string teamName = "";
            if (bowler != null)
            {
                teamName = teamName + bowler.LastName + ", " + bowler.FirstName + " " + bowler.MiddleInit;
            }

            return teamName;
        }

        /// <summary>
        /// This method and GetAllEventsTeamName share one lookup that names the team after its
        /// first participant.
        /// </summary>
        public string GetSinglesTeamName(long teamId)
        {
            return GetSinglePersonTeamName(teamId);
        }

        public string GetAllEventsTeamName(long teamId)
        {
            return GetSinglePersonTeamName(teamId);
        }

        /// <summary>
        /// Follows the first participant to its roster record and then its person, and formats the
        /// full name with initial and lineage. A break anywhere in that chain returns "".
        /// </summary>
        private string GetSinglePersonTeamName(long teamId)
        {
            List<TrnTeamParticipant> participants = _teamParticipantService.Value
                                                        .GetTrnTeamParticipantsByTeamID(teamId);

            string name = "";

            if (participants.Any())
            {
                TrnTeamParticipant onlyParticipant = participants.First();
                var trnParticipant = _rosterParticipantService.Value
                                        .GetTrnRosterParticipantByID(onlyParticipant.TrnRosterParticipantId);

                if (trnParticipant != null)
                {
                    var person = _personService.Get(trnParticipant.PersonId, true);

                    if (person != null)
                    {
                        name = NameCreator.FullNameLastFirstWithInitialAndLineage(person);
                    }
                 
                }
            }
            
            return name;
        }

        /// <summary>
        /// Doubles need exactly two persons and singles exactly one. Any other team size or person
        /// count returns null, which callers store as the team name.
        /// </summary>
        private string GetDoubleOrSinglesTeamName(long trnTeamId, TrnEvent trnEvent)
        {
            List<Person> persons = _personService.GetByTeamId(trnTeamId);

            if (trnEvent.PlayersPerTeam == 2 && persons.Count == 2)
            {
                return GetDoublesTeamName(persons[0], persons[1]);
            }
            else if (trnEvent.PlayersPerTeam == 1 && persons.Count == 1)
            {
                return GetSinglesTeamName(persons[0]);
            }

            return null;
        }

        /// <summary>
        /// Joins the two last names with " / ". Example: last names "A" and "B" give "A / B".
        /// </summary>
        private string GetDoublesTeamName(Person person1, Person person2)
        {
            return person1.LastName + " / " + person2.LastName;
        }
        #endregion
    }

}
