/*
 * Manages tournament events on top of a generic change service. Read queries pass straight to the
 * event provider, while deletes, saves, division assignment and session copying coordinate several
 * sibling services. Deleting an event removes or unlinks its included events, divisions, squads,
 * teams, entry-account transactions and the squad sharing that points at it, and gathers every
 * child response into one result. Saving records the event's session as the application's last
 * tournament. AssignedDivision filters an event's divisions by age, entering average and gender
 * rules against a team's members, and CopyEvents clones one session's events into another, then
 * remaps divisions, squad sharing and included events onto the new ids.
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
    /// Most collaborators are held as Lazy&lt;T&gt;, so each one is resolved only when its Value is
    /// first read; the provider, the person service and the option service are used directly.
    /// </summary>
    public class TrnEventService : DataChangeService<TrnEvent>, ITrnEventService
    {
        /// <summary>
        /// The same provider object that is passed to the base class, kept under its event-specific
        /// interface for the queries below.
        /// </summary>
        private readonly ITrnEventProvider _eventProvider;
        private readonly Lazy<ITrnIncludedEventService> _includedEventService;
        private readonly Lazy<ITrnDivisionService> _divisionService;
        private readonly Lazy<ITournamentSessionService> _tournamentSessionService;
        private readonly Lazy<ITrnTeamParticipantService> _teamParticipantService;
        private readonly Lazy<ITrnRosterParticipantService> _rosterParticipantService;
        private readonly IPersonService _personService;
        private readonly Lazy<ITrnTeamService> _teamService;
        private readonly Lazy<ITrnSquadService> _squadService;
        private readonly Lazy<ITrnEntryAcctTransactionService> _entryAcctTransactionService;
        private readonly IApplicationOptionService _applicationOptionService;

        public TrnEventService(IConfiguration config, ICacheService cacheService, ITrnEventValidationService validationService
            , ITrnEventProvider provider
            , Lazy<ITrnIncludedEventService> includedEventService
            , Lazy<ITrnDivisionService> divisionService
            , Lazy<ITournamentSessionService> tournamentSessionService
            , Lazy<ITrnTeamParticipantService> teamParticipantService
            , Lazy<ITrnRosterParticipantService> rosterParticipantService
            , IPersonService personService
            , Lazy<ITrnTeamService> teamService
            , Lazy<ITrnSquadService> squadService
            , Lazy<ITrnEntryAcctTransactionService> entryAcctTransactionService
            , IDeletedObjectService deletedObjectService
            , IApplicationOptionService applicationOptionService
            , IXmitChangeService<TrnEvent> xmitChangeService
            )
            : base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
        {
            // The provider is stored here as well as handed to the base constructor, so both refer
            // to the same instance.
            _eventProvider = provider;
            _includedEventService = includedEventService;
            _divisionService = divisionService;
            _tournamentSessionService = tournamentSessionService;
            _teamParticipantService = teamParticipantService;
            _rosterParticipantService = rosterParticipantService;
            _personService = personService;
            _teamService = teamService;
            _squadService = squadService;
            _entryAcctTransactionService = entryAcctTransactionService;
            _applicationOptionService = applicationOptionService;
        }

        /// <summary>
        /// These four lookups forward directly to the provider, with no filtering or caching in
        /// this class.
        /// </summary>
        public List<TrnEvent> GetTrnEventsBySquadsSharedWithEventIds(IEnumerable<long> SquadsSharedWithEventIds)
        {
            return _eventProvider.GetTrnEventsBySquadsSharedWithEventIds(SquadsSharedWithEventIds);
        }

        public List<TrnEvent> GetTrnEventsBySquadsSharedWithEventId(long id)
        {
            return _eventProvider.GetTrnEventsBySquadsSharedWithEventId(id);
        }

        public List<TrnEvent> GetTrnEventsByOBSessionIds(IEnumerable<long> OBSessionIds)
        {
            return _eventProvider.GetTrnEventsByOBSessionIds(OBSessionIds);
        }

        public List<TrnEvent> GetTrnEventsByOBSessionId(long id)
        {
            return _eventProvider.GetTrnEventsByOBSessionId(id);
        }

        /// <summary>
        /// Each child is removed or updated through its own service's Delete or Save, and every
        /// resulting response is appended to one DeleteResponse, so the caller sees child failures
        /// in the single returned response.
        /// </summary>
        protected override ChangeResponse DeleteBeforeCore(TrnEvent selectedEvent)
        {
            var response = new DeleteResponse();
            //delete all included events for this virtual event
            if (selectedEvent.Type == EventTypes.EventVirtual.Code)
            {
                // A virtual event is matched to included-event rows by their virtual-event id; any
                // other type is treated as a bowled event and matched by bowled-event id.
                List<TrnIncludedEvent> includedEvents = _includedEventService.Value.GetTrnIncludedEventsByVirtualEventId(selectedEvent.Id);
                foreach (TrnIncludedEvent includedEvent in includedEvents)
                {
                    response.AddResponse(_includedEventService.Value.Delete(includedEvent));
                }
            }
            //delete all included events for this bowled event
            else
            {
                List<TrnIncludedEvent> includedEvents = _includedEventService.Value.GetTrnIncludedEventsByBowledEventId(selectedEvent.Id);
                foreach (TrnIncludedEvent includedEvent in includedEvents)
                {
                    response.AddResponse(_includedEventService.Value.Delete(includedEvent));
                }
            }
            //delete all of the children divisions of the event
            List<TrnDivision> divisions = _divisionService.Value.GetTrnDivisionsByEventID(selectedEvent.Id);
            // The Any() guard is only a shortcut, because an empty list would skip the loop
            // anyway.
            if (divisions.Any())
            {
                foreach (TrnDivision division in divisions)
                {
                    response.AddResponse(_divisionService.Value.Delete(division));
                }
            }
            //delete all of the squads of this event
            List<TrnSquad> squads = _squadService.Value.GetTrnSquadsByEventID(selectedEvent.Id);
            if (squads.Any())
            {
                foreach (TrnSquad squad in squads)
                {
                    response.AddResponse(_squadService.Value.Delete(squad));
                }
            }
            //delete all of the team records of this event
            List<TrnTeam> teams = _teamService.Value.GetTrnTeamsByEventID(selectedEvent.Id);
            if (teams.Any())
            {
                foreach (TrnTeam team in teams)
                {
                    response.AddResponse(_teamService.Value.Delete(team));
                }
            }
            //change EntryAcctTrnsaction event id to null
            List<TrnEntryAcctTransaction> entryAcctTransactions = _entryAcctTransactionService.Value.GetTrnEntryAcctTransactionByEventId(selectedEvent.Id);
            // Entry-account transactions are kept rather than deleted: their event link is set to
            // null and each is re-saved, so the money records outlive the event.
            foreach (TrnEntryAcctTransaction transaction in entryAcctTransactions)
            {
                transaction.TrnEventId = null;
                response.AddResponse(_entryAcctTransactionService.Value.Save(transaction));
            }
            //clear the squad sharing of the event that shares squads with this event
            TrnEvent eventSharingSquadWithThisEvent = GetEventSharingSquadWithThisEvent(selectedEvent.Id);
            // Only the one event returned by GetEventSharingSquadWithThisEvent is unlinked, and it
            // is saved through this same service's Save.
            if (eventSharingSquadWithThisEvent != null)
            {
                eventSharingSquadWithThisEvent.SquadsSharedWithEventId = null;
                response.AddResponse(Save(eventSharingSquadWithThisEvent));
            }
            return response;
        }
        /// <summary>
        /// Every saved event overwrites LastTournamentId with its own OBSessionId, and the option
        /// save's response becomes this hook's result. Example: saving an event of session 42 sets
        /// LastTournamentId to 42.
        /// </summary>
        protected override BaseResponse SaveAfterCore(TrnEvent entity)
        {
            var option = _applicationOptionService.GetOption();
            option.LastTournamentId = entity.OBSessionId;
            return _applicationOptionService.Save(option);
        }
        /// <summary>
        /// Returns whatever the provider's Get returns; GetEventSharingSquadWithThisEvent and
        /// ProcessBowling treat null as not found.
        /// </summary>
        public TrnEvent GetTrnEventByID(long EventId)
        {
            return _eventProvider.Get(EventId);
        }

        /// <summary>
        /// Runs the same provider query as GetTrnEventsByOBSessionId; CopyEvents and
        /// GetEventSharingSquadWithThisEvent call this one.
        /// </summary>
        public List<TrnEvent> GetTrnEventsByOBsessionID(long OBsessionId)
        {
            var eventsByOBsessionID = _eventProvider.GetTrnEventsByOBSessionId(OBsessionId);
            return eventsByOBsessionID;
        }

        /// <summary>
        /// Searches the selected event's session for a bowled event whose SquadsSharedWithEventId
        /// points at the selected event. The loop has no break, so when several match, the last one
        /// in provider order wins; null comes back when the event, its session or a match is
        /// missing.
        /// </summary>
        public TrnEvent GetEventSharingSquadWithThisEvent(long selectedEventId)
        {
            TrnEvent theSelectedEvent = GetTrnEventByID(selectedEventId);
            if (theSelectedEvent == null)
            {
                return null;
            }
            // The session is loaded to confirm that it exists, and its Id is then used to list the
            // session's events.
            var session = _tournamentSessionService.Value.Get(theSelectedEvent.OBSessionId, true);
            TrnEvent eventSharingSquadWithThisEvent = null;
            if (session != null)
            {
                // Only bowled events are considered, so a virtual event pointing at the selected
                // event is never returned.
                var events = GetTrnEventsByOBsessionID(session.Id).Where(x => x.Type == EventTypes.EventBowled.Code).ToList();
                foreach (TrnEvent theEvent in events)
                {
                    if (theEvent.SquadsSharedWithEventId != null && theEvent.SquadsSharedWithEventId == theSelectedEvent.Id)
                    {
                        eventSharingSquadWithThisEvent = theEvent;
                    }
                }
            }
            return eventSharingSquadWithThisEvent;
        }

        //Calculate the eligible division for this team.  Must exist according to business rules.   If invalid assign division is setup, will return null
        public TrnDivision AssignedDivision(TrnEvent Event, string DivisionType, TrnTeam Team)
        {
            // A null event or team yields null before any lookups run.
            if (Event == null || Team == null)
            {
                return null;
            }
            // returnDivision keeps the first qualifying division and divisionCount counts all of
            // them; the division is returned only when that count is exactly one.
            TrnDivision returnDivision = null;
            int divisionCount = 0;
            // removeFromList stays true while the current division still qualifies, and each
            // failed rule sets it to false.
            bool removeFromList;
            // Divisions and team participants are loaded once and reused for every division in the
            // loop.
            var divisions = _divisionService.Value.GetTrnDivisionsByEventID(Event.Id);
            var participants = _teamParticipantService.Value.GetTrnTeamParticipantsByTeamID(Team.Id);

            foreach (var division in divisions)
            {
                // Divisions of any other type are skipped entirely and never counted.
                if (division.Type == DivisionType)
                {
                    removeFromList = true;
                    //determine age of this participant
                    //only check age if it is a requirement
                    //for the division
                    if (removeFromList)
                    {
                        // An age rule applies when either bound is above zero; in the checks
                        // below, a MaximumAge of 0 means there is no upper limit.
                        if ((division.MinimumAge > 0) || (division.MaximumAge > 0))
                        {
                            // AgeAsOf is the date at which every member's age is calculated by
                            // CalculateAge.
                            var tourneyDay = _tournamentSessionService.Value.Get(Event.OBSessionId, true);
                            DateTime? AsOf = tourneyDay.AgeAsOf;
                            int participantCount = 0;
                            // minimumAge starts at 1000 and maximumAge at 0, so the first real age
                            // replaces both.
                            int minimumAge = 1000;
                            int maximumAge = 0;
                            int averageAge = 0;
                            int currentAge;
                            foreach (var participant in participants)
                            {
                                var rosterParticipant = _rosterParticipantService.Value.GetTrnRosterParticipantByID(participant.TrnRosterParticipantId);
                                if (rosterParticipant != null)
                                {
                                    var person = _personService.Get(rosterParticipant.PersonId, true);
                                    if (person != null)
                                    {
                                        // Members with no roster record, no person or no birthdate
                                        // are left out of participantCount.
                                        if (person.Birthdate != null)
                                        {
                                            participantCount += 1;
                                            currentAge = _personService.CalculateAge(person, AsOf);
                                            if (currentAge <= minimumAge)
                                            {
                                                minimumAge = currentAge;
                                            }
                                            if (currentAge >= maximumAge)
                                            {
                                                maximumAge = currentAge;
                                            }
                                            averageAge += currentAge;
                                        }
                                    }
                                }
                            }
                            if (participantCount != 0)
                            {
                                // Integer division truncates: ages 20 and 23 sum to 43, and 43 / 2
                                // gives an average of 21.
                                averageAge /= participantCount;
                            }
                            // If any member's age could not be determined, the division is
                            // rejected, because the age rule cannot be checked for the whole team.
                            if (participantCount < participants.Count)
                            {
                                removeFromList = false;
                            }
                            // Youngest tests the lowest age, Oldest the highest and Team the
                            // truncated average against the bounds. Example: with MinimumAge 18,
                            // MaximumAge 0, Youngest and ages 17 and 25, 17 < 18 rejects the
                            // division. With no participants at all, minimumAge stays 1000 and
                            // passes Youngest only when MaximumAge is 0.
                            if (division.AgeAppliesTo == TournamentAgeAppliesTo.Youngest.Code)
                            {
                                if ((minimumAge < division.MinimumAge) || ((minimumAge > division.MaximumAge) && (division.MaximumAge != 0)))
                                {
                                    removeFromList = false;
                                }
                            }
                            if (division.AgeAppliesTo == TournamentAgeAppliesTo.Oldest.Code)
                            {
                                if ((maximumAge < division.MinimumAge) || ((maximumAge > division.MaximumAge) && (division.MaximumAge != 0)))
                                {
                                    removeFromList = false;
                                }
                            }
                            if (division.AgeAppliesTo == TournamentAgeAppliesTo.Team.Code)
                            {
                                if ((averageAge < division.MinimumAge) || ((averageAge > division.MaximumAge) && (division.MaximumAge != 0)))
                                {
                                    removeFromList = false;
                                }
                            }
                        }
                    }
                    //determine entering average
                    //only check if a requirement of the division
                    if (removeFromList)
                    {
                        if ((division.MinimumEnteringAvg > 0) || (division.MaximumEnteringAvg > 0))
                        {
                            // CalculateEnteringAverage returns a team that replaces the local Team
                            // parameter, so later divisions in the loop use the returned team; the
                            // caller's own reference is unchanged.
                            Team = _teamService.Value.CalculateEnteringAverage(Team, Event);
                            // Example: with bounds of 150 and 0, an average of 140 fails the
                            // minimum, while the 0 maximum never rejects a high average.
                            if (Team.EnteringAverage < division.MinimumEnteringAvg)
                            {
                                removeFromList = false;
                            }
                            if (Team.EnteringAverage > division.MaximumEnteringAvg)
                            {
                                if (division.MaximumEnteringAvg != 0)
                                {
                                    removeFromList = false;
                                }
                            }
                        }
                    }
                    //determine gender constraints
                    if (removeFromList && (!string.IsNullOrEmpty(division.RequiredGender)))
                    {
                        // Gender counts are taken only when the division names a required gender.
                        int maleCount = 0;
                        int femaleCount = 0;
                        foreach (var participant in participants)
                        {
                            var rosterParticipant = _rosterParticipantService.Value.GetTrnRosterParticipantByID(participant.TrnRosterParticipantId);
                            if (rosterParticipant != null)
                            {
                                var person = _personService.Get(rosterParticipant.PersonId, true);
                                if (person != null)
                                {
                                    if (person.Gender == RequiredGenders.Male.Code)
                                    {
                                        maleCount += 1;
                                    }
                                    if (person.Gender == RequiredGenders.Female.Code)
                                    {
                                        femaleCount += 1;
                                    }
                                }
                            }
                        }
                        // A member whose person cannot be loaded, or whose gender is neither the
                        // male nor the female code, rejects the division.
                        if ((maleCount + femaleCount) < participants.Count)
                        {
                            removeFromList = false;
                        }
                        // Male and Female divisions allow no member of the other gender, and Both
                        // requires at least one of each. Example: a doubles team of one male and
                        // one female passes Both but fails Male and Female.
                        if (division.RequiredGender == RequiredGenders.Male.Code)
                        {
                            if (femaleCount > 0)
                            {
                                removeFromList = false;
                            }
                        }
                        if (division.RequiredGender == RequiredGenders.Female.Code)
                        {
                            if (maleCount > 0)
                            {
                                removeFromList = false;
                            }
                        }
                        //trying to diversify the team,  each participant has to be of different genders  (for mixed doubles)
                        if (division.RequiredGender == RequiredGenders.Both.Code)
                        {
                            if ((maleCount == 0 || femaleCount == 0))
                            {
                                removeFromList = false;
                            }
                        }
                    }

                    //everything is good, count the division as a possible one
                    if (removeFromList)
                    {
                        //Always keep one division
                        if (returnDivision == null)
                        {
                            returnDivision = division;
                        }
                        divisionCount += 1;
                    }
                }
            }
            // Zero qualifying divisions, or two or more, give null. Example: if two divisions of
            // the requested type both accept the team, divisionCount is 2 and the method returns
            // null.
            if (divisionCount == 1)
            {
                return returnDivision;
            }
            return null;
        }

        /// <summary>
        /// Every existing event in the target tournament is deleted first, and each delete cascades
        /// through DeleteBeforeCore. If any of them remains, nothing is copied; otherwise the source
        /// session's events are copied. The delete responses are collected but never checked or
        /// returned.
        /// </summary>
        public void CopyEvents(long tournamentId, long copiedSessionId)
        {
            // The source events are read before the target is cleared, so the list holds what
            // existed at the start of the call.
            var response = new ChangeResponse();
            var events = GetTrnEventsByOBsessionID(copiedSessionId);
            var toReplaceEvents = GetTrnEventsByOBsessionID(tournamentId);
            foreach (var ev in toReplaceEvents)
            {
                response.AddResponse(Delete(ev));
            }
            // Reading the target session again checks whether the deletes left any event behind.
            if (GetTrnEventsByOBsessionID(tournamentId).Any())
            {
                return;
            }

            // All copies are created before any remapping, so each pair lookup below can find a
            // new id wherever the referenced event sits in the source list.
            var eventPairs = CreateNewEvents(events, tournamentId);

            // Bowled events are handled first; virtual events then get the same division and
            // sharing work, plus their included events.
            var bowledEvents = events.Where(x => x.Type == EventTypes.EventBowled.Code).ToList();
            foreach (var ev in bowledEvents)
            {
                // First throws when no pair matches, but CreateNewEvents made a pair for every
                // source event.
                ProcessBowling(ev.Id, eventPairs.First(x => x.OldId == ev.Id).NewEvent.Id, eventPairs);
            }

            var virtualEvents = events.Where(x => x.Type == EventTypes.EventVirtual.Code).ToList();
            foreach (var ev in virtualEvents)
            {
                var eventPair = eventPairs.First(x => x.OldId == ev.Id);
                ProcessBowling(ev.Id, eventPair.NewEvent.Id, eventPairs);
                ProcessVirtual(ev.Id, eventPair.NewEvent.Id, eventPairs);
            }
        }

        /// <summary>
        /// Clones each source event into the target session and pairs it with its original; the
        /// pairs act as the old-to-new id map for the remapping steps.
        /// </summary>
        private List<EventPair> CreateNewEvents(List<TrnEvent> events, long tournamentId)
        {
            var response = new List<EventPair>();
            foreach (var ev in events.ToList())
            {
                // Id is cleared and the session replaced before saving, and the code afterwards
                // reads NewEvent.Id as the copy's id.
                var newEvent = ev.Clone<TrnEvent>();
                newEvent.Id = 0;
                newEvent.OBSessionId = tournamentId;
                Save(newEvent);
                response.Add(new EventPair(newEvent, ev));
            }
            return response;
        }

        /// <summary>
        /// Re-saves the source virtual event's included-event rows under new ids, pointing them at
        /// the new virtual event and at the copied bowled event found through the pairs.
        /// </summary>
        private void ProcessVirtual(long oldEventId, long newEventId, List<EventPair> eventPairs)
        {
            var includedEvents = _includedEventService.Value.GetTrnIncludedEventsByVirtualEventId(oldEventId);
            foreach (var includedEvent in includedEvents)
            {
                includedEvent.TrnVirtualEventId = newEventId;
                // The lookup matches the bowled event's old id, so it finds a copy only when that
                // bowled event was part of the same source session.
                includedEvent.TrnBowledEventId = eventPairs.FirstOrDefault(x => x.OldId == includedEvent.TrnBowledEventId).NewEvent.Id;
                includedEvent.Id = 0;
                _includedEventService.Value.Save(includedEvent);
            }
        }

        /// <summary>
        /// Copies the old event's divisions onto the new event and carries its squad-sharing link
        /// over to the copied counterpart.
        /// </summary>
        private void ProcessBowling(long oldEventId, long newEventId, List<EventPair> eventPairs)
        {
            var divisions = _divisionService.Value.GetTrnDivisionsByEventID(oldEventId);
            if (divisions.Any())
            {
                foreach (var division in divisions)
                {
                    // The loaded division objects are changed in place and saved with Id 0;
                    // sponsor, last-place-tie and special-prize cash amounts are set to 0 rather
                    // than copied.
                    division.TrnEventId = newEventId;
                    division.Id = 0;
                    division.CashFromSponsors = 0;
                    division.CashForLastPlaceTies = 0;
                    division.CashForSpecialPrizes = 0;
                    _divisionService.Value.Save(division);
                }
            }

            // The source event's SquadsSharedWithEventId is mapped to the id of that event's copy;
            // when no pair matches, the clone keeps the value it copied from the source.
            var oldEvent = GetTrnEventByID(oldEventId);
            if (oldEvent != null)
            {
                var eventPair = eventPairs.FirstOrDefault(x => x.OldId == oldEvent.SquadsSharedWithEventId);
                if (eventPair != null)
                {
                    var id = eventPair.NewEvent.Id;
                    // The new event is reloaded by id and then saved again with the remapped link.
                    var newEvent = GetTrnEventByID(newEventId);
                    if (newEvent != null)
                    {
                        newEvent.SquadsSharedWithEventId = id;
                        Save(newEvent);
                    }
                }
            }
        }

        /// <summary>
        /// Links a cloned event to the event it was copied from; OldId reads the original's Id on
        /// each access.
        /// </summary>
        private class EventPair
        {
            public EventPair(TrnEvent newEvent, TrnEvent oldEvent)
            {
                NewEvent = newEvent;
                OldEvent = oldEvent;
            }
            public long OldId { get { return OldEvent.Id; } }
            public TrnEvent OldEvent { get; set; }
            public TrnEvent NewEvent { get; set; }
        }
    }
}
