/*
 * Exposes the tournament business operations behind ITournamentService by holding sixteen injected
 * sub-services and passing most calls straight through to one of them with the same arguments and
 * result. A handful of methods add their own logic. Save turns the session service's response into
 * an id or 0. RebuildAllEntries backs up, repairs sequence and recap sheet numbers, then rebuilds
 * every entry of a session. RebuildRegisterforAllEntries rebuilds each entry's account register.
 * ChangeOwner moves game scores, prizes and card-holder transactions from one person to another.
 * The class keeps no mutable state of its own, only the references set once in the constructor.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLABS.Business.Tournament
{
    /// <summary>
    /// Implements ITournamentService on top of BaseService, which receives the configuration. Every
    /// public member either delegates to a field below or combines several of them.
    /// </summary>
    public class TournamentService : BaseService, ITournamentService
    {
        /// <summary>
        /// Read only by GetPersonByID, which fetches a person through the service's Get.
        /// </summary>
        private readonly IPersonService _personService;
        /// <summary>
        /// Used only by RebuildAllEntries, to repair missing sequence numbers before entries are
        /// rebuilt.
        /// </summary>
        private readonly ISequenceNumberService _sequenceNumberService;
        private readonly ITrnRosterParticipantService _rosterParticipantService;
        private readonly ITrnTeamParticipantService _teamParticipantService;
        private readonly ITrnSquadService _squadService;
        private readonly ITrnEventService _eventService;
        private readonly ITrnIncludedEventService _includedEventService;
        private readonly ITrnDivisionService _divisionService;
        private readonly ITrnDivisionPrizeService _divisionPrizeService;
        private readonly ITrnTeamService _teamService;
        private readonly ITrnEntryAcctTransactionService _entryAcctTransactionService;
        private readonly ITrnIndividualGameScoreService _individualGameScoreService;
        private readonly ITrnIndividualPrizeService _individualPrizeService;
        /// <summary>
        /// Serves single-entry lookups, session entry lists, doubles/singles synchronisation and
        /// the per-entry rebuild loop in RebuildAllEntries.
        /// </summary>
        private readonly ITrnEntryService _entryService;
        /// <summary>
        /// Source of all Tournament reads and of Save, and of the lookup that RebuildAllEntries and
        /// RebuildRegisterforAllEntries use to guard against missing or league sessions.
        /// </summary>
        private readonly ITournamentSessionService _tournamentSessionService;
        /// <summary>
        /// Used only by RebuildAllEntries, which takes a backup first and stops if it fails.
        /// </summary>
        private readonly IBackupService _backupService;

        /// <summary>
        /// The configuration goes to the base class, and each dependency is stored as given with no
        /// null checks. A null dependency therefore raises a NullReferenceException only when a
        /// method that uses it is called, not at construction.
        /// </summary>
        public TournamentService(IConfiguration config, IPersonService personService,
            ITrnEntryService entryService, ISequenceNumberService sequenceNumberService,
            ITournamentSessionService tournamentSessionService,
            ITrnRosterParticipantService rosterParticipantService,
            ITrnTeamParticipantService teamParticipantService, ITrnSquadService squadService,
            ITrnEventService eventService, ITrnIncludedEventService includedEventService,
            ITrnDivisionService divisionService, ITrnDivisionPrizeService divisionPrizeService, ITrnTeamService teamService,
            ITrnEntryAcctTransactionService entryAcctTransactionService,
            ITrnIndividualGameScoreService individualGameScoreService,
            ITrnIndividualPrizeService individualPrizeService ,
            IBackupService backupService)
            : base(config)
        {
            this._personService = personService;
            this._entryService = entryService;
            this._tournamentSessionService = tournamentSessionService;
            this._rosterParticipantService = rosterParticipantService;
            this._teamParticipantService = teamParticipantService;
            this._squadService = squadService;
            this._eventService = eventService;
            this._includedEventService = includedEventService;
            this._divisionService = divisionService;
            this._divisionPrizeService = divisionPrizeService;
            this._teamService = teamService;
            this._entryAcctTransactionService = entryAcctTransactionService;
            this._individualGameScoreService = individualGameScoreService;
            this._individualPrizeService = individualPrizeService;
            this._sequenceNumberService=sequenceNumberService;
            this._backupService = backupService;
        }

        #region IEventService Members

        /// <summary>
        /// Each method in this region returns the event service's result unchanged. An event that
        /// is not found comes back however that service reports it.
        /// </summary>
        public Entities.TrnEvent GetTrnEventByID(long EventId)
        {
            return _eventService.GetTrnEventByID(EventId);
        }

        public List<Entities.TrnEvent> GetTrnEventsByOBsessionID(long OBsessionId)
        {
            return _eventService.GetTrnEventsByOBsessionID(OBsessionId);
        }

        public Entities.TrnEvent GetEventSharingSquadWithThisEvent(long selectedEventId)
        {
            return _eventService.GetEventSharingSquadWithThisEvent(selectedEventId);
        }

        /// <summary>
        /// Event, division type and team are handed over as they are; the choice of division is
        /// made entirely by the event service.
        /// </summary>
        public Entities.TrnDivision AssignedDivision(Entities.TrnEvent Event, string DivisionType, Entities.TrnTeam Team)
        {
            return _eventService.AssignedDivision(Event, DivisionType, Team);
        }

        /// <summary>
        /// Returns nothing, so a caller cannot learn from this method whether or how many events
        /// were copied.
        /// </summary>
        public void CopyEvents(long tournamentId, long copiedSessionId)
        {
            _eventService.CopyEvents(tournamentId, copiedSessionId);
        }

        #endregion

        #region ITrnIncludedEventService Members

        public List<Entities.TrnIncludedEvent> GetTrnIncludedEventsByVirtualEventId(long VirtualEventId)
        {
            return _includedEventService.GetTrnIncludedEventsByVirtualEventId(VirtualEventId);
        }

        public Entities.TrnIncludedEvent GetTrnIncludedEventsByID(long TrnIncludedEventId)
        {
            return _includedEventService.GetTrnIncludedEventsByID(TrnIncludedEventId);
        }

        public List<Entities.TrnIncludedEvent> GetTrnIncludedEventsByBowledEventId(long BowledEventId)
        {
            return _includedEventService.GetTrnIncludedEventsByBowledEventId(BowledEventId);
        }

        #endregion
        #region ITrnSquadService Members

        /// <summary>
        /// Unlike its neighbours, this uses the squad service's generic Get rather than a named
        /// lookup.
        /// </summary>
        public Entities.TrnSquad GetTrnSquadByID(long SquadId)
        {
            return _squadService.Get(SquadId);
        }

        public List<Entities.TrnSquad> GetTrnSquadsByEventID(long EventId)
        {
            return _squadService.GetTrnSquadsByEventID(EventId);
        }

        public int GetNbrOfCompletedTeams(long EventId, long SquadId)
        {
            return _squadService.GetNbrOfCompletedTeams(EventId, SquadId);
        }

        /// <summary>
        /// The skip flag is forwarded untouched. The returned bool is whatever the squad service
        /// decides, including how a null session id is treated.
        /// </summary>
        public bool VerifyAverages(Entities.TrnSquad squad, long? SelectedSessionId, bool SkipAverages)
        {
            return _squadService.VerifyAverages(squad, SelectedSessionId, SkipAverages);
        }

        public bool VerifyMemberships(Entities.TrnSquad squad, long? SelectedSessionId, bool SkipMemberships)
        {
            return _squadService.VerifyMemberships(squad, SelectedSessionId, SkipMemberships);
        }

        /// <summary>
        /// The three string options are passed through without validation, so their allowed values
        /// are defined by the squad service.
        /// </summary>
        public bool AutoAssignLanes(Entities.TrnSquad squad, long? SelectedSessionId, string AssignMethod, string AssignBy, string StartWith)
        {
            return _squadService.AutoAssignLanes(squad, SelectedSessionId, AssignMethod, AssignBy, StartWith);
        }

        #endregion
        #region ITrnDivisionService Members

        public Entities.TrnDivision GetTrnDivisionByID(long DivisionId)
        {
            return _divisionService.GetTrnDivisionByID(DivisionId);
        }

        public List<Entities.TrnDivision> GetTrnDivisionsByEventID(long EventId)
        {
            return _divisionService.GetTrnDivisionsByEventID(EventId);
        }

        /// <summary>
        /// The game score list and the player count reach the division service unchanged; this
        /// wrapper adds no handicap logic of its own.
        /// </summary>
        public int GetIndividualHandicap(Entities.TrnTeamParticipant Participant, Entities.TrnDivision HandicappedDivision,
                                         Entities.TrnEvent Event, List<Entities.TrnIndividualGameScore> gameScores, int NumberOfPlayersOnThisTeam)
        {
            return _divisionService.GetIndividualHandicap(Participant, HandicappedDivision, Event, gameScores, NumberOfPlayersOnThisTeam);
        }

        /// <summary>
        /// When UseMaxHandicap is omitted it stays null and is sent on as null, leaving the default
        /// behaviour to the division service.
        /// </summary>
        public int getHandicap(Entities.TrnDivision Division, int EnteringAverage, int GamePerSeries, bool? UseMaxHandicap = null)
        {
            return _divisionService.getHandicap(Division, EnteringAverage, GamePerSeries, UseMaxHandicap);
        }

        public List<SimpleLookup> GetEventDivisions(long sessionId)
        {
            return _divisionService.GetEventDivisions(sessionId);
        }

        #endregion

        #region ITrnDivisionPrizeService Members

        public List<Entities.TrnDivisionPrize> GetTrnDivisionPrizesByDivisionId(long divisionId)
        {
            return _divisionPrizeService.GetTrnDivisionPrizesByDivisionId(divisionId);
        }

        /// <summary>
        /// Deletes every prize of the division through the prize service. Nothing is returned to
        /// show how many rows were removed.
        /// </summary>
        public void DeleteTrnDivisionPrizesByDivisionId(long divisionId)
        {
            _divisionPrizeService.DeleteTrnDivisionPrizesByDivisionId(divisionId);
        }

        public Entities.TrnDivisionPrize GetTrnDivisionPrizeByID(long DivisionPrizeId)
        {
            return _divisionPrizeService.GetTrnDivisionPrizeByID(DivisionPrizeId);
        }

        #endregion

        #region TrnTeam
        public Entities.TrnTeam GetTrnTeamByID(long TeamId)
        {
            return _teamService.GetTrnTeamByID(TeamId);
        }
        public List<Entities.TrnTeam> GetTrnTeamsBySquadID(long SquadId)
        {
            return _teamService.GetTrnTeamsBySquadID(SquadId);
        }

        public List<Entities.TrnTeam> GetTrnTeamsByDivisionID(long DivisionId)
        {
            return _teamService.GetTrnTeamsByDivisionID(DivisionId);
        }

        public List<Entities.TrnTeam> GetTrnTeamsByEntryID(long EntryId)
        {
            return _teamService.GetTrnTeamsByEntryID(EntryId);
        }

        public List<Entities.TrnTeam> GetTrnTeamsByEventID(long EventId)
        {
            return _teamService.GetTrnTeamsByEventID(EventId);
        }
        /// <summary>
        /// The hideDuplicateTeams flag decides at the team service whether teams marked duplicate
        /// are filtered out; it is only relayed here.
        /// </summary>
        public List<Entities.TrnTeam> GetTrnTeamsByEventAndDivision(long eventId, long divisionId, string divisionType, bool hideDuplicateTeams)
        {
            return _teamService.GetTrnTeamsByEventAndDivision(eventId, divisionId, divisionType, hideDuplicateTeams);
        }
        public bool UpdateTeamNames(long eventId, long divisionId)
        {
            return _teamService.UpdateTeamNames(eventId, divisionId);
        }
        /// <summary>
        /// Unlike the other two updates around it, this one also takes the session id, which is
        /// passed along unchanged with the event and division.
        /// </summary>
        public bool UpdateScratchScores(long eventId, long divisionId, long sessionId)
        {
            return _teamService.UpdateScratchScores(eventId, divisionId, sessionId);
        }

        public bool UpdateEnteringAverage(long eventId, long divisionId)
        {
            return _teamService.UpdateEnteringAverage(eventId, divisionId);
        }
        public int? VirtualEnteringAverage(long trnVirtualEventID, long rosterParticipantId)
        {
            return _teamService.VirtualEnteringAverage(trnVirtualEventID, rosterParticipantId);
        }

        public void UpdateHandicap(long eventId, long divisionId)
        {
             _teamService.UpdateHandicap(eventId, divisionId);
        }

        /// <summary>
        /// Together with MarkAsDuplicate and the CheckForDuplicate methods below, this clears and
        /// sets duplicate markers on teams through the team service.
        /// </summary>
        public void ResetDuplicateTeamsByEventId(long eventId)
        {
            _teamService.ResetDuplicateTeamsByEventId(eventId);
        }

        public void MarkAsDuplicate(long teamId)
        {
            _teamService.MarkAsDuplicate(teamId);
        }

        /// <summary>
        /// This is the only duplicate strategy that also takes a division id. The keep-highest and
        /// keep-first variants work from the event and the removeExistingDuplicates flag alone.
        /// </summary>
        public bool CheckForDuplicateKeepPaid(Entities.TrnEvent trnEvent, long divisionId, bool removeExistingDuplicates)
        {
          return   _teamService.CheckForDuplicateKeepPaid(trnEvent,divisionId,removeExistingDuplicates);
        }

        public bool CheckForDuplicateKeepHighest(Entities.TrnEvent trnEvent, bool removeExistingDuplicates)
        {
            return _teamService.CheckForDuplicateKeepHighest(trnEvent, removeExistingDuplicates);
        }

        public bool CheckForDuplicateKeepFirst(Entities.TrnEvent trnEvent, bool removeExistingDuplicates)
        {
            return _teamService.CheckForDuplicateKeepFirst(trnEvent, removeExistingDuplicates);
        }

        /// <summary>
        /// Ranks are computed by the team service for one event, division and session, and its
        /// success flag is returned directly.
        /// </summary>
        public bool AssignRanks(Entities.TrnEvent trnEvent, long divisionId, long sessionId)
        {
            return _teamService.AssignRanks(trnEvent, divisionId, sessionId);
        }

        /// <summary>
        /// All nullable arguments, including a null SelectedParticipantId, go through as they are.
        /// Substitution rules such as the first game, frame and score live in the team service.
        /// </summary>
        public bool SubstituteBowler(long? SelectedParticipantId, long SubstituteRosterBowlerId, short? FirstSubGameBowled,
                                   short? FirstSubFrameBowled, short? FirstSubGameScore)
        {
            return _teamService.SubstituteBowler(SelectedParticipantId,SubstituteRosterBowlerId,FirstSubGameBowled,FirstSubFrameBowled,FirstSubGameScore);
        }

        /// <summary>
        /// The team returned is the one the team service gives back after computing the average
        /// from the team and event.
        /// </summary>
        public Entities.TrnTeam CalculateEnteringAverage(Entities.TrnTeam Team, Entities.TrnEvent Event)
        {
            return _teamService.CalculateEnteringAverage(Team, Event);
        }

        public Entities.TrnTeam CalculateHandicap(Entities.TrnTeam Team, Entities.TrnEvent Event)
        {
            return _teamService.CalculateHandicap(Team, Event);
        }

        /// <summary>
        /// This function is used to update the division of the team
        /// Normally used when entering/updating scores of the team already added to the event/division
        /// </summary>
        public void UpdateDivision(Entities.TrnTeam Team, Entities.TrnEvent Event)
        {
            _teamService.UpdateDivision(Team, Event);
        }

       
        /// <summary>
        /// Runs the combined average, division and handicap update in one team service call instead
        /// of three separate ones.
        /// </summary>
        public void UpdateAverageAndDivisionAndHandicap(Entities.TrnTeam Team, Entities.TrnEvent Event)
        {
            _teamService.UpdateAverageAndDivisionAndHandicap(Team, Event);
        }

        public void DeleteTeamsByEntryAndEventID(long EventId, long EntryId)
        {
            _teamService.DeleteTeamsByEntryAndEventID(EventId, EntryId);

        }

        /// <summary>
        /// Both autofill methods return what the team service builds for the entry and event. The
        /// singles variant takes the participant list to fill from.
        /// </summary>
        public Entities.TrnTeam Autofill_Team(long EntryId, long EventId, long teamId, string teamName)
        {
            return _teamService.Autofill_Team(EntryId, EventId, teamId, teamName);
        }

        public List<Entities.TrnTeam> Autofill_Singles(long EntryId, long EventId, List<Entities.TrnTeamParticipant> teamParticipants)
        {
            return _teamService.Autofill_Singles(EntryId,EventId,teamParticipants);
        }

        /// <summary>
        /// Assigns a RecapSheetNumber and updates the team to have the number
        /// </summary>
        public Entities.TrnTeam AssignRecapSheetNumber(long TrnTeamId)
        {
            return _teamService.AssignRecapSheetNumber(TrnTeamId);
        }
        /// <summary>
        /// Assigns a RecapSheetNumber to the passed in team
        /// </summary>
        public void AssignRecapSheetNumber(Entities.TrnTeam team)
        {
            // This overload returns nothing, so the caller sees the assigned recap sheet number
            // only through the team object it passed in.
            _teamService.AssignRecapSheetNumber(team);
        }

        public Entities.TrnTeam GetTeamOFRosterParticipant(long EntryId, long RosterParticipantId, long EventId)
        {
            return _teamService.GetTeamOFRosterParticipant(EntryId,RosterParticipantId,EventId);
        }

        /// <summary>
        /// Updates teams of virtual events for one entry and event, as done by the team service.
        /// </summary>
        public void UpdateVirtualEventTeams(long entryId, long EventId)
        {
            _teamService.UpdateVirtualEventTeams(entryId, EventId);
        }
        
        #endregion
        #region TrnEntry

        /// <summary>
        /// Looks the entry up through the entry service's generic Get.
        /// </summary>
        public Entities.TrnEntry GetTrnEntryByID(long EntryId)
        {
            return _entryService.Get(EntryId);
        }

        public List<Entities.TrnEntry> GetTrnEntriesBySessionId(long sessionId)
        {
            return _entryService.GetTrnEntriesBySessionId(sessionId);
        }

        /// <summary>
        /// Synchronizes Singles and 40 game doubles pairings and Virtual Singles and Virtual Doubles
        /// Assigns substitutes where needed, then deletes orphan teams.
        /// </summary>
        public void SychronizeDoublesAndSinglesParticipation(long EntryId, long DoublesEventId, long SinglesEventId)
        {
            // The method name keeps its spelling because it matches the entry service call it
            // forwards to, with the entry and both event ids.
            _entryService.SychronizeDoublesAndSinglesParticipation(EntryId, DoublesEventId, SinglesEventId);
        }

        #endregion
        #region TrnEntryAcctTransaction

        public List<Entities.TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByEntryID(long entryId)
        {
            return _entryAcctTransactionService.GetTrnEntryAcctTransactionsByEntryID(entryId);
        }

        /// <summary>
        /// Returns a single Transaction, if not found then will have 0 for an ID and subsequent fields:
        /// Entity.IsNew = TRUE.
        /// </summary>
        public Entities.TrnEntryAcctTransaction GetTrnEntryAcctTransactionByID(long transactionId)
        {
            return _entryAcctTransactionService.GetTrnEntryAcctTransactionByID(transactionId);
        }

        public List<Entities.TrnEntryAcctTransaction> GetTrnEntryAcctTransactionByEventId(long eventId)
        {
            return _entryAcctTransactionService.GetTrnEntryAcctTransactionByEventId(eventId);
        }
        
        /// <summary>
        /// The fee is a double and is passed with the transaction date and the ReloadBeforeUpdate
        /// flag. Posting, and any reload, happen inside the transaction service, whose bool is
        /// returned.
        /// </summary>
        public bool PostEventEntryFee(long TrnEntryID, long EventId, double EntryFee, DateTime TransactionDate, bool ReloadBeforeUpdate)
        {
            return _entryAcctTransactionService.PostEventEntryFee(TrnEntryID, EventId, EntryFee, TransactionDate, ReloadBeforeUpdate);
        }

        #endregion

        #region TrnTeamParticipant
        
        public Entities.TrnTeamParticipant GetTrnTeamParticipantByID(long TeamParticipantId)
        {
            return _teamParticipantService.Get(TeamParticipantId);
        }

        /// <summary>
        /// Return a List of TrnTeamParticipants by Trn Team ID.
        /// </summary>
        public List<Entities.TrnTeamParticipant> GetTrnTeamParticipantsByTeamID(long TeamId)
        {
            return _teamParticipantService.GetTrnTeamParticipantsByTeamID(TeamId);
        }

        public List<Entities.TrnTeamParticipant> GetTrnTeamParticipantsByRosterParticipantId(long participantId)
        {
            return _teamParticipantService.GetTrnTeamParticipantsByRosterParticipantId(participantId);
        }
        /// <summary>
        /// Returns a nullable total. The priority string, the person and the list of bowled event
        /// ids are interpreted by the team participant service.
        /// </summary>
        public int? VirtualScratchScores(long VirtualEventId, string MultipleEntryPriority, long PersonId, List<long> IncludedEvents_BowledEventIds)
        {
            return _teamParticipantService.VirtualScratchScores(VirtualEventId,MultipleEntryPriority,PersonId,IncludedEvents_BowledEventIds);
        }

        /// <summary>
        /// The whole participant list is handed over in one call, so the participant service sees
        /// the full line-up together.
        /// </summary>
        public void UpdateTeamParticipantLineUp(List<Entities.TrnTeamParticipant> Participants)
        {
            _teamParticipantService.UpdateTeamParticipantLineUp(Participants);
        }

        #endregion

        #region TrnRosterParticipant
        
         public Entities.TrnRosterParticipant GetTrnRosterParticipantByID(long RosterParticipantId)
         {
             return _rosterParticipantService.Get(RosterParticipantId);
         }

         public List<Entities.TrnRosterParticipant> GetTrnRosterParticipantsByEntryID(long entryId)
         {
             return _rosterParticipantService.GetTrnRosterParticipantsByEntryID(entryId);
         }

         /// <summary>
         /// Moves the rosterParticipants to match their lineup spots.(This is for 40 gamers)
         /// </summary>
         public void RefreshRosterParticipantOrderByLineUp(long entryId)
         {
             _rosterParticipantService.RefreshRosterParticipantOrderByLineUp(entryId);
         }

    /// <summary>
    /// Average verification and saving of both roster participant and team happen in one delegated
    /// call. The nullable tournament id and average are forwarded untouched.
    /// </summary>
    public bool VerifyEnteringAverageAndSaveRosterParticipantAndTeam(long rosterParticipantId, long EntryId, long? TournamentId, short? EnteringAverage, bool EnteringAverageVerified)
    {
            return _rosterParticipantService.VerifyEnteringAverageAndSaveRosterParticipantAndTeam(rosterParticipantId, EntryId, TournamentId, EnteringAverage, EnteringAverageVerified);
        }

        #endregion
        #region Person

        public Entities.Person GetPersonByID(long personId)
        {
            return _personService.Get(personId);
        }

        #endregion

        #region TrnIndividualGameScore

        public List<Entities.TrnIndividualGameScore> GetTrnIndividualGameScoresByTrnTeamParticipantID(long TeamParticipantId)
        {
            return _individualGameScoreService.GetTrnIndividualGameScoresByTrnTeamParticipantID(TeamParticipantId);
        }


        #endregion

        #region Tournament

        /// <summary>
        /// The id is the OB session id: RebuildAllEntries passes its obsessionId here to get the
        /// tournament.
        /// </summary>
        public Entities.Tournament Get(long id)
        {
            return this._tournamentSessionService.Get(id);
        }
        public Entities.Tournament GetByTrnEntryId(long entryId)
        {
            return this._tournamentSessionService.GetByTrnEntryId(entryId);
        }

        public List<Entities.Tournament> GetTournaments()
        {
            return this._tournamentSessionService.GetTournaments();
        } 

        public long Save(Entities.Tournament tournament)
        {
            // The tournament's Id is read from the object after Save returns, not from the
            // response. For example, a successful save of a tournament whose Id is 42 returns 42,
            // while any failed save returns 0 whatever the Id is.
            var response = _tournamentSessionService.Save(tournament);

            // A failed save returns 0, which callers take as the save having failed.
            return response.IsSuccessful ? tournament.Id : 0;
        }

        public void RebuildAllEntries(long obsessionId)
        {
            var tourn = this.Get(obsessionId);
            // An unknown session or one of the league type ends the method silently, before any
            // backup or data change.
            if (tourn == null || tourn.OBType == OBSessionTypes.League.Code)
                return;

             // The backup runs first and must succeed. If it reports failure the method returns
             // before any repair or rebuild, and the caller gets no error.
             var options  = new BackupOptions();
             options.FileNamePrefix = "TrnEntry";
             var response = _backupService.BackUp(options);
                   if (response.IsSuccessful == false)
                       return;

                // Missing sequence numbers are filled and duplicate recap sheet numbers for bowled
                // events of this session are fixed before any entry is rebuilt, so every
                // RebuildEntry call runs after these repairs.
                _sequenceNumberService.FixMissingSequenceNumber();
                 _teamService.FixDuplicateRecapSheetNumbers(obsessionId, EventTypes.EventBowled.Code);

            // Entries are fetched by the session id, but events by the tournament's own Id. The
            // event list is loaded once and shared by every RebuildEntry call.
            var entries = this._entryService.GetTrnEntrysByOBSessionId(obsessionId);
            var events = this._eventService.GetTrnEventsByOBSessionId(tourn.Id);

            // Entries are rebuilt one after another. An exception from one RebuildEntry leaves the
            // following entries not rebuilt, while earlier ones keep their changes.
            foreach (var entry in entries)
            {
                _entryService.RebuildEntry(entry, tourn, events);
            }
        }
        /// <summary>
        /// This method rebuild the register for all the Entry of this Tournament
        /// </summary>
        public void RebuildRegisterforAllEntries(long obsessionId)
        {
            // Same guard as RebuildAllEntries, but no backup is taken and no sequence or recap
            // sheet repair runs before the registers are rebuilt.
            var tourn = this.Get(obsessionId);
            if (tourn == null || tourn.OBType == OBSessionTypes.League.Code)
                return;
           
            var entries = this._entryService.GetTrnEntrysByOBSessionId(obsessionId);
            var events = this._eventService.GetTrnEventsByOBSessionId(tourn.Id);

            // Each entry's register is rebuilt by entry id alone; the transaction service reloads
            // what it needs for that entry.
            foreach (var entry in entries)
            {
                _entryAcctTransactionService.RebuildTournamentRegister(entry.Id);
            }
        }
        
        #endregion
       

        /// <summary>
        /// Holds a new event together with the old event it corresponds to.
        /// </summary>
        private class EventPair
        {
            public EventPair(Entities.TrnEvent newEvent, Entities.TrnEvent oldEvent)
            {
                NewEvent = newEvent;
                OldEvent = oldEvent;
            }

            /// <summary>
            /// Derived from OldEvent on each read, so OldEvent must be set before OldId is read, or
            /// a NullReferenceException follows.
            /// </summary>
            public long OldId => this.OldEvent.Id;

            public Entities.TrnEvent OldEvent { get; set; }

            public Entities.TrnEvent NewEvent { get; set; }
        }

        public List<Entities.Tournament> GetActiveTournaments()
        {
            return this._tournamentSessionService.GetActiveTournaments();
        }

        /// <summary>
        /// Moves three kinds of records from one person to another: game scores, individual prizes,
        /// and transactions where that person is the credit card holder. Each record is changed and
        /// saved on its own, and every save response is gathered into one ChangeResponse. A failed
        /// save does not stop the records after it, and earlier saves stay in place. If the person
        /// has none of these records, an empty response is returned. If both ids are the same, each
        /// record is saved again unchanged.
        /// </summary>
        public ChangeResponse ChangeOwner(long fromPersonId, long targetPersonId)
        {
            var response = new ChangeResponse();

            var gameScores = _individualGameScoreService.GetTrnIndividualGameScoresByPersonId(fromPersonId);

            foreach (var gameScore in gameScores)
            {
                // Only PersonId is changed before saving; all other fields keep what was loaded.
                gameScore.PersonId = targetPersonId;
                var updateResponse = _individualGameScoreService.Save(gameScore);
                response.AddResponse(updateResponse);
            }

            // Prizes are processed only after all game scores have been saved, in the same
            // pattern.
            var prizes = _individualPrizeService.GetTrnIndividualPrizesByPersonId(fromPersonId);

            foreach (var prize in prizes)
            {
                prize.PersonId = targetPersonId;
                var updateResponse = _individualPrizeService.Save(prize);
                response.AddResponse(updateResponse);
            }

            var transactions = _entryAcctTransactionService.GetTrnEntryAcctTransactionsByCreditCardHolderPersonId(fromPersonId);

            foreach (var transaction in transactions)
            {
                // For transactions, only the card holder person is replaced; other person links on
                // the transaction are left untouched.
                transaction.CreditCardHolderPersonId = targetPersonId;
                var updateResponse = _entryAcctTransactionService.Save(transaction);
                response.AddResponse(updateResponse);
            }

            // The combined response carries every individual save result, so callers check it to
            // see whether any record failed.
            return response;
        }
    }
}
