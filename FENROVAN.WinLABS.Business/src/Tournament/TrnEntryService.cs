/*
 * Manages tournament entries on top of a generic change-tracking base class, which supplies Get,
 * Save and Delete. This class adds hooks that cascade an entry's deletion to its participants,
 * teams and account transactions, and that remember the tournament of the last entry saved. Most
 * lookups pass straight to the entry provider. The larger work rebuilds one entry: it resets
 * virtual-event links, numbers recap sheets and mirrors each team of a shared-squad event into
 * one-player teams of its partner event. It then refreshes virtual teams, drops empty teams,
 * recalculates averages, divisions, handicaps and names, rebuilds the account register and
 * recomputes and saves the entry's status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Validation.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tournament
{		
	/// <summary>
	/// Most related services are held in Lazy wrappers, so each is built only when its Value is
	/// first read; the provider, person, option and backup services are used directly.
	/// </summary>
	public class TrnEntryService : DataChangeService<TrnEntry>, ITrnEntryService
	{
        private readonly ITrnEntryProvider _provider;
        private readonly Lazy<ITrnRosterParticipantService> _rosterParticipantService;
        private readonly Lazy<ITrnTeamParticipantService> _teamParticipantService;
        private readonly Lazy<ITrnEventService> _eventService;
        private readonly Lazy<ITrnTeamService> _teamService;
        private readonly IPersonService _personService;
        private readonly Lazy<ITrnDivisionService> _divisionService;
        private readonly Lazy<ITrnEntryAcctTransactionService> _entryAcctTransactionService;
        private readonly Lazy<ITrnIndividualGameScoreService> _trnIndividualGameScoreService;
        private readonly IApplicationOptionService _applicationOptionService;
        private readonly IBackupService _backupService;
        private readonly Lazy<ITournamentService> _tournamentService;
        private Lazy<ITrnIncludedEventService> _includedEventService;

        /// <summary>
        /// The config, validation, provider, cache, deleted-object and change-transmit services are
        /// handed to the base class, which runs the generic save and delete flow; the rest are kept
        /// for this class's own work.
        /// </summary>
        public TrnEntryService(IConfiguration config, ITrnEntryProvider provider, ITournamentEntryValidationService validationService, XmitChangeService<TrnEntry> xmitChangeService, ICacheService cacheService, Lazy<ITrnRosterParticipantService> rosterParticipantService, Lazy<ITrnTeamParticipantService> teamParticipantService, Lazy<ITrnEventService> eventService, Lazy<ITrnTeamService> teamService, IPersonService personService, Lazy<ITrnDivisionService> divisionService, Lazy<ITrnEntryAcctTransactionService> entryAcctTransactionService, IDeletedObjectService deletedObjectService, IApplicationOptionService applicationOptionService, Lazy<ITournamentService> tournamentService, Lazy<ITrnIncludedEventService> includedEventService, Lazy<ITrnIndividualGameScoreService> trnIndividualGameScoreService, IBackupService backupService)
			: base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
		{
            _provider = provider;
            _rosterParticipantService = rosterParticipantService;
            _teamParticipantService = teamParticipantService;
            _eventService = eventService;
            _teamService = teamService;
            _personService = personService;
            _divisionService = divisionService;
            _entryAcctTransactionService = entryAcctTransactionService;
            _applicationOptionService = applicationOptionService;
            _backupService = backupService;
            _tournamentService = tournamentService;
            _includedEventService = includedEventService;
            _trnIndividualGameScoreService = trnIndividualGameScoreService;
        }

        public List<TrnEntry> GetTrnEntriesBySessionId(long sessionId)
        {
            return _provider.GetEntriesBySessionId(sessionId);
        }

        /// <summary>
        /// Runs as the delete hook for an entry and gathers every child deletion's response into
        /// one DeleteResponse. Team participants of each roster participant are removed first,
        /// since they refer to roster participants through TrnRosterParticipantId. The roster
        /// participants follow, then the entry's teams one by one, then its account transactions.
        /// </summary>
        protected override ChangeResponse DeleteBeforeCore(TrnEntry entity)
        {
            var rsp = new DeleteResponse();
            var entityId = entity.Id;
            var rosterParticipants = _rosterParticipantService.Value.GetTrnRosterParticipantsByEntryID(entityId);

            foreach (var rosterParticipant in rosterParticipants)
            {
                // One call per roster participant clears the team participant rows that point at
                // it, whichever of the entry's teams they sit in.
                rsp.AddResponse(_teamParticipantService.Value.DeleteTrnTeamParticipantsByRosterParticipantId(rosterParticipant.Id));
            }

            rsp.AddResponse(_rosterParticipantService.Value.DeleteTrnRosterParticipantsByEntryId(entityId));

            var Teams = _teamService.Value.GetTrnTeamsByTrnEntryId(entityId);

            foreach (var team in Teams)
            {
                rsp.AddResponse(_teamService.Value.Delete(team));
            }

            var AcctTransactions = _entryAcctTransactionService.Value.GetTrnEntryAcctTransactionsByTrnEntryId(entityId);

            foreach (var AcctTransaction in AcctTransactions)
            {
                rsp.AddResponse(_entryAcctTransactionService.Value.Delete(AcctTransaction));
            }

            return rsp;

        }
		
		/// <summary>
		/// These lookups pass straight to the provider; the plural forms take a set of ids and the
		/// singular forms a single id.
		/// </summary>
		public List<TrnEntry> GetTrnEntrysByCenterIds(IEnumerable<long> CenterIds)
		{
			return _provider.GetTrnEntrysByCenterIds(CenterIds);
		}
		
		public List<TrnEntry> GetTrnEntrysByCenterId(long id)
		{
			return _provider.GetTrnEntrysByCenterId(id);
		}
		
		public List<TrnEntry> GetTrnEntrysByOBSessionIds(IEnumerable<long> OBSessionIds)
		{
			return _provider.GetTrnEntrysByOBSessionIds(OBSessionIds);
		}
		
		public List<TrnEntry> GetTrnEntrysByOBSessionId(long id)
		{
			return _provider.GetTrnEntrysByOBSessionId(id);
		}
		
		public List<TrnEntry> GetTrnEntrysByEntryContactIds(IEnumerable<long> EntryContactIds)
		{
			return _provider.GetTrnEntrysByEntryContactIds(EntryContactIds);
		}
		
		public List<TrnEntry> GetTrnEntrysByEntryContactId(long id)
		{
			return _provider.GetTrnEntrysByEntryContactId(id);
		}

        /// <summary>
        /// After an entry is saved, its OBSessionId is stored as the application option's
        /// LastTournamentId, so the option tracks the tournament of the latest entry saved here;
        /// the base hook runs last and its response is returned.
        /// </summary>
        protected override BaseResponse SaveAfterCore(TrnEntry entity)
        {
            var option = _applicationOptionService.GetOption();
            option.LastTournamentId = entity.OBSessionId;
            _applicationOptionService.Save(option);
            return base.SaveAfterCore(entity);
        }

        /// <summary>
        /// Plain fetch by id from the provider; callers in this class treat a null result as no
        /// such entry.
        /// </summary>
        public TrnEntry GetTrnEntryByID(long EntryId)
        {
            TrnEntry TournamentEntry = _provider.Get(EntryId);
            return TournamentEntry;
        }

        /// <summary>
        /// Mirrors each player on this entry's teams in the first event into a one-player team in
        /// the second event, then removes second-event teams that were not matched, reversing their
        /// fees. RebuildEntryCore passes the shared partner event as DoublesEventId and the
        /// one-player bowled event as SinglesEventId. Nothing happens if either event or the entry
        /// cannot be found.
        /// </summary>
        public void SychronizeDoublesAndSinglesParticipation(long EntryId, long DoublesEventId, long SinglesEventId)
        {
            var doublesEvent = _eventService.Value.GetTrnEventByID(DoublesEventId);
            var singlesEvent = _eventService.Value.GetTrnEventByID(SinglesEventId);
            var entry = GetTrnEntryByID(EntryId);
            // Collects every second-event team kept or created in the first pass; any second-event
            // team missing from it is treated as stale in the second pass.
            var newDoublesTeams = new List<TrnTeam>();
            if (doublesEvent == null || singlesEvent == null || entry == null)
            {
                return;
            }

            //find participant from doubles event for this entry, need squad from earlies doubles team object to create doubles team
            List<TrnTeam> currentTeams = _teamService.Value.GetTrnTeamsByEntryID(EntryId);
            // Teams of this entry in the first event; each of their participants leads to one
            // lookup or creation in the second event.
            List<TrnTeam> teamCurentDoubleEvent = currentTeams.Any(x => x.TrnEventId == DoublesEventId) ? currentTeams.Where(x => x.TrnEventId == DoublesEventId).ToList() : new List<TrnTeam>();

            //creating doubles team based on current doubles team and upserting
            foreach (var previousTeam in teamCurentDoubleEvent)
            {
                List<TrnTeamParticipant> trnTeamParticipantsByTeamID = _teamParticipantService.Value.GetTrnTeamParticipantsByTeamID(previousTeam.Id);
                foreach (var trnTeamParticipant in trnTeamParticipantsByTeamID)
                {
                    TrnTeam brandNewDoublesTeam = null;
                    // A participant with a nonzero SubstitutedId stands in for another roster
                    // participant; the substituted player's one-player team is reused if found and
                    // only its squad is updated, and nothing is created when it is missing.
                    if (trnTeamParticipant.SubstitutedId.GetValueOrDefault() != 0)
                    {
                        brandNewDoublesTeam = GetTeamOFRosterParticipant(EntryId, trnTeamParticipant.SubstitutedId.GetValueOrDefault(), SinglesEventId);
                        if (brandNewDoublesTeam != null)
                        {
                            //update squad ID
                            brandNewDoublesTeam.TrnSquadId = previousTeam.TrnSquadId;
                            //save
                            _teamService.Value.Save(brandNewDoublesTeam);
                            newDoublesTeams.Add(brandNewDoublesTeam);
                        }
                    }
                    else
                    {
                        //see if already exits
                        brandNewDoublesTeam = GetTeamOFRosterParticipant(EntryId, trnTeamParticipant.TrnRosterParticipantId, SinglesEventId);
                        // Without a substitute, the participant's own one-player team in the
                        // second event is looked up first; a new team is made only when none
                        // exists, and the new team is saved before its participant is built, which
                        // takes brandNewDoublesTeam.Id as its TrnTeamId.
                        if (brandNewDoublesTeam == null)
                        {
                            //if not exists for roster participant add new team, only for addition
                            brandNewDoublesTeam = new TrnTeam();
                            brandNewDoublesTeam.TrnEventId = SinglesEventId;
                            brandNewDoublesTeam.TrnEntryId = EntryId;
                            //Save and continue creating brand new team 
                            _teamService.Value.Save(brandNewDoublesTeam);

                            //create participant associated with roster participant
                            TrnTeamParticipant newTeamParticipant = new TrnTeamParticipant
                            {
                                Lineup = trnTeamParticipant.Lineup,
                                EnteringAverage = trnTeamParticipant.EnteringAverage,
                                ConfirmedAverage = trnTeamParticipant.ConfirmedAverage,
                                EnteringAverageVerified = trnTeamParticipant.EnteringAverageVerified,
                                MembershipVerified = trnTeamParticipant.MembershipVerified,
                                TrnTeamId = brandNewDoublesTeam.Id,
                                TrnRosterParticipantId = trnTeamParticipant.TrnRosterParticipantId

                            };
                            // The team is named from the roster participant's person through
                            // GetSinglesTeamName; when the roster row or the person is missing,
                            // the name is left unset.
                            var roster = _rosterParticipantService.Value.GetTrnRosterParticipantByID(trnTeamParticipant.TrnRosterParticipantId);
                            if (roster != null)
                            {
                                var person = _personService.Get(roster.PersonId, true);
                                if (person != null)
                                {
                                    brandNewDoublesTeam.Name = _teamService.Value.GetSinglesTeamName(person);
                                }
                            }


                            // The copied participant keeps the lineup, averages and verification
                            // flags of the first-event participant and is saved only after its
                            // team exists.
                            _teamParticipantService.Value.Save(newTeamParticipant);

                            //update entering ave and division for single player team
                            brandNewDoublesTeam = _teamService.Value.CalculateEnteringAverage(brandNewDoublesTeam, singlesEvent);
                            _teamService.Value.UpdateDivision(brandNewDoublesTeam, singlesEvent);
                            // The team is re-read by id after UpdateDivision, and
                            // CalculateHandicap works on that fresh copy.
                            brandNewDoublesTeam = _teamService.Value.GetTrnTeamByID(brandNewDoublesTeam.Id);
                            // After the handicap, the entry fee for the new team is posted as
                            // LinageFee times PlayersPerTeam of the second event, dated today; a
                            // linage fee of 5 with one player per team posts 5.
                            brandNewDoublesTeam = _teamService.Value.CalculateHandicap(brandNewDoublesTeam, singlesEvent);
                            //POST THE ENTRY FEE TO ACCOUNT - POSTED AUTOMATICALLY ON OTHER SIDE OF THIS
                            _entryAcctTransactionService.Value.PostEventEntryFee(EntryId, brandNewDoublesTeam.TrnEventId, (double)(singlesEvent.LinageFee.GetValueOrDefault() * singlesEvent.PlayersPerTeam.GetValueOrDefault()), DateTime.Today, false);

                        }
                        //update squad ID
                        brandNewDoublesTeam.TrnSquadId = previousTeam.TrnSquadId;
                        // Whether found or new, the team takes the squad and recap sheet number of
                        // the first-event team it mirrors, is saved and re-read, and is then
                        // recorded as kept.
                        brandNewDoublesTeam.RecapSheetNumber = previousTeam.RecapSheetNumber;
                        //save
                        _teamService.Value.Save(brandNewDoublesTeam);
                        brandNewDoublesTeam = _teamService.Value.GetTrnTeamByID(brandNewDoublesTeam.Id);
                        //add to list toment to be excluded from the delete....teams already acounted for
                        newDoublesTeams.Add(brandNewDoublesTeam);
                    }
                }
            }


            // In the second pass, teams are re-read so those created above are included, and each
            // second-event team of the entry is checked against the kept list.
            currentTeams = _teamService.Value.GetTrnTeamsByEntryID(EntryId);
            List<TrnTeam> currentDoubleTeams = currentTeams.Any(x => x.TrnEventId == SinglesEventId) ? currentTeams.Where(x => x.TrnEventId == SinglesEventId).ToList() : new List<TrnTeam>();

            // The query yields only teams whose Id is absent from newDoublesTeams.
            foreach (var SingleTeam in from singleTeam in currentDoubleTeams let brandNewDoublesTeamexists = newDoublesTeams.Any(x => x.Id == singleTeam.Id) where !brandNewDoublesTeamexists select singleTeam)
            {
                //remove team´s amount
                float brackets = singlesEvent.LinageFee.GetValueOrDefault() * singlesEvent.PlayersPerTeam.GetValueOrDefault() * -1f;
                var trnTeamParticipantsByTeamID = _teamParticipantService.Value.GetTrnTeamParticipantsByTeamID(SingleTeam.Id);
                // Only the first participant is checked; a team with no participants, or whose
                // first participant is a substitute, is neither refunded nor deleted.
                var teamParticipant = trnTeamParticipantsByTeamID.Any() ? trnTeamParticipantsByTeamID.FirstOrDefault() : null;
                //if there was not a sub for this single
                if (teamParticipant != null && teamParticipant.SubstitutedId.GetValueOrDefault() == 0)
                {
                    //remove team
                    //remove payments
                    TrnDivision handdicapDivision = _divisionService.Value.GetTrnDivisionByID(SingleTeam.HandicappedDivisionId.GetValueOrDefault());
                    TrnDivision scratchDivision = _divisionService.Value.GetTrnDivisionByID(SingleTeam.ScratchDivisionId.GetValueOrDefault());
                    // The reversal depends on which division fees were paid. With neither division
                    // found, only the linage amount is reversed. Otherwise the paid division fees
                    // times PlayersPerTeam are reversed, plus the linage amount held in brackets:
                    // with handicap only, expense 10, prize 20, linage 5 and one player, the
                    // amount is -(30 × 1) + -5 = -35. If the paid flags match no branch, nothing
                    // is posted but the team is still deleted.
                    if (handdicapDivision == null && scratchDivision == null)
                    {
                        var transaction = _entryAcctTransactionService.Value.PostEventEntryFee(EntryId, SingleTeam.TrnEventId, (double)-(singlesEvent.LinageFee.GetValueOrDefault() * singlesEvent.PlayersPerTeam.GetValueOrDefault()), DateTime.Today, false);
                    }
                    else if (SingleTeam.PaidHandicappedFee && !SingleTeam.PaidScratchFee && handdicapDivision != null)
                    {
                        var transaction = _entryAcctTransactionService.Value.PostEventEntryFee(EntryId, SingleTeam.TrnEventId, -(double)((handdicapDivision.ExpenseFee.GetValueOrDefault() + handdicapDivision.PrizeFee.GetValueOrDefault()) * singlesEvent.PlayersPerTeam.GetValueOrDefault()) + brackets, DateTime.Today, false);
                    }
                    else if (!SingleTeam.PaidHandicappedFee && SingleTeam.PaidScratchFee && scratchDivision != null)
                    {
                        var transaction = _entryAcctTransactionService.Value.PostEventEntryFee(EntryId, SingleTeam.TrnEventId, -(double)((scratchDivision.ExpenseFee.GetValueOrDefault() + scratchDivision.PrizeFee.GetValueOrDefault()) * singlesEvent.PlayersPerTeam.GetValueOrDefault()) + brackets, DateTime.Today, false);


                    }
                    else if (SingleTeam.PaidHandicappedFee && SingleTeam.PaidScratchFee && handdicapDivision != null && scratchDivision != null)
                    {
                        // When both fees were paid, all four amounts are summed before scaling:
                        // handicap 10+20, scratch 5+15, linage 5 and one player give -(50 × 1) +
                        // -5 = -55.
                        var transaction = _entryAcctTransactionService.Value.PostEventEntryFee(EntryId, SingleTeam.TrnEventId, -(double)((handdicapDivision.ExpenseFee.GetValueOrDefault() + handdicapDivision.PrizeFee.GetValueOrDefault() + scratchDivision.ExpenseFee.GetValueOrDefault() + scratchDivision.PrizeFee.GetValueOrDefault()) * singlesEvent.PlayersPerTeam.GetValueOrDefault()) + brackets, DateTime.Today, false);
                    }
                    // Deletion follows the fee reversal and stays inside the check for a
                    // non-substitute first participant.
                    _teamService.Value.Delete(SingleTeam);
                }
            }
        }

        /// <summary>
        /// Returns the entry's team in the given event that includes the roster participant, taking
        /// the first match in the order GetTrnTeamsByEntryID returns teams; any zero id, or no
        /// match, gives null.
        /// </summary>
        public TrnTeam GetTeamOFRosterParticipant(long EntryId, long RosterParticipantId, long EventId)
        {
            if (EventId == 0 || EntryId == 0 || RosterParticipantId == 0)
            {
                return null;
            }
            List<TrnTeam> teams = _teamService.Value.GetTrnTeamsByEntryID(EntryId);
            var tempTeams = new List<TrnTeam>();
            tempTeams = teams.Any() ? teams.Where(x => x.TrnEventId == EventId).ToList() : tempTeams;
            foreach (var team in tempTeams)
            {
                var teamParticipants = _teamParticipantService.Value.GetTrnTeamParticipantsByTeamID(team.Id);
                foreach (var teamParticipant in teamParticipants)
                {
                    if (teamParticipant.TrnRosterParticipantId == RosterParticipantId)
                    {
                        return team;
                    }
                }
            }



            return null;
        }

        /// <summary>
        /// Derives the entry's status code: Incomplete unless the entry exists, the tournament id
        /// is nonzero, the tournament has bowled events, the entry has a team in at least one of
        /// them and has roster participants. When all of these hold, a ConfirmedDate gives
        /// Confirmed and its absence gives Unconfirmed; for example roster players and a
        /// bowled-event team with no ConfirmedDate return Unconfirmed.
        /// </summary>
        public string GetEntryStatus(long entryId, long TournamentId, DateTime? ConfirmedDate)
        {
            
            // The entry is fetched before entryId is tested, so an id of zero still makes one
            // provider call.
            var entry = GetTrnEntryByID(entryId);

            if (entryId == 0 || entry == null || TournamentId == 0)
            {
                return EntryStatusTypes.Incomplete.Code;
            }


            List<TrnEvent> events = _eventService.Value.GetTrnEventsByOBsessionID(TournamentId);

            // Only events of type EventBowled count; teams in other event types never make an
            // entry complete.
            List<TrnEvent> BowledEvents = events.Any() ? events.Where(x => x.Type == EventTypes.EventBowled.Code).ToList() : new List<TrnEvent>();

            if (!BowledEvents.Any())
            {
                return EntryStatusTypes.Incomplete.Code;
            }

          

            List<TrnRosterParticipant> rosterParticipants = _rosterParticipantService.Value.GetTrnRosterParticipantsByEntryID(entryId);

          
            List<TrnTeam> teams = _teamService.Value.GetTrnTeamsByEntryID(entryId);

            if (!teams.Any())
            {
                return EntryStatusTypes.Incomplete.Code;
            }

            bool foundBowledEventWithTeams = false;

            // The flag is set when any bowled event has a team; the loop does not stop at the
            // first match.
            foreach (var BowledEvent in BowledEvents)
            {
                if (teams.Any(x => x.TrnEventId == BowledEvent.Id))
                {
                    foundBowledEventWithTeams = true;
                }
            }
            

            // Both remaining outcomes need roster participants; without them the entry stays
            // Incomplete even when it has teams.
            if (rosterParticipants.Any()){
                if (foundBowledEventWithTeams && ConfirmedDate.HasValue)
                {
                    return EntryStatusTypes.Confirmed.Code;
                }
            }

            if (rosterParticipants.Any()){
                if(foundBowledEventWithTeams && !ConfirmedDate.HasValue)
                {
                    return EntryStatusTypes.Unconfirmed.Code;
                }
            }

            return EntryStatusTypes.Incomplete.Code;
        }

        /// <summary>
        /// Loads the entry, its tournament through OBSessionId and that tournament's events, then
        /// takes a backup with the TrnEntry file prefix. The rebuild runs only when the backup
        /// reports success; a failed backup skips it without notice.
        /// </summary>
        public void RebuildEntry(long entryId)
        {
            var entry = Get(entryId, true);
            var tournament = _tournamentService.Value.Get(entry.OBSessionId.GetValueOrDefault());
            var events = _eventService.Value.GetTrnEventsByOBSessionId(tournament.Id);
            

            //backup before rebuilding
            var backupOptions = new BackupOptions
            {
                FileNamePrefix = "TrnEntry",
            };

            var respose = _backupService.BackUp(backupOptions);

            if (!respose.IsSuccessful)
            {
                return;
            }

            RebuildEntryCore(entry, tournament, events);
        }
        /// <summary>
        /// Overload for callers that already hold the entry, tournament and events; it goes
        /// straight to the rebuild and takes no backup.
        /// </summary>
        public void RebuildEntry(TrnEntry entry, Entities.Tournament tournament, List<TrnEvent> events)
        {
            RebuildEntryCore(entry, tournament, events);
        }

        /// <summary>
        /// Steps run in a fixed order: virtual links are cleared, recap sheets numbered, one-player
        /// teams synchronized, virtual teams refreshed, empty teams deleted, then every remaining
        /// team recalculated. The account register and status come last, so they see the final set
        /// of teams. A null entry or tournament ends the rebuild with no changes.
        /// </summary>
        private void RebuildEntryCore(TrnEntry entry, Entities.Tournament tournament, List<TrnEvent> events)
        {
            if (entry == null)
            {
                return;
            }

            var entryId = entry.Id;

            if (tournament == null)
            {
                return;
            }

            //for virttuals need to delete first, in order to match later on with the new ones in the update vt part.
            foreach (var eEvent in events)
            {
                // For each virtual event, only included-event rows whose TrnBowledEventId equals
                // that virtual event's own Id are deleted; links to other bowled events are left.
                if (eEvent.Type == EventTypes.EventVirtual.Code)
                { 
                    var includedEvents = _includedEventService.Value.GetTrnIncludedEventsByTrnVirtualEventId(eEvent.Id);
                    foreach (var includedevent in includedEvents)
                    {
                        if (includedevent.TrnBowledEventId == eEvent.Id)
                        {
                            _includedEventService.Value.Delete(includedevent);
                        }
                    }
                }
            }

            // Recap sheet numbers are assigned across the whole tournament, not just this entry,
            // and before synchronization copies RecapSheetNumber from the first-event teams.
            _teamService.Value.AssignRecapSheetNumberByTournamentId(tournament.Id);

            foreach (var eEvent in events)
            {
                // SquadsSharedWithEventId is nullable, and a null value also passes this test
                // because a lifted comparison of null with 0 is true; GetValueOrDefault then looks
                // up id 0.
                if (eEvent.SquadsSharedWithEventId != 0)
                {
                    TrnEvent tempEvent = null;
                    // Only a bowled event with one player per team is treated as the singles side;
                    // its shared partner event supplies the source teams, which is why the partner
                    // is passed first below.
                    if (eEvent.Type == EventTypes.EventBowled.Code)
                    {
                        if (eEvent.PlayersPerTeam == 1)
                        {
                            tempEvent = eEvent;
                        }
                    }

                    if (tempEvent != null)
                    {
                        //update data in squad for doubles and singles syncing.
                        var singlesEvent = _eventService.Value.GetTrnEventByID(tempEvent.SquadsSharedWithEventId.GetValueOrDefault());
                        // A missing partner event skips synchronization for this event.
                        if (singlesEvent != null)
                        {
                            SychronizeDoublesAndSinglesParticipation(entryId, singlesEvent.Id, tempEvent.Id);
                        }
                    }
                }
            }


            foreach (var eEvent in events)
            {
                // Virtual-event teams are refreshed for every event of the tournament, after
                // synchronization has created or removed one-player teams.
                _teamService.Value.UpdateVirtualEventTeams(entryId, eEvent.Id);
            }
            var teams = _teamService.Value.GetTrnTeamsByEntryID(entryId);
            foreach (var team in teams)
            {
                // Any team with no participants is deleted here, before recalculation.
                var teamparticipantsCount = _teamParticipantService.Value.GetTrnTeamParticipantsByTrnTeamId(team.Id);
                if (!teamparticipantsCount.Any())
                {
                    _teamService.Value.Delete(team);
                }
            }
            // Teams are re-read so deleted ones are not recalculated.
            teams = _teamService.Value.GetTrnTeamsByEntryID(entryId);
            foreach (var team in teams)
                {
                
                    var tempEvent = _eventService.Value.GetTrnEventByID(team.TrnEventId);
                    if (tempEvent != null)
                    {
                        if (tempEvent.Type == EventTypes.EventVirtual.Code)
                        {
                            // Teams in virtual events carry no squad, so TrnSquadId is cleared.
                            team.TrnSquadId = null;
                        }
                        var teamparticipants = _teamParticipantService.Value.GetTrnTeamParticipantsByTrnTeamId(team.Id);
                        foreach(var teamParticipant in teamparticipants)
                        {
                            var individualGameScores = _trnIndividualGameScoreService.Value.GetTrnIndividualGameScoresByTrnTeamParticipantId(teamParticipant.Id);
                            // When a participant holds more game scores than the event's
                            // GamesPerSeries, all of that participant's scores are deleted, not
                            // only the surplus; four scores with three games per series removes
                            // all four.
                            if (individualGameScores.Count > tempEvent.GamesPerSeries)
                            {
                                foreach(var score in individualGameScores)
                                {
                                    _trnIndividualGameScoreService.Value.Delete(score);
                                }
                            }
                        }
                        
                        //update entering ave and division
                        var updatedTeam = _teamService.Value.CalculateEnteringAverage(team, tempEvent);
                        // As during synchronization, the team is re-read after UpdateDivision,
                        // then the handicap and the singles or doubles team name are computed on
                        // that copy and saved.
                        _teamService.Value.UpdateDivision(updatedTeam, tempEvent);
                        updatedTeam = _teamService.Value.GetTrnTeamByID(updatedTeam.Id);
                        updatedTeam = _teamService.Value.CalculateHandicap(updatedTeam, tempEvent);
                        updatedTeam = _teamService.Value.CreateTeamNames_DoubleOrSingles(updatedTeam, tempEvent);
                        _teamService.Value.Save(updatedTeam);

                    }
                }
            
            // The entry's account register is rebuilt after all the team changes and fee postings
            // above.
            _entryAcctTransactionService.Value.RebuildTournamentRegister(entryId);

            // The status is recomputed from the rebuilt data, with the entry's OBSessionId as the
            // tournament id, and the entry is saved through the base Save.
            entry.Status = GetEntryStatus(entry.Id, entry.OBSessionId.GetValueOrDefault(), entry.ConfirmedDate);
            Save(entry);

           
            
        }
    }
}
