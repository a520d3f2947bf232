/*
 * Manages tournament squads: it reads squads through the provider, detaches teams before a squad
 * is deleted, re-verifies participants' averages and memberships, and assigns starting lanes to
 * the squad's teams. The verify methods and AutoAssignLanes walk the same chain: squad to teams,
 * team to team participants, team participant to roster participant, and roster participant to
 * person. They save each participant and team as they go, and save the squad last. AutoAssignLanes
 * first orders the teams of the squad's own event and places them within a lane range taken from
 * the squad's starting or ending lane. It can then mirror those lanes for teams of one other event
 * that is marked CrossOver.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Validation.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tournament
{
    /// <summary>
    /// The base class receives the validation, provider, cache, deleted-object and change-transmit
    /// services, and it supplies Save and the delete flow that calls DeleteBeforeCore.
    /// </summary>
    public class TrnSquadService
        : DataChangeService<TrnSquad>, ITrnSquadService
    {
        /// <summary>
        /// Same instance as the provider handed to the base, kept under its squad-specific
        /// interface so the squad queries below can reach it.
        /// </summary>
        private readonly ITrnSquadProvider _squadProvider;
        /// <summary>
        /// The Lazy fields are resolved only on first .Value, so a service is not obtained until a
        /// method here needs it.
        /// </summary>
        private readonly Lazy<ITrnTeamService> _teamService;
        private readonly IPersonService _personService;
        private readonly IBowlerMembershipService _bowlerMembershipService;
        private readonly IMembershipProductService _membershipProductService;
        private readonly ILocalAssociationService _localAssociationService;
        private readonly IBowlerAverageService _bowlerAverageService;
        private readonly Lazy<ITrnTeamParticipantService> _teamParticipantService;
        private readonly Lazy<ITrnRosterParticipantService> _rosterParticipantService;
        private readonly Lazy<ITrnEventService> _eventService;
        private readonly Lazy<ITournamentService> _tournamentService;
        private readonly Lazy<ITrnEntryService> _entryService;
        private readonly ITrnIndividualGameScoreService _individualGameScoreService;

        public TrnSquadService(
            IConfiguration config,
            ICacheService cacheService,
            ITrnSquadValidationService validationService,
            ITrnSquadProvider provider,
            IPersonService personService,
            ITrnIndividualGameScoreService individualGameScoreService,
            IBowlerMembershipService bowlerMembershipService,
            IMembershipProductService membershipProductService,
            ILocalAssociationService localAssociationService,
            IBowlerAverageService bowlerAverageService,
            Lazy<ITrnRosterParticipantService> rosterParticipantService,
            Lazy<ITrnTeamParticipantService> teamParticipantService,
            Lazy<ITournamentService> tournamentService,
            Lazy<ITrnEventService> eventService,
            Lazy<ITrnEntryService> entryService,
            Lazy<ITrnTeamService> teamService,
            IDeletedObjectService deletedObjectService,
            IXmitChangeService<TrnSquad> xmitChangeService)
            : base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
        {
            _squadProvider = provider;
            _teamService = teamService;
            _tournamentService = tournamentService;
            _bowlerAverageService = bowlerAverageService;
            _bowlerMembershipService = bowlerMembershipService;
            _localAssociationService = localAssociationService;
            _membershipProductService = membershipProductService;
            _personService = personService;
            _rosterParticipantService = rosterParticipantService;
            _teamParticipantService = teamParticipantService;
            _eventService = eventService;
            _entryService = entryService;
            _individualGameScoreService = individualGameScoreService;
        }
        #region TrnSquadServices

        /// <summary>
        /// The four lookups in this region pass straight through to the provider, with no caching
        /// or validation added here.
        /// </summary>
        public List<TrnSquad> GetTrnSquadsByTrnEventIds(IEnumerable<long> TrnEventIds)
        {
            return _squadProvider.GetTrnSquadsByTrnEventIds(TrnEventIds);
        }
        public List<TrnSquad> GetTrnSquadsByTrnEventId(long id)
        {
            return _squadProvider.GetTrnSquadsByTrnEventId(id);
        }
        public List<TrnSquad> GetTrnSquadsByCenterIds(IEnumerable<long> CenterIds)
        {
            return _squadProvider.GetTrnSquadsByCenterIds(CenterIds);
        }
        public List<TrnSquad> GetTrnSquadsByCenterId(long id)
        {
            return _squadProvider.GetTrnSquadsByCenterId(id);
        }
        #endregion
        /// <summary>
        /// Runs before a squad is deleted. Every team pointing at the squad has TrnSquadId cleared
        /// and is saved, so the teams remain without a squad. The save responses are gathered into
        /// one response for the base delete. With no teams, an empty response is returned.
        /// </summary>
        protected override ChangeResponse DeleteBeforeCore(TrnSquad Squad)
        {
            SaveResponse uccResp = new SaveResponse();
            List<TrnTeam> teams = _teamService.Value.GetTrnTeamsBySquadID(Squad.Id);
            foreach (TrnTeam team in teams)
            {
                team.TrnSquadId = null;
                uccResp.AddResponse(_teamService.Value.Save(team));
            }

            return uccResp;

        }
        /// <summary>
        /// Returns false when SelectedSessionId is null, when no tournament has that id, or when
        /// any participant whose person was found has an EnteringAverage of 0. Otherwise it returns
        /// true. SelectedSessionId is used as a tournament id. Each participant's ConfirmedAverage
        /// is refreshed from the person's entering average for that tournament, and
        /// EnteringAverageVerified is recomputed on both the team and roster records.
        /// </summary>
        public bool VerifyAverages(TrnSquad squad, long? SelectedSessionId, bool SkipAverages)
        {
            bool res = true;
            if ((SelectedSessionId==null))
            {
                res = false;
                return res;
            }
            // The cast cannot throw here because the null case returned above.
            Entities.Tournament selectedTournament = _tournamentService.Value.Get((long)SelectedSessionId);
            if (selectedTournament == null)
            {
                res = false;
                return res;
            }

            // When true, participants whose AverageManuallyVerified is set keep their current
            // EnteringAverageVerified. ConfirmedAverage is still overwritten for them.
            Boolean LockedAverages = SkipAverages;
            // Set by the first participant found with an entering average of 0. The loop still
            // processes and saves every participant after that.
            bool haserrors = false;
            List<TrnTeam> Teams = _teamService.Value.GetTrnTeamsBySquadID(squad.Id);
            foreach (TrnTeam team in Teams)
            {
                List<TrnTeamParticipant> Participants = _teamParticipantService.Value.GetTrnTeamParticipantsByTeamID(team.Id);
                foreach (TrnTeamParticipant pers in Participants)
                {           

                    TrnRosterParticipant rstParticipant = _rosterParticipantService.Value.GetTrnRosterParticipantByID(pers.TrnRosterParticipantId);
                    if (rstParticipant != null)
                    {
                        Person person = _personService.Get(rstParticipant.PersonId);

                        // True when any individual game score exists for this team participant. In
                        // that case the roster participant's verified flag is left as it is.
                        bool _havescores = _individualGameScoreService.GetTrnIndividualGameScoresByTrnTeamParticipantID(pers.Id).Count() > 0;

                        if (person != null)
                        {
                            // A null result means no entering average is on file. ConfirmedAverage
                            // then becomes 0, and participants that are not locked are marked
                            // unverified.
                            BowlerAverage esavg = _bowlerAverageService.GetEnteringAverage(rstParticipant.PersonId, selectedTournament.Id);
                            if (esavg == null)
                            {
                                pers.ConfirmedAverage = 0;
                                if (!LockedAverages || !pers.AverageManuallyVerified)
                                {
                                    pers.EnteringAverageVerified = false;
                                }
                            }
                            else
                            {
                                pers.ConfirmedAverage = esavg.Average;
                                if (!LockedAverages || !pers.AverageManuallyVerified)
                                {
                                    // Verified only when the two averages match and neither is 0.
                                    // Entering 180 and confirmed 180 gives true. Entering 0 and
                                    // confirmed 0 gives false even though they are equal.
                                    pers.EnteringAverageVerified = pers.EnteringAverage == pers.ConfirmedAverage && pers.EnteringAverage != 0 && pers.ConfirmedAverage != 0;
                                }
                            }

                            // Same rules for the roster participant, with one addition: its flag
                            // is never recomputed once the team participant has scores.
                            if (esavg == null)
                            {
                                rstParticipant.ConfirmedAverage = 0;
                                if ((!LockedAverages || !rstParticipant.AverageManuallyVerified)
                                        && !_havescores)
                                {
                                    rstParticipant.EnteringAverageVerified = false;
                                }
                            }
                            else
                            {
                                rstParticipant.ConfirmedAverage = esavg.Average;
                                if (!LockedAverages || !rstParticipant.AverageManuallyVerified)
                                {
                                    if (!_havescores)
                                    {
                                        rstParticipant.EnteringAverageVerified = rstParticipant.EnteringAverage == rstParticipant.ConfirmedAverage
                                                && rstParticipant.EnteringAverage != 0 && rstParticipant.ConfirmedAverage != 0;
                                    }
                                }

                            }
                            // With locking on and no scores yet, the team participant copies both
                            // flags from the roster record so the two records agree.
                            if (LockedAverages && !_havescores)

                            {
                                pers.EnteringAverageVerified = rstParticipant.EnteringAverageVerified;
                                pers.AverageManuallyVerified = rstParticipant.AverageManuallyVerified;
                            }

                            if (!haserrors && pers.EnteringAverage == 0)
                            {
                                haserrors = true;
                            }
                        }
                    }
                    // Both records are saved for every team participant, whichever branch ran
                    // above.
                    _rosterParticipantService.Value.Save(rstParticipant);
                    _teamParticipantService.Value.Save(pers);
                }
                _teamService.Value.Save(team);

            }
            if (haserrors)
            {
                res = false;
            }
            // The squad is saved after all of its teams.
            Save(squad);
            return res;
        }
        /// <summary>
        /// Returns false only when SelectedSessionId is null or no tournament has that id.
        /// Otherwise it returns true whatever the membership outcomes are. For each participant
        /// with a found person, it recomputes MembershipVerified unless locking is on and the
        /// participant was manually verified. The check is made as of squad.BowlingBegins.
        /// </summary>
        public bool VerifyMemberships(TrnSquad squad, long? SelectedSessionId, bool SkipMemberships)
        {
            bool res = true;
            if ((SelectedSessionId == null))
            {
                res = false;
                return res;
            }
            Entities.Tournament selectedTournament = _tournamentService.Value.Get((long)SelectedSessionId);
            if (selectedTournament == null)
            {
                res = false;
                return res;
            }

            Boolean LockedMemberships= SkipMemberships;
            List<TrnTeam> teams = _teamService.Value.GetTrnTeamsBySquadID(squad.Id);
            foreach (TrnTeam team in teams)
            {
                List<TrnTeamParticipant> Participants = _teamParticipantService.Value.GetTrnTeamParticipantsByTeamID(team.Id);
                foreach (TrnTeamParticipant partic in Participants)
                {
                    TrnRosterParticipant rstParticipant = _rosterParticipantService.Value.GetTrnRosterParticipantByID(partic.TrnRosterParticipantId);
                    if (rstParticipant != null)
                    {
                        Person person = _personService.Get(rstParticipant.PersonId);

                        if (person != null)
                        {

                            if (!LockedMemberships || !partic.MembershipManuallyVerified)
                            {
                                List<BowlerMembership> pbmem = _bowlerMembershipService.GetByPersonId(person.Id);
                                // The association is fetched once per participant. IsLocal takes
                                // precedence over IsState. When neither is set, the remaining
                                // owner choice is checked.
                                LocalAssociation _localAssociation = _localAssociationService.GetAssociation();
                                if (_localAssociation.IsLocal)
                                {
                                    partic.MembershipVerified = _bowlerMembershipService.WasMember(person.Id, OwnerChoices.Local.Code, squad.BowlingBegins);
                                }
                                else if (_localAssociation.IsState)
                                {
                                    partic.MembershipVerified = _bowlerMembershipService.WasMember(person.Id, OwnerChoices.State.Code, squad.BowlingBegins);
                                }
                                else
                                {
                                    partic.MembershipVerified = _bowlerMembershipService.WasMember(person.Id, OwnerChoices.FENROVAN.Code, squad.BowlingBegins);
                                }


                                // Fallback when no membership was found for the chosen owner. The
                                // person counts as verified if MarkPrimaryMembership returns a
                                // membership whose product IsMembershipYouthProduct reports as
                                // youth. A null return leaves the flag false.
                                if (!partic.MembershipVerified)
                                {
                                    BowlerMembership _BowlerMembership = _bowlerMembershipService.MarkPrimaryMembership(person.Id);
                                    if (_BowlerMembership != null)
                                    {
                                        partic.MembershipVerified = _membershipProductService.IsMembershipYouthProduct(_BowlerMembership.MembershipProductId);
                                    }
                                }
                            }
                        }
                    }
                    _rosterParticipantService.Value.Save(rstParticipant);
                    _teamParticipantService.Value.Save(partic);

                }
                _teamService.Value.Save(team);
            }
            // Reaching this point always returns true.
            Save(squad);
            return res;

        }
        /// <summary>
        /// Returns false only when the squad or its event cannot be found, or the event has no teams
        /// per pair of lanes set. Otherwise the lanes are reassigned and saved, and it returns true.
        /// </summary>
        public bool AutoAssignLanes(TrnSquad squad, long? SelectedSessionId, string AssignMethod, string AssignBy, string StartWith)
        {
            // Counts only teams of the squad's own event. These are the teams that get lanes in
            // the main pass.
            Int32 TeamCount = 0;
            // Holds the event id of the last team seen that belongs to another event. Only that
            // one other event is handled for crossover.
            long AltEvent = 0;
            if (squad == null)
            {
                return false;
            }
            Int32 pairs = 0;
            Int32 leftover = 0;
            Int32 maxLane = 0;
            Int32 minlane = 0;
            Int32 firstlane = 0;
            Int32 lastlane = 0;
            String _startwith = "";
            Int32 _lane = 0;

            TrnEvent AssignByTrnEvent = _eventService.Value.GetTrnEventByID(squad.TrnEventId);
            if (AssignByTrnEvent == null || AssignByTrnEvent.TeamsPerPairLanes.GetValueOrDefault() == 0)
            {
                return false;
            }

            List<TrnTeam> teamsList = _teamService.Value.GetTrnTeamsBySquadID(squad.Id);

            List<TrnTeam> teamEntries = _teamService.Value.GetTrnTeamsBySquadID(squad.Id);


            // Every team's lane is reset to 0 first, including teams of other events. Those keep 0
            // unless the crossover pass sets them.
            foreach (TrnTeam team in teamsList)
            {
                team.StartingLane = 0;
                if (team.TrnEventId == AssignByTrnEvent.Id)
                {
                    TeamCount++;
                }
                if (team.TrnEventId != AssignByTrnEvent.Id)
                {
                    AltEvent = team.TrnEventId;
                }
            }

            // CenterOut and StartingLow use the same order: date received descending, or entering
            // average ascending. Any other StartWith value takes the reverse order in the last
            // branch.
            if (AssignMethod == AssignLanesMethod.CenterOut.Code)
            {
                if (AssignBy == AssignLanesSortedBy.DateReceived.Code)
                {
                    teamsList = _teamService.Value.SortTeamByEntryReceived_Desc(teamsList);
                }
                else
                {
                    // A team in the squad with no entering average sorts as 0.
                    teamsList = teamsList.OrderBy(x => x.EnteringAverage.GetValueOrDefault()).ToList();
                }

                List<TrnTeam> teamsList2 = null;
                teamsList2 = _teamService.Value.SortTeamByEntryReceived_Asc(teamsList);
                _teamService.Value.SortTeamByEntryReceived_Desc(teamsList2);
                _teamService.Value.SortTeamByEntryReceived_Desc2(teamsList);
                _teamService.Value.SortTeamByEntryReceived_Desc2(teamsList2);
            }
            else if (StartWith == AssignLanesStartingPosition.StartingLow.Code)
            {
                if (AssignBy == AssignLanesSortedBy.DateReceived.Code)
                {
                    teamsList = _teamService.Value.SortTeamByEntryReceived_Desc(teamsList);
                }
                else
                {
                    teamsList = teamsList.OrderBy(x => x.EnteringAverage.GetValueOrDefault()).ToList();
                }
            }
            else
            {
                if (AssignBy == AssignLanesSortedBy.DateReceived.Code)
                {
                    teamsList = _teamService.Value.SortTeamByEntryReceived_Asc(teamsList);
                }
                else
                {
                    teamsList = teamsList.OrderByDescending(x => x.EnteringAverage.GetValueOrDefault()).ToList();
                }
            }

            // Pairs needed is the team count divided by teams per pair, rounded up. For example, 7
            // teams at 2 per pair gives 3 with a leftover of 1, so 4 pairs are used.
            pairs = TeamCount / AssignByTrnEvent.TeamsPerPairLanes.GetValueOrDefault();
            leftover = TeamCount % AssignByTrnEvent.TeamsPerPairLanes.GetValueOrDefault();
            if (leftover != 0)
            {
                pairs = pairs + 1;
            }
            lastlane = 0;
            firstlane = 0;
            // Lanes are anchored at the pair's odd lane. A StartingLane of 6 gives a firstlane of
            // 5, and 7 stays 7. A null StartingLane fails the even test and gives 0. With 4 pairs,
            // firstlane 5 gives lastlane 11, covering lanes 5 to 12.
            if (StartWith == AssignLanesStartingPosition.StartingLow.Code)
            {
                if (squad.StartingLane % 2 == 0)
                {
                    firstlane = (squad.StartingLane.GetValueOrDefault() - 1);
                }
                else
                {
                    firstlane = squad.StartingLane.GetValueOrDefault();
                }

                lastlane = firstlane + (pairs - 1) * 2;
                _startwith = AssignLanesStartingPosition.StartingLow.Code;
            }
            else
            {
                // StartingHigh works back from EndingLane rounded down to odd. For example,
                // EndingLane 24 with 4 pairs gives lastlane 23 and firstlane 17.
                if ((int?)squad.EndingLane % 2 == 0)
                {
                    lastlane = squad.EndingLane.GetValueOrDefault() - 1;
                }
                else
                {
                    lastlane = squad.EndingLane.GetValueOrDefault();
                }

                firstlane = lastlane - (pairs - 1) * 2;
                _startwith = AssignLanesStartingPosition.StartingHigh.Code;
            }
            // In CenterOut mode these mark the outermost pairs still free. Each filled pair pulls
            // one of them inward by 2.
            minlane = firstlane;
            maxLane = lastlane;

            // CenterOut starts at the anchor end and then alternates between the two ends of the
            // range, moving inward. Other methods always start at firstlane and step upward by 2.
            if (AssignMethod == AssignLanesMethod.CenterOut.Code)
            {
                if (StartWith == AssignLanesStartingPosition.StartingLow.Code)
                {
                    _startwith = AssignLanesStartingPosition.StartingHigh.Code;
                    _lane = firstlane;
                }
                else
                {
                    _startwith = AssignLanesStartingPosition.StartingLow.Code;
                    _lane = lastlane;
                }
            }
            else
            {
                _startwith = AssignLanesStartingPosition.StartingLow.Code;
                _lane = firstlane;

            }


            Int32 ppCount = 0;
            foreach (TrnTeam team in teamsList)
            {
                if (team.TrnEventId == AssignByTrnEvent.Id)
                {
                    // With 2 teams per pair, the second team of a pair takes the even lane. With
                    // any other count, every team in the pair shares the odd lane.
                    if (AssignByTrnEvent.TeamsPerPairLanes == 2)
                    {
                        if (ppCount == 1)
                        {
                            team.StartingLane = (short)(_lane + 1);
                        }
                        else
                        {
                            team.StartingLane = (short)_lane;
                        }
                    }
                    else
                    {
                        team.StartingLane = (short)_lane;
                    }
                    // The short pair is placed where the running direction first matches
                    // StartWith. That pair is treated as already holding TeamsPerPairLanes minus
                    // leftover teams, and leftover is then cleared so the adjustment happens once.
                    // Straight StartingHigh never matches here, so its short pair ends up last.
                    if (leftover != 0)
                    {
                        if ((StartWith == AssignLanesStartingPosition.StartingLow.Code && _startwith == AssignLanesStartingPosition.StartingLow.Code) ||
                                   (StartWith == AssignLanesStartingPosition.StartingHigh.Code && _startwith == AssignLanesStartingPosition.StartingHigh.Code))
                        {
                            ppCount = ppCount + (Int32)(AssignByTrnEvent.TeamsPerPairLanes - leftover);
                            leftover = 0;
                        }
                    }
                    ppCount = ppCount + 1;
                    // The pair is full, so move on. Trace for CenterOut, StartingLow, 7 teams at 2
                    // per pair with lanes 5 to 11: the teams get lanes 5, 6, 11 (alone on its
                    // pair), 7, 8, 9, 10.
                    if (ppCount == AssignByTrnEvent.TeamsPerPairLanes)
                    {
                        if (AssignMethod == AssignLanesMethod.CenterOut.Code)
                        {
                            if (_startwith == AssignLanesStartingPosition.StartingLow.Code)
                            {
                                _lane = minlane;
                                maxLane = maxLane - 2;
                                _startwith = AssignLanesStartingPosition.StartingHigh.Code;
                            }
                            else
                            {
                                _lane = maxLane;
                                minlane = minlane + 2;
                                _startwith = AssignLanesStartingPosition.StartingLow.Code;
                            }
                        }
                        else
                        {
                            _lane = _lane + 2;
                        }

                        ppCount = 0;
                    }
                }
            }
            // A new empty team is used here; _Team is then carried across participants and teams.
            // A participant with no roster record or person keeps the previous match.
            TrnTeam _Team = new TrnTeam();
            // Runs only when a team of another event exists and that event has CrossOver set. Each
            // of its teams takes the crossed-over lane of the assigned-event team that holds the
            // same person. Each matched participant overwrites the lane, so the last match wins.
            if (AltEvent != 0)
            {
                TrnEvent _Event = _eventService.Value.GetTrnEventByID(AltEvent);
                if (_Event != null)
                {
                    if (_Event.CrossOver == true)
                    {
                        foreach (TrnTeam team in teamsList)
                        {
                            if (team.TrnEventId == _Event.Id)
                            {
                                List<TrnTeamParticipant> Participants = _teamParticipantService.Value.GetTrnTeamParticipantsByTeamID(team.Id);
                                foreach (TrnTeamParticipant participant in Participants)
                                {
                                    TrnRosterParticipant rstParticipant = _rosterParticipantService.Value.GetTrnRosterParticipantByID(participant.TrnRosterParticipantId);
                                    if (rstParticipant != null)
                                    {
                                        Person person = _personService.Get(rstParticipant.PersonId);

                                        if (person != null)
                                        {
                                            _Team = EventAndPersonToTeam(teamsList, AssignByTrnEvent.Id, person.Id);
                                        }
                                    }
                                    if (_Team != null)
                                    {
                                        team.StartingLane = (short)PerformCrossOver(_Team.StartingLane.GetValueOrDefault(), firstlane, lastlane);
                                        _teamService.Value.Save(team);

                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Every team is saved, including teams of other events and teams already saved in the
            // crossover pass.
            foreach (TrnTeam team in teamsList)
            {
                _teamService.Value.Save(team);
            }

            Save(squad);

            return true;
        }
        public TrnSquad GetTrnSquadByID(long SquadId)
        {
            return _squadProvider.Get(SquadId);
        }
        public List<TrnSquad> GetTrnSquadsByEventID(long EventId)
        {

            List<TrnSquad> _squads = _squadProvider.GetByEventID(EventId);
            return _squads;

        }
        /// <summary>
        /// The count comes straight from the provider.
        /// </summary>
        public int GetNbrOfCompletedTeams(long EventId, long SquadId)
        {
            int count = _squadProvider.GetCompletedTeams(EventId, SquadId);
            return count;

        }

        /// <summary>
        /// Shifts a lane to the neighbouring pair. Positions are counted from minLane as 1, and the
        /// range size is taken up to maxLane's own lane. In the general case, pairs at positions
        /// 1-2 and 3-4 swap. For example, with lanes 5 to 11, lane 5 becomes 7, 7 becomes 5, 9
        /// becomes 11, and 11 becomes 9.
        /// </summary>
        private Int32 PerformCrossOver(Int32 laneAssignment, Int32 minLane, Int32 maxLane)
        {
            Int32 newlaneAssignment = 0;
            Int32 min1Lane = minLane - 1;
            newlaneAssignment = laneAssignment - min1Lane;
            Int32 max1Lane = maxLane - min1Lane;
            if (laneAssignment != 0)
            {
                // When the last position is 1 mod 4, there is an odd number of pairs, so the final
                // three rotate. For example, with lanes 1 to 9, lane 5 becomes 7, 7 becomes 9, and
                // 9 becomes 5, while 1 and 3 swap.
                if (max1Lane % 4 == 1 && max1Lane >= 5)
                {
                    if (newlaneAssignment == max1Lane)
                    {
                        newlaneAssignment = newlaneAssignment - 4 + min1Lane;
                    }
                    else if (newlaneAssignment + 4 >= max1Lane)
                    {
                        newlaneAssignment = newlaneAssignment + 2 + min1Lane;
                    }
                    else if (newlaneAssignment % 4 == 1 || newlaneAssignment % 4 == 2)
                    {
                        newlaneAssignment = newlaneAssignment + 2 + min1Lane;
                    }
                    else
                    {
                        newlaneAssignment = newlaneAssignment - 2 + min1Lane;
                    }
                }
                else if (max1Lane % 4 == 2 && max1Lane >= 5)
                {
                    if (newlaneAssignment + 1 >= max1Lane)
                    {
                        newlaneAssignment = newlaneAssignment - 4 + min1Lane;
                    }
                    else if (newlaneAssignment + 5 >= max1Lane)
                    {
                        newlaneAssignment = newlaneAssignment + 2 + min1Lane;
                    }
                    else if (newlaneAssignment % 4 == 1 || newlaneAssignment % 4 == 2)
                    {
                        newlaneAssignment = newlaneAssignment + 2 + min1Lane;
                    }
                    else
                    {
                        newlaneAssignment = newlaneAssignment - 2 + min1Lane;
                    }
                }
                else if (newlaneAssignment % 4 == 1 || newlaneAssignment % 4 == 2)
                {
                    newlaneAssignment = newlaneAssignment + 2 + min1Lane;
                }
                else
                {
                    newlaneAssignment = newlaneAssignment - 2 + min1Lane;
                }
            }
            return newlaneAssignment;
        }
        /// <summary>
        /// Returns the first team in the list's current order that belongs to the given event and
        /// has a participant whose roster record points at the person. Returns null when none does.
        /// It queries participants and roster records for each team it checks.
        /// </summary>
        private TrnTeam EventAndPersonToTeam(List<TrnTeam> teams, long EventId, long PersonId)
        {
            foreach (TrnTeam team in teams)
            {
                if (team.TrnEventId == EventId)
                {
                    List<TrnTeamParticipant> Participants = _teamParticipantService.Value.GetTrnTeamParticipantsByTeamID(team.Id);
                    foreach (TrnTeamParticipant participant in Participants)
                    {
                        TrnRosterParticipant rstParticipant = _rosterParticipantService.Value.GetTrnRosterParticipantByID(participant.TrnRosterParticipantId);
                        if (rstParticipant != null && rstParticipant.PersonId == PersonId)
                        {
                            return team;
                        }
                    }
                }
            }
            return null;

        }

    }
}
