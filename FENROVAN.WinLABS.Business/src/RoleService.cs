/*
 * Gathers every role one person holds across leagues, tournaments, officer posts, the local
 * association and centers, and can move all of those records from one person to another.
 * GetByPersonId reads the person's participant, roster, entry, officer, association official and
 * center records. By default it keeps only current or inactive league sessions, builds each role
 * through the matching factory service, sorts each group and appends the groups in a fixed order,
 * optionally framed by heading rows and a separator. IsEffectiveRole then decides whether a role
 * belongs to a chosen bowling year running from August 1 to July 31. ChangeOwner reassigns the
 * same kinds of records one save at a time and gathers every save result into one response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.Officers;
using FENROVAN.WinLABS.Business.Roles;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Roles;
using IRole = FENROVAN.WinLABS.Reporting.Common.Data.IRole;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Serves both the role service and the report service; the report members are explicit
    /// interface implementations, so they can only be reached through IRoleReportService.
    /// </summary>
    public class RoleService : BaseService, IRoleService, IRoleReportService
    {
        private readonly IRoleValidationService _validationService;
        /// <summary>
        /// Lazy dependencies are created on the first .Value access, so building this service does
        /// not build them, while the non-lazy ones arrive ready to use.
        /// </summary>
        private readonly Lazy<ITournamentSessionService> _tournamentService;
        private readonly Lazy<ITrnEntryService> _entryService;
        private readonly Lazy<ITrnRosterParticipantService> _rosterService;
        private readonly IOBSessionService _obSessionService;
        private readonly IOBParticipantService _participantService;
        private readonly Lazy<ILeagueService> _leagueService;
        private readonly Lazy<ICenterService> _centerService;
        private readonly Lazy<ILeagueOfficerService> _obOfficerService;
        private readonly Lazy<ILocalAssociationOfficialService> _localAssociationOfficialService;
        private readonly Lazy<ILocalAssociationService> _localAssociationService;
        private readonly IRoleTournamentFactoryService _roleTournamentFactoryService;
        private readonly IRoleLeagueFactoryService _roleLeagueFactoryService;
        private readonly IRoleOfficerFactoryService _roleOfficerFactoryService;
        private readonly IRoleCenterFactoryService _roleCenterFactoryService;

        /// <summary>
        /// Stores each dependency as given; nothing is checked for null here, so a missing
        /// dependency only fails when a method first uses it.
        /// </summary>
        public RoleService(IConfiguration config, IRoleValidationService validationService,
            Lazy<ITournamentSessionService> tournamentService,
            Lazy<ITrnEntryService> entryService,
            Lazy<ITrnRosterParticipantService> rosterService,
            IOBSessionService obSessionService,
            IOBParticipantService participantService, 
            Lazy<ILeagueService> leagueService,
            Lazy<ICenterService> centerService, 
            Lazy<ILeagueOfficerService> obOfficerService,
            Lazy<ILocalAssociationOfficialService> localAssociationOfficialService,
            Lazy<ILocalAssociationService> localAssociationService, 
            IRoleTournamentFactoryService roleTournamentFactoryService,
            IRoleLeagueFactoryService roleLeagueFactoryService,
            IRoleOfficerFactoryService roleOfficerFactoryService,
            IRoleCenterFactoryService roleCenterFactoryService) : base(config)
        {
            _validationService = validationService;
            _tournamentService = tournamentService;
            _entryService = entryService;
            _rosterService = rosterService;
            _obSessionService = obSessionService;
            _participantService = participantService;
            _leagueService = leagueService;
            _centerService = centerService;
            _obOfficerService = obOfficerService;
            _localAssociationOfficialService = localAssociationOfficialService;
            _localAssociationService = localAssociationService;
            _roleTournamentFactoryService = roleTournamentFactoryService;
            _roleLeagueFactoryService = roleLeagueFactoryService;
            _roleOfficerFactoryService = roleOfficerFactoryService;
            _roleCenterFactoryService = roleCenterFactoryService;
        }

        /// <summary>
        /// Runs with the default arguments, so report callers get no heading or separator rows and
        /// only current or inactive leagues. Each Role is passed on through an as-cast to the
        /// reporting IRole, which yields null for any item that does not implement it.
        /// </summary>
        List<IRole> IRoleReportService.GetByPersonId(long personId)
        {
            var roles = GetByPersonId(personId);

            return roles.Select(r => r as IRole).ToList();
        }

        /// <summary>
        /// Forwards to the public IsEffectiveRole, so the report path and the service path share
        /// the same bowling-year rules.
        /// </summary>
        bool IRoleReportService.IsEffectiveRole(IRole role, short? bowlingYear)
        {
            return IsEffectiveRole(role, bowlingYear);
        }

        /// <summary>
        /// Groups are appended in this order: league bowler, tournament bowler, league officer,
        /// tournament officer, association, center, tournament contact. A group with no roles adds
        /// nothing, not even a heading. With includeFormating, each non-empty group is preceded by
        /// a Role that carries only a label in OrganizationName and is followed by the separator
        /// row.
        /// </summary>
        public List<Role> GetByPersonId(long personId, bool includeFormating = false, bool onlyCurrentOrInactiveLeagues = true)
        {
            // This single empty Role instance is appended after every non-empty group when
            // formatting, so the list can hold the same object several times and changing it would
            // change every separator row.
            var separator = new Role();

            var roles = new List<Role>();
            // The full center list, sorted by name, is loaded once and reused for the league
            // bowler, league officer and center groups.
            var centers = _centerService.Value.Get().OrderBy(x => x.Name).ToList();

            // Get all the participant records for the person
            var participants = _participantService.GetByPersonId(personId);

            // Get all the leagues related to those participants
            var leagues = GetLeagues(participants, onlyCurrentOrInactiveLeagues);

            // Create the league bowling roles
            var leagueBowlerRoles = CreateLeagueBowlerRoles(leagues, participants, centers);

            if (leagueBowlerRoles.Count > 0)
            {
                if (includeFormating)
                {
                    roles.Add(new Role { OrganizationName = "League roles" });
                    roles.AddRange(leagueBowlerRoles);
                    roles.Add(separator);
                }
                else
                {
                    roles.AddRange(leagueBowlerRoles);
                }
            }

            // Get the entry's roster
            var rosterParticipants = _rosterService.Value.GetTrnRosterParticipantsByPersonId(personId);

            // Get all the tournaments for the roster entries
            var rosterEntries = _entryService.Value.Get(rosterParticipants.Select(r => r.TrnEntryId));

            // Get all the entries the person is contact for
            var contactEntries = _entryService.Value.GetTrnEntrysByEntryContactId(personId);

            // Roster entries go in first and filtered contact entries are appended after them; the
            // combined list is only used to choose which tournaments to load.
            var allEntries = new List<TrnEntry>();
            allEntries.AddRange(rosterEntries);

            // Add in the contact entries only if they're not already a roster participant
            allEntries.AddRange(contactEntries.Where(contacts => rosterEntries.All(re => re.Id != contacts.Id && re.EntryNumber.Equals(contacts.EntryNumber))));

            // Bowler roles are built from rosterEntries alone, so the extra contact entries only
            // widen the tournament list. A tournament with no roster record for the person
            // produces no bowler role.
            var allEntryTournaments = GetTournaments(allEntries);


            // Add in any tournament bowler roles first
            var tournamentBowlerRoles = GetTournamentBowlingRoles(personId, allEntryTournaments, rosterEntries, rosterParticipants);
            if (tournamentBowlerRoles.Count > 0)
            {
                if (includeFormating)
                {
                    roles.Add(new Role { OrganizationName = "Tournament roles" });
                    roles.AddRange(tournamentBowlerRoles);
                    roles.Add(separator);
                }
                else
                {
                    roles.AddRange(tournamentBowlerRoles);
                }
            }

            // Get all the offic.er sessions
            var allOfficers = _obOfficerService.Value.GetOBOfficersByPersonId(personId).OrderBy(x => x.RoleName).ToList();
            // Sessions for all of the person's officer records are loaded; with
            // onlyCurrentOrInactiveLeagues they are narrowed to current-season or inactive
            // sessions before the league officer roles are built.
            var leagueOfficerSessions = GetOfficerLeagues(allOfficers, onlyCurrentOrInactiveLeagues).ToList();

            // Get officer league roles.
            var leagueOfficerRoles = GetLeagueOfficerRoles(allOfficers, leagueOfficerSessions, centers);
            if (leagueOfficerRoles.Count > 0)
            {
                if (includeFormating)
                {
                    roles.Add(new Role { OrganizationName = "Officer roles" });
                    roles.AddRange(leagueOfficerRoles);
                    roles.Add(separator);
                }
                else
                {
                    roles.AddRange(leagueOfficerRoles);
                }
            }


            // Get officer tournament
            var officerTourneys = GetOfficerTournaments(allOfficers);

            // Get officer tournament roles
            var tournamentOfficerRoles = GetTournamentOfficerRoles(allOfficers, officerTourneys);

            if (tournamentOfficerRoles.Count > 0)
            {
                if (includeFormating)
                {
                    // This group uses the same "Officer roles" label as the league officer group,
                    // so with formatting the two officer groups appear under two identical
                    // headings.
                    roles.Add(new Role { OrganizationName = "Officer roles" });
                    roles.AddRange(tournamentOfficerRoles);
                    roles.Add(separator);
                }
                else
                {
                    roles.AddRange(tournamentOfficerRoles);
                }
            }



            // Get association officer roles
            var association = _localAssociationService.Value.GetAssociation();
            var associationOfficials = _localAssociationOfficialService.Value.GetLocalAssociationOfficialsByPersonId(personId).ToList();
            var associationOfficerRoles = AssociationOfficerRoles(association, associationOfficials);

            if (associationOfficerRoles.Count > 0)
            {
                if (includeFormating)
                {
                    roles.Add(new Role { OrganizationName = "Association roles" });
                    roles.AddRange(associationOfficerRoles);
                    roles.Add(separator);
                }
                else
                {
                    roles.AddRange(associationOfficerRoles);
                }
            }

            // Get center (assigned) roles
            var centerRoles = GetCenterRoles(personId, centers);
            if (centerRoles.Count > 0)
            {
                if (includeFormating)
                {
                    roles.Add(new Role { OrganizationName = "Center roles" });
                    roles.AddRange(centerRoles);
                    roles.Add(separator);
                }
                else
                {
                    roles.AddRange(centerRoles);
                }
            }

            // Only contact entries feed this group. An entry on which the person is both a roster
            // member and the contact therefore yields a tournament bowler role and also a
            // tournament contact role.
            var contactTournaments = GetTournaments(contactEntries);

            // Get tournament contact roles
            var tournamentContactRoles = GetTournamentContactRoles(personId, contactTournaments, contactEntries);

            if (tournamentContactRoles.Count > 0)
            {
                if (includeFormating)
                {
                    // Reuses the "Tournament roles" label, so with formatting the bowler group and
                    // the contact group each carry a heading with the same text.
                    roles.Add(new Role { OrganizationName = "Tournament roles" });
                    roles.AddRange(tournamentContactRoles);
                    roles.Add(separator);
                }
                else
                {
                    roles.AddRange(tournamentContactRoles);
                }
            }



            return roles;
        }

        /// <summary>
        /// Only delegates to the validation service; nothing is deleted here.
        /// </summary>
        public ValidationResponse ValidateDeletion(Role role)
        {
            return _validationService.ValidateDeletion(role);
        }

        /// <summary>
        /// Records are reassigned in this order: league participants, league officers, managed
        /// centers, owned centers, roster participants, entry contacts, association officials. Each
        /// record is read by fromPersonId, given targetPersonId and saved on its own, and every
        /// save result is added to the response. The loops carry on after a failed save, so the
        /// caller has to inspect the combined response.
        /// </summary>
        public ChangeResponse ChangeOwner(long fromPersonId, long targetPersonId)
        {
            var response = new ChangeResponse();

            // Change league participants
            var participants = _participantService.GetByPersonId(fromPersonId);
            foreach (var participant in participants)
            {
                participant.PersonId = targetPersonId;
                var saveResponse = _participantService.Save(participant);
                response.AddResponse(saveResponse);
            }


            // Change league officers
            var officers = _obOfficerService.Value.GetOBOfficersByPersonId(fromPersonId);
            foreach (var officer in officers)
            {
                officer.PersonId = targetPersonId;
                var saveResponse = _obOfficerService.Value.Save(officer);
                response.AddResponse(saveResponse);
            }


            // Change center roles
            var managedCenters = _centerService.Value.GetCentersByManagerId(fromPersonId);
            foreach (var center in managedCenters)
            {
                center.ManagerId = targetPersonId;
                var saveResponse = _centerService.Value.Save(center);
                response.AddResponse(saveResponse);
            }

            // A center that the old person both manages and owns is fetched and saved twice, once
            // for ManagerId and once for OwnerId.
            var ownedCenters = _centerService.Value.GetCentersByOwnerId(fromPersonId);
            foreach (var center in ownedCenters)
            {
                center.OwnerId = targetPersonId;
                var saveResponse = _centerService.Value.Save(center);
                response.AddResponse(saveResponse);
            }

            // Change roster roles
            var rosterParticipants = _rosterService.Value.GetTrnRosterParticipantsByPersonId(fromPersonId);
            foreach (var rosterParticipant in rosterParticipants)
            {
                rosterParticipant.PersonId = targetPersonId;
                var saveResponse = _rosterService.Value.Save(rosterParticipant);
                response.AddResponse(saveResponse);
            }

            // Change entry contact roles
            var entryContacts = _entryService.Value.GetTrnEntrysByEntryContactId(fromPersonId);
            foreach (var entry in entryContacts)
            {
                entry.EntryContactId = targetPersonId;
                var saveResponse = _entryService.Value.Save(entry);
                response.AddResponse(saveResponse);
            }

            // Change association roles
            var localAssocitionOfficials = _localAssociationOfficialService.Value.GetLocalAssociationOfficialsByPersonId(fromPersonId);
            foreach (var associationOfficial in localAssocitionOfficials)
            {
                associationOfficial.PersonId = targetPersonId;
                var saveResponse = _localAssociationOfficialService.Value.Save(associationOfficial);
                response.AddResponse(saveResponse);
            }

            return response;
        }

        /// <summary>
        /// A null or negative bowlingYear gives false, and zero makes every role effective. A
        /// positive year builds a window, for example 2023 gives 2023-08-01 through 2024-07-31.
        /// Local association roles are tested first, center roles then always pass, and league or
        /// tournament roles are tested last; any other organization type is never effective for a
        /// positive year.
        /// </summary>
        public bool IsEffectiveRole(IRole role, short? bowlingYear)
        {
            var isEffective = false;

            if (bowlingYear.HasValue && bowlingYear.Equals((short)0))
            {
                // Return everything
                isEffective = true;
            }
            else if (bowlingYear.HasValue && bowlingYear.Value > 0)
            {
                // Determine the bowling year start and end from the current bowling year of the current session
                var bowlingYearStart = new DateTime(bowlingYear.Value, 8, 1);
                // The end is midnight at the start of July 31, so a date carrying a later time on
                // July 31 compares as after the window.
                var bowlingYearEnd = new DateTime(bowlingYear.Value + 1, 7, 31);

                if (IsEffectiveLocalAssociationRole(role, bowlingYearStart, bowlingYearEnd))
                {
                    isEffective = true;
                }
                else if (role.OrganizationTypeCode.Equals(RoleOrganizationType.Center.Code))
                {
                    // Many of the Centers don't have ending dates for some reason
                    // So, it will always be considered effective.
                    isEffective = true;
                }
                else if (IsEffectiveLeagueOrTournamentRole(role, bowlingYearStart, bowlingYearEnd))
                {
                    isEffective = true;
                }
            }

            return isEffective;
        }

        /// <summary>
        /// A role counts when its start or end date falls inside the window, or when it spans the
        /// whole window with its start before it or missing and its end after it or missing. Lifted
        /// DateTime comparisons with a null date are false, so a missing date never satisfies the
        /// first test. Example: start 2020-01-01 with no end date, year 2023: neither date is in
        /// the window, but the second test holds, so the result is true. A role with both dates
        /// missing is also true.
        /// </summary>
        private static bool IsEffectiveLocalAssociationRole(IRole role, DateTime bowlingYearStart, DateTime bowlingYearEnd)
        {
            if (role.OrganizationTypeCode.Equals(RoleOrganizationType.LocalAssociation.Code))
            {
                // Will be true if starting local association date time is between the bowling time year
                // or if the ending local association date time is between the bowling time year

                if ((role.StartingDate >= bowlingYearStart && role.StartingDate <= bowlingYearEnd) ||
                    (role.EndingDate >= bowlingYearStart && role.EndingDate <= bowlingYearEnd))
                {
                    return true;
                }

                // it may happen there is no start date but there is an end date
                // In that case, we also need to check the start date end date overlaps the bowling year
                if ((role.StartingDate < bowlingYearStart || !role.StartingDate.HasValue) &&
                    (role.EndingDate > bowlingYearEnd || !role.EndingDate.HasValue))
                {
                    return true;
                }

            }

            return false;
        }

        /// <summary>
        /// Only the start date counts here, so a league or tournament role that began in an earlier
        /// year and is still running is not effective. A role with no start date is never
        /// effective, because the lifted comparisons are false.
        /// </summary>
        private static bool IsEffectiveLeagueOrTournamentRole(IRole role, DateTime bowlingYearStart, DateTime bowlingYearEnd)
        {
            // For the league and tournaments, if the start date is between the bowling time year, 
            // then this should be shown.
            const bool isTrue = true;
            const bool isFalse = false;

            if (role.OrganizationTypeCode.Equals(RoleOrganizationType.League.Code) ||
                role.OrganizationTypeCode.Equals(RoleOrganizationType.Tournament.Code))
            {
                // if starting league or tournament date is between the bowling time year then we are in bussiness
                // we want to show the data to the user.
                if (role.StartingDate >= bowlingYearStart && role.StartingDate <= bowlingYearEnd)
                {
                    return isTrue;
                }
            }

            return isFalse;
        }

        /// <summary>
        /// Loads the sessions for every officer record without any filtering; the tournament
        /// director check happens later in GetTournamentOfficerRoles.
        /// </summary>
        private List<OBSession> GetOfficerTournaments(IEnumerable<OBOfficer> obOfficers)
        {
            return _obSessionService.Get(obOfficers.Select(x => x.OBSessionId)).ToList();
        }

        /// <summary>
        /// Runs the same session query as GetOfficerTournaments, then with the flag keeps sessions
        /// that are in the current season or no longer active. Example: an active session from a
        /// past season is dropped.
        /// </summary>
        private List<OBSession> GetOfficerLeagues(IEnumerable<OBOfficer> obOfficers, bool onlyCurrentOrInactive)
        {
            var list = _obSessionService.Get(obOfficers.Select(x => x.OBSessionId)).ToList();

            if (onlyCurrentOrInactive)
            {
                list = list.Where(l => l.CurrentSeason || !l.Active).ToList();
            }

            return list;
        }

        /// <summary>
        /// League ids come from each participant's OBSessionId, and the same
        /// current-season-or-inactive filter is applied when the flag is set.
        /// </summary>
        private List<League> GetLeagues(IEnumerable<OBParticipant> participants, bool onlyCurrentOrInactive)
        {
            var list = _leagueService.Value.Get(participants.Select(x => x.OBSessionId)).ToList();
            if (onlyCurrentOrInactive)
            {
                list = list.Where(l => l.CurrentSeason || !l.Active).ToList();
            }
            return list;
        }

        /// <summary>
        /// Entries without a session id are skipped. Tournaments come back newest bowling year
        /// first, then latest schedule start, then latest schedule end, then NameAndYear ascending.
        /// Callers build roles tournament by tournament in this order, so it also decides how the
        /// tournament groups are ordered.
        /// </summary>
        private List<Entities.Tournament> GetTournaments(IEnumerable<TrnEntry> allEntries)
        {
            var tournamentIds = allEntries.Where(x => x.OBSessionId.HasValue).Select(x => x.OBSessionId.Value).ToList();
            var allEntryTournaments = _tournamentService.Value.Get(tournamentIds)
                .OrderByDescending(x => x.BowlingYear)
                .ThenByDescending(x => x.ScheduleBegins)
                .ThenByDescending(x => x.ScheduleEnds)
                .ThenBy(x => x.NameAndYear)
                .ToList();
            return allEntryTournaments;
        }

        /// <summary>
        /// eligibleCenters holds only centers referenced by some league, and each league gets one
        /// role per participant record in that session. A league without a CenterId gets an empty
        /// Center; a league whose center is not in the list gets null from FirstOrDefault. All
        /// roles are then sorted by ActiveParticipant, league name and session id.
        /// </summary>
        private List<LeagueBowlerRole> CreateLeagueBowlerRoles(List<League> leagues, List<OBParticipant> participants, IEnumerable<Center> centers)
        {
            var leagueRoles = new List<LeagueBowlerRole>();
            var eligibleCenters = centers.Where(x => leagues.Select(y => y.CenterId).Contains(x.Id)).ToList();
            foreach (var league in leagues)
            {
                var leagueParticipants = participants.Where(x => x.OBSessionId == league.Id).ToList();
                foreach (var participant in leagueParticipants)
                {
                    // Gets center where this league is played (DOES NOT REPRESENT CENTER PASSED!)
                    // If league.CenterId is null, then this is a report league, so center shouldn't matter
                    var effectiveCenter = !league.CenterId.HasValue ? new Center() : eligibleCenters.FirstOrDefault(x => x.Id == league.CenterId.Value);

                    var leagueRole = _roleLeagueFactoryService.CreateLeagueRole(league, participant, effectiveCenter);
                    leagueRoles.Add(leagueRole);
                }
            }

            leagueRoles = leagueRoles.OrderBy(x => x.ActiveParticipant).ThenBy(x => x.LeagueName).ThenBy(x => x.OBsessionId).ToList();

            return leagueRoles;
        }

        /// <summary>
        /// Roles are created tournament by tournament in the order given. Each tournament's sorted
        /// list is appended whole, so roles stay grouped by tournament. Entries are ordered by
        /// EntryNumber before creation, although the created roles are re-sorted.
        /// </summary>
        private List<Role> GetTournamentBowlingRoles(long personId, IEnumerable<Entities.Tournament> tournaments, List<TrnEntry> allEntries, List<TrnRosterParticipant> rosterParticipants)
        {
            var roles = new List<Role>();

            foreach (var tournament in tournaments)
            {
                var tourneyEntries = allEntries.Where(x => x.OBSessionId == tournament.Id).OrderBy(x => x.EntryNumber).ToList();
                var tournamentDirectorRoles = CreateTournamentBowlerRoles(personId, tournament, tourneyEntries, rosterParticipants);
                roles.AddRange(tournamentDirectorRoles);
            }

            return roles;
        }

        /// <summary>
        /// Builds contact roles tournament by tournament, grouped in the same way as the bowler
        /// roles.
        /// </summary>
        private List<Role> GetTournamentContactRoles(long personId, IEnumerable<Entities.Tournament> tournaments, List<TrnEntry> allEntries)
        {

            var roles = new List<Role>();

            foreach (var tournament in tournaments)
            {
                var tourneyEntries = allEntries.Where(x => x.OBSessionId == tournament.Id).OrderBy(x => x.EntryNumber).ToList();
                var tournamentDirectorRoles = CreateTournamentEntryContactRoles(personId, tournament, tourneyEntries);
                roles.AddRange(tournamentDirectorRoles);
            }

            return roles;
        }

        /// <summary>
        /// Keeps only entries whose EntryContactId is this person and builds one role each.
        /// </summary>
        private List<TournamentEntryContactRole> CreateTournamentEntryContactRoles(long personId, Entities.Tournament tournament, IEnumerable<TrnEntry> tournamentEntries)
        {
            var tournamentContactRoles = new List<TournamentEntryContactRole>();
            var representedEntries = tournamentEntries.Where(x => x.EntryContactId == personId).ToList();
            foreach (var entry in representedEntries)
            {
                // Create a tournament entry contact role
                var tournamentContactRole = _roleTournamentFactoryService.CreateTournamentContactRole(tournament, entry);
                tournamentContactRoles.Add(tournamentContactRole);
            }

            // Sorting false before true puts roles with no ending date first, then the latest
            // ending date, then tournament name, session id and entry id.
            tournamentContactRoles = tournamentContactRoles
                .OrderBy(x => x.EndingDate.HasValue)
                .ThenByDescending(x => x.EndingDate)
                .ThenBy(x => x.TournamentName)
                .ThenBy(x => x.ObSessionId)
                .ThenBy(x => x.TrnEntryId).ToList();

            return tournamentContactRoles;
        }

        /// <summary>
        /// Returns an empty list unless the person appears on the roster of at least one of these
        /// entries. After that, every entry of the tournament gets a role, and the matching roster
        /// record is passed, or null when the person is not on that entry's roster.
        /// </summary>
        private List<TournamentBowlerRole> CreateTournamentBowlerRoles(long personId, Entities.Tournament tournament,
            List<TrnEntry> tournamentEntries,
            IEnumerable<TrnRosterParticipant> allEntryRosters)
        {
            var tournamentBowlerRoles = new List<TournamentBowlerRole>();

            var tourneyRosterParticipants =
                allEntryRosters.Where(x => tournamentEntries.Any(y => y.Id == x.TrnEntryId))
                    .Where(x => x.PersonId == personId).ToList();

            // Person isn't in the roster, don't show a role
            if (!tourneyRosterParticipants.Any())
            {
                return tournamentBowlerRoles;
            }

            foreach (var mainEntry in tournamentEntries)
            {
                var matchingRosterParticipant = tourneyRosterParticipants.FirstOrDefault(x => x.TrnEntryId == mainEntry.Id);
                // Create a tournament bowler role
                var tournamentBowlerRole = _roleTournamentFactoryService.CreateTournamentBowlerRole(tournament, mainEntry, matchingRosterParticipant);
                tournamentBowlerRoles.Add(tournamentBowlerRole);
            }

            // Uses the same order as contact roles, with roles that have no ending date first, and
            // ends with the roster participant id as the final tie-breaker.
            tournamentBowlerRoles = tournamentBowlerRoles
                .OrderBy(x => x.EndingDate.HasValue)
                .ThenByDescending(x => x.EndingDate)
                .ThenBy(x => x.TournamentName)
                .ThenBy(x => x.ObSessionId)
                .ThenBy(x => x.TrnRosterParticipantId).ToList();

            return tournamentBowlerRoles;
        }

        /// <summary>
        /// Builds one role for each officer record in each session. The center is null when the
        /// session has no CenterId or when its center is not in the loaded list. The result is
        /// sorted by role code, league name and session id.
        /// </summary>
        private List<LeagueOfficerRole> GetLeagueOfficerRoles(List<OBOfficer> officers, IEnumerable<OBSession> officerSessions, List<Center> centers)
        {
            var leagueOfficerRoles = new List<LeagueOfficerRole>();

            foreach (var session in officerSessions)
            {
                // get the officer for this session
                var sessionOfficers = officers.Where(x => x.OBSessionId == session.Id).ToList();

                foreach (var officer in sessionOfficers)
                {
                    // Create the officer role
                    var center = centers.FirstOrDefault(x => session.CenterId.HasValue && x.Id == session.CenterId.Value);
                    var leagueOfficerRole = _roleOfficerFactoryService.CreateLeagueOfficerRole(session, officer, center);
                    leagueOfficerRoles.Add(leagueOfficerRole);
                }
            }

            leagueOfficerRoles =
                leagueOfficerRoles.OrderBy(x => x.RoleCode).ThenBy(x => x.LeagueName).ThenBy(x => x.ObSessionId).ToList();

            return leagueOfficerRoles;
        }

        /// <summary>
        /// Only tournament director records produce roles; any other officer role in these sessions
        /// is ignored.
        /// </summary>
        private List<TournamentOfficerRole> GetTournamentOfficerRoles(List<OBOfficer> officers,
            IEnumerable<OBSession> obSessions)
        {
            var roles = new List<TournamentOfficerRole>();

            foreach (var session in obSessions)
            {
                // get the officer for this session
                var sessionOfficers = officers.Where(x => x.OBSessionId == session.Id
                    && x.Role.Equals(LeagueOfficers.TournamentDirector.Code)).ToList();

                foreach (var officer in sessionOfficers)
                {
                    // Create the officer role
                    var role = _roleOfficerFactoryService.CreateTournamentOfficerRole(session, officer);
                    roles.Add(role);
                }
            }

            // Descending on HasValue puts roles that have an ending date first, which is the
            // reverse of the bowler and contact orderings. The latest ending date comes next, then
            // role code, tournament name and session id.
            roles = roles
                .OrderByDescending(x => x.EndingDate.HasValue)
                .ThenByDescending(x => x.EndingDate)
                .ThenBy(x => x.RoleCode)
                .ThenBy(x => x.TournamentName)
                .ThenBy(x => x.ObSessionId).ToList();

            return roles;
        }

        /// <summary>
        /// Builds one role for each official record, all against the same association, sorted by
        /// role code and then affiliation.
        /// </summary>
        private List<AssociationOfficerRole> AssociationOfficerRoles(LocalAssociation localAssociation, IEnumerable<LocalAssociationOfficial> officers)
        {
            var associationRoles = new List<AssociationOfficerRole>();

            foreach (var associationOfficer in officers)
            {
                // Create the officer role
                var associationOfficerRole = _roleOfficerFactoryService.CreateAssociationOfficerRole(localAssociation, associationOfficer);
                associationRoles.Add(associationOfficerRole);
            }

            associationRoles = associationRoles.OrderBy(x => x.RoleCode).ThenBy(x => x.Affiliation).ToList();

            return associationRoles;
        }

        /// <summary>
        /// Owned-center roles come before managed-center roles, and each block is sorted by
        /// organization name and then id. A person who both owns and manages the same center gets
        /// two roles for it, one for each CenterRoles value.
        /// </summary>
        private List<CenterContactRole> GetCenterRoles(long personId, List<Center> allCenters)
        {
            var centerRoles = new List<CenterContactRole>();

            var ownedCenters = allCenters.Where(x => x.OwnerId == personId).ToList();
            var managedCenters = allCenters.Where(x => x.ManagerId == personId).ToList();

            var ownedCenterRoles = ownedCenters.Select(ownedCenter => _roleCenterFactoryService.CreateCenterContactRole(personId, ownedCenter, CenterRoles.CenterOwner)).ToList();
            ownedCenterRoles = ownedCenterRoles.OrderBy(x => x.OrganizationName).ThenBy(x => x.Id).ToList();
            centerRoles.AddRange(ownedCenterRoles);

            var managedCenterRoles = managedCenters.Select(managedCenter => _roleCenterFactoryService.CreateCenterContactRole(personId, managedCenter, CenterRoles.CenterManager)).ToList();
            managedCenterRoles = managedCenterRoles.OrderBy(x => x.OrganizationName).ThenBy(x => x.Id).ToList();
            centerRoles.AddRange(managedCenterRoles);

            return centerRoles;

        }
    }
}
