/*
 * Manages leagues as saved organized-bowling sessions: lookups pass straight through to the league
 * provider, while saving, deleting and stage checks add rules of their own. A save first decides
 * whether the league keeps its organized-bowling record, then has that record created or updated
 * before the base class stores the league. Before a league is deleted, records that belong to the
 * session are detached or deleted, and their responses are gathered into one response. Editability
 * and locking both rely on GetLeagueStage, which compares the schedule dates with today and with
 * the end of the bowling year.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using FENROVAN.WinLABS.Business.Officers;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;

namespace FENROVAN.WinLABS.Business
{
    public class LeagueService : DataChangeService<League>, ILeagueService, ILeagueReportService
    {
        /// <summary>
        /// Reads and writes leagues; most public queries here are one-line calls to it.
        /// </summary>
        private readonly ILeagueProvider _provider;
        private readonly IOrganizedBowlingService _organizedBowlingService;
        private readonly ILeagueTypeService _leagueTypeService;
        private readonly ILeagueSeasonService _leagueSeasonService;
        private readonly IBowlerMembershipService _bowlerMembershipService;
        private readonly IBowlerAchievementService _bowlerAchievementService;
        private readonly IBowlerAverageService _bowlerAverageService;
        private readonly ILeagueOfficerService _officerService;
        /// <summary>
        /// Holds the league account transactions that are deleted with a session.
        /// </summary>
        private readonly ILeagueAccountTransactionService _leagueRegisterService;
        private readonly ILeagueImportMapService _leagueImportMapService;
        private readonly IOBParticipantService _participantService;

        public LeagueService(IConfiguration config, ICacheService cacheService, ILeagueValidationService validationService
                             ,ILeagueProvider provider, IOrganizedBowlingService organizedBowlingService, IBowlerMembershipService bowlerMembershipService
							,ILeagueTypeService leagueTypeService,  ILeagueSeasonService leagueSeasonService, IBowlerAchievementService bowlerAchievementService, IBowlerAverageService bowlerAverageService 
                            ,ILeagueOfficerService officerService, ILeagueAccountTransactionService leagueRegisterService, ILeagueImportMapService leagueImportMapService
                             , IOBParticipantService participantService, XmitChangeService<League> xmitChangeService, IDeletedObjectService deletedObjectService)
                            : base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
        {
            // Only the services that this class calls are kept; the shared services go to the base
            // constructor.
            _provider = provider;
            _organizedBowlingService = organizedBowlingService;
            _bowlerMembershipService = bowlerMembershipService;
            _leagueTypeService = leagueTypeService;
            _leagueSeasonService = leagueSeasonService;
            _bowlerAchievementService = bowlerAchievementService;
            _bowlerAverageService = bowlerAverageService;
            _officerService = officerService;
            _leagueRegisterService = leagueRegisterService;
            _leagueImportMapService = leagueImportMapService;
            _participantService = participantService;
        }

        public override List<League> Get()
        {
            return _provider.GetAll();
        }

        public List<League> GetByActive(bool isActive)
        {
            return _provider.GetByActive(isActive);
        }

        public List<Int64> GetActiveLeaguesInSeason(Int32 newYear, LeagueSeasons newSeason)
        {
            // The season is checked first because its Code is passed on; only leagues flagged
            // active are returned.
            if (newSeason == null) throw new ArgumentNullException("newSeason");

            List<Int64> leagueIds = _provider.GetLeagueIdInSeasonByActive(newYear, newSeason.Code, true);
            return leagueIds;
        }

        public List<BowlerSession> GetBowlerSessions(Int64? centerId, Int64? sessionId, string lastName = null, string firstName = null, string nationalId = null, string primary = null, string secondary = null, string email = null, bool? isActive = null)
        {
            return _provider.GetBowlerSessions(centerId, sessionId, lastName, firstName, nationalId, primary, secondary, email, isActive);
        }

        public BowlerSession GetBowlerSessionByParticipant(Int64 participantId)
        {
            return _provider.GetBowlerSessionByParticipant(participantId);
        }

        public List<League> GetOBSessionsByCenterIds(IEnumerable<Int64> centerIds)
        {
            return _provider.GetOBSessionsByCenterIds(centerIds);
        }

        public List<League> GetOBSessionsByCenterId(Int64 id)
        {
            // An id of zero or less is treated as "no center", and every league is returned
            // instead of filtering by center.
            var leagues = id > 0 ? _provider.GetOBSessionsByCenterId(id) : _provider.GetAll();
            return leagues;
        }

        public IEnumerable<Int16> GetAllBowlingYears(Int64? centerId)
        {
            return _provider.GetAllBowlingYears(centerId);
        }

        public List<League> GetOBSessionsByOrganizedBowlingIds(IEnumerable<Int64> organizedBowlingIds)
        {
            return _provider.GetOBSessionsByOrganizedBowlingIds(organizedBowlingIds);
        }

        public List<League> GetOBSessionsByOrganizedBowlingId(Int64 id)
        {
            return _provider.GetOBSessionsByOrganizedBowlingId(id);
        }

        public int GetSessionCountByOrganizedBowlingId(Int64 id)
        {
            return _provider.GetSessionCountByOrganizedBowlingId(id);
        }

        public void DeleteInactiveLeague(string leagueName)
        {
            // Only leagues whose active flag is false and whose name matches are selected, and
            // each one is deleted separately.
            var leagues = _provider.GetByNameAndStatus(false, leagueName);
            foreach (var league in leagues)
            {
                Delete(league);
            }
        }

        public void DeleteInactiveLeagues()
        {
            // Every inactive league is deleted, each through the same Delete path used for a
            // single league.
            var leagues = _provider.GetByActive(false);
            foreach (var league in leagues)
            {
                Delete(league);
            }
        }

        /// <summary>
        /// Runs as the pre-delete hook for a league. Achievements, averages and memberships are
        /// kept but lose their session link, while officers, account transactions, import maps and
        /// participants are deleted; each save or delete response is added to the returned
        /// DeleteResponse.
        /// </summary>
        protected override FENROVAN.WinLABS.Business.FENROVANSystem.Responses.ChangeResponse DeleteBeforeCore(League league)
        {
            var deleteResponse = new DeleteResponse();

            var achievements = _bowlerAchievementService.GetBowlerAchievementsByObSessionId(league.Id);
            foreach (var achievement in achievements)
            {
                // Clearing the session id and saving leaves the achievement in place, so it no
                // longer points at the session being deleted.
                achievement.OBSessionId = null;
                SaveResponse nextAchievementResponse = _bowlerAchievementService.Save(achievement);
                deleteResponse.AddResponse(nextAchievementResponse);
            }

            var averages = _bowlerAverageService.GetBySessionId(league.Id);
            foreach (var nextAverage in averages)
            {
                nextAverage.OBSessionId = null;
                SaveResponse nextAverageResponse = _bowlerAverageService.Save(nextAverage);
                deleteResponse.AddResponse(nextAverageResponse);
            }

            var memberships = _bowlerMembershipService.GetBySessionId(league.Id);
            foreach (var nextMembership in memberships)
            {
                nextMembership.OBSessionId = null;
                SaveResponse nextMembershipResponse = _bowlerMembershipService.Save(nextMembership);
                deleteResponse.AddResponse(nextMembershipResponse);
            }

            var officers = _officerService.GetOBOfficersByOBSessionId(league.Id);
            foreach (var officer in officers)
            {
                DeleteResponse nextOfficerResponse = _officerService.Delete(officer);
                deleteResponse.AddResponse(nextOfficerResponse);
            }

            var registers = _leagueRegisterService.GetBySessionId(league.Id);
            foreach (var register in registers)
            {
                DeleteResponse nextRegisterResponse = _leagueRegisterService.Delete(register);
                deleteResponse.AddResponse(nextRegisterResponse);
            }

            // This delete returns no response, so nothing about it reaches deleteResponse.
            _leagueImportMapService.DeleteByLeague(league.Id);

            var participants = _participantService.GetBySessionId(league.Id);
            foreach (var participant in participants)
            {
                DeleteResponse nextParticipantResponse = _participantService.Delete(participant);
                deleteResponse.AddResponse(nextParticipantResponse);
            }
            return deleteResponse;
        }

        protected override void SaveCore(League entity)
        {
            // A league that already points to an organized-bowling record may share it with other
            // sessions.
            if (entity.OrganizedBowlingId != EntityBase.NewId)
            {
                int sessionCount = GetSessionCountByOrganizedBowlingId(entity.OrganizedBowlingId);
                // Only when more than one session uses the record and its name differs from the
                // league's is the id reset, so CreateOrUpdateOrganizedBowling is given NewId
                // rather than the shared id.
                if (sessionCount > 1)
                {
                    var organizedBowling = _organizedBowlingService.Get(entity.OrganizedBowlingId, true);
                    if (organizedBowling != null && organizedBowling.Name != entity.Name)
                    {
                        entity.OrganizedBowlingId = EntityBase.NewId;
                    }
                }
            }
            // The id returned here replaces whatever was set above, so the league is stored with
            // the organized-bowling record chosen by that service.
            entity.OrganizedBowlingId = _organizedBowlingService.CreateOrUpdateOrganizedBowling(entity, OBSessionTypes.League);
            base.SaveCore(entity);
        }

        public bool InactiveLeagueExistFor(League league)
        {
            // Looks for an inactive league (active flag false) with the same name; no other field
            // of the league is compared.
            return _provider.LeagueExistFor(league.Name, false);
        }

        /// <summary>
        /// Return a league stage based on Active, ScheduleBegins and Schedule Ends
        /// </summary>
        /// <param name="league"></param>
        /// <returns></returns>
        public LeagueStage GetLeagueStage(League league)
        {
            return GetLeagueStage(league, DateTime.Today);
        }

        /// <summary>
        /// Return a league stage based on Active, ScheduleBegins and Schedule Ends
        /// </summary>
        /// <param name="active"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public LeagueStage GetLeagueStage(Boolean active, DateTime? begin, DateTime? end)
        {
            return GetLeagueStage(DateTime.Today, active, begin, end);
        }

        /// <summary>
        /// Reads Active, ScheduleBegins and ScheduleEnds from the league and compares them with the
        /// given date, not with today.
        /// </summary>
        public LeagueStage GetLeagueStage(League league, DateTime compareDate)
        {
            var begin = league.ScheduleBegins;
            var end = league.ScheduleEnds;
            var active = league.Active;
            return GetLeagueStage(compareDate, active, begin, end);
        }
        private LeagueStage GetLeagueStage(DateTime compareDate, Boolean active, DateTime? begin, DateTime? end)
        {
            // An inactive league, one without a begin date, or one that begins after compareDate
            // counts as future; a null begin makes the comparison false, so the HasValue test is
            // what catches it.
            if (!active || begin > compareDate || !begin.HasValue)
                return LeagueStage.CurrentFutureLeague;
            // If end is null this comparison is false, and a started league with no end date falls
            // through to the past or locked checks.
            if (begin <= compareDate && end >= compareDate)
            {
                return LeagueStage.CurrentPresentLeague;
            }
            // A null end becomes DateTime.MinValue here, so the lock date then comes from the
            // bowling-year range.
            var endDateBuffer = end.GetValueOrDefault().AddDays(60);
            var range = _leagueSeasonService.GetBowlingYearRange(begin.GetValueOrDefault());
            var endBuffer = range.To;
            var lockdatetemp = endDateBuffer;
            // Example: if the schedule ends 20 days before the bowling year's range.To, end plus
            // 60 is later and is used; if it ends 90 days before, range.To is later and becomes
            // the lock date.
            if (endDateBuffer < endBuffer)
            {
                // if first day of next bowling year is after calcuated lock date use the later date instead
                lockdatetemp = endBuffer;
            }
            // Only dates strictly after the lock date are locked; the lock date itself still
            // returns PastLeague.
            if (compareDate > lockdatetemp)
            {
                return LeagueStage.LockedPastLeague;
            }

            return LeagueStage.PastLeague;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: system of record must match the
        /// association's national id prefix, the stage must not be locked, an organized-bowling id
        /// and a mix type must be set, and the mix type must be editable.
        /// </summary>
        public bool IsEditable(League league, LocalAssociation localAssociation)
        {
            if (league.SystemOfRecordId != localAssociation.NationalIDPrefix) return false;
            var leagueStage = GetLeagueStage(league);
            if (leagueStage == LeagueStage.LockedPastLeague) return false;
            if (league.OrganizedBowlingId == 0 || string.IsNullOrEmpty(league.MixType)) return false;
            if (!IsLeagueAssociatedDataEditable(league)) return false;
            return true;
        }

        public bool IsLeagueAssociatedDataEditable(League league)
        {
            // A league is read-only when its mix type code appears in the list of uneditable mix
            // types.
            var uneditableMixTypes = _leagueTypeService.GetUneditableMixTypes();
            if (uneditableMixTypes.Any(x => x.Code == league.MixType))
                return false;
            return true;
        }

        /// <summary>
        /// The begin date can change only while the league exists and has no bowler memberships.
        /// </summary>
        public bool CanEditScheduleBegins(long leagueId)
        {
            var league = Get(leagueId, true);
            if (league == null)
                return false;
            var memberships = _bowlerMembershipService.GetBySessionId(leagueId);
            if (memberships.Count > 0)
                return false;
            return true;

        }

        /// <summary>
        /// True only for LockedPastLeague; past, present and future leagues are all unlocked.
        /// </summary>
        public bool IsLeagueLocked(League league)
        {
            var leagueStage = GetLeagueStage(league);
            if (leagueStage == LeagueStage.LockedPastLeague)
                return true;
            return false;
        }

        public long? GetContactPersonId(Int64 sessionId)
        {
            var session = Get(sessionId, true);
            return GetContactPersonId(session);
        }

        /// <summary>
        /// Officers are sorted by last name before the contact is picked, so that order reaches
        /// GetContact; null is returned when no contact is found.
        /// </summary>
        public long? GetContactPersonId(OBSession session)
        {
            var officers = _officerService.GetOBOfficersByOBSessionId(session.Id).OrderBy(x => x.LastName).ToList();
            OBOfficer contactOfficer = _officerService.GetContact(officers, session.LeagueType, session.Managed, session.IsYouth);
            return contactOfficer == null ? (long?)null : contactOfficer.PersonId;
        }

        public bool IsLeagueOldForEditOfficers(DateTime? scheduleBegins, DateTime? scheduleEnds)
        {
            // With either date missing the league is never too old, and false is returned.
            if (scheduleBegins != null && scheduleEnds != null)
            {
                var bowlingYear = _leagueSeasonService.GetBowlingYear(scheduleEnds);
                // The lock date is parsed from a fixed month/day string with the year after the
                // bowling year that contains the schedule end.
                var lockDate = DateTime.Parse("08/01/" + (bowlingYear + 1));
                var timeDiff = (DateTime.Today - scheduleEnds.GetValueOrDefault()).TotalDays;
                // Both tests must hold: more than 89 whole or partial days since the end (90
                // passes, 89 does not) and today after the lock date.
                return timeDiff > 89 && (DateTime.Today > lockDate);
            }
            return false;
        }
        /// <summary>
        /// Returns null when the provider gives no rows.
        /// </summary>
        public LeagueBowlingYearAndSeason GetCurrentMaxBowlingYearAndSeason()
        {
            List<LeagueBowlingYearAndSeason> yearAndSeasons = _provider.GetCurrentMaxBowlingYearAndSeason();
            // Years sort highest first; within a year, seasons that are neither summer nor winter
            // rank 0, summer 1, and winter 2, so summer comes before winter for the same year.
            var orderedYearAndSeasons = yearAndSeasons.OrderByDescending(l => l.BowlingYear).ThenBy(l =>
                {
                    var season = _leagueSeasonService.GetLeagueSeasonByCode(l.Season);
                    if (season == LeagueSeasons.Summer) return 1;
                    if (season == LeagueSeasons.Winter) return 2;
                    return 0;
                }
                );
            return orderedYearAndSeasons.FirstOrDefault();
        }
    }
}
