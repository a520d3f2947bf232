/*
 * Declares league queries and rules on top of the shared data-change members for League. It
 * fetches sessions by center id, organized bowling id or active flag, finds bowler sessions with
 * optional filters, and judges a league's stage, editability and lock state. It also deletes
 * inactive leagues, either all of them or one by name.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface ILeagueService : IDataChangeService<League>
    {
        List<League> GetOBSessionsByCenterIds(IEnumerable<long> centerIds);
        List<League> GetOBSessionsByCenterId(long id);
        List<League> GetOBSessionsByOrganizedBowlingIds(IEnumerable<long> organizedBowlingIds);
        List<League> GetOBSessionsByOrganizedBowlingId(long id);
        List<League> GetByActive(bool isActive);
        List<long> GetActiveLeaguesInSeason(int newYear, LeagueSeasons newSeason);
        /// <summary>
        /// Only centerId and sessionId must be passed, though either may be null; the remaining
        /// name, id, contact and active filters default to null.
        /// </summary>
        List<BowlerSession> GetBowlerSessions(long? centerId, long? sessionId, string lastName = null, string firstName = null,
            string nationalId = null, string primary = null, string secondary = null, string email = null, bool? isActive = null);
        BowlerSession GetBowlerSessionByParticipant(long participantId);
        void DeleteInactiveLeagues();
        bool InactiveLeagueExistFor(League league);
        /// <summary>
        /// A stage can come from a League alone, from an active flag with nullable begin and end
        /// dates, or from a League measured against a given compare date.
        /// </summary>
        LeagueStage GetLeagueStage(League league);
        LeagueStage GetLeagueStage(bool active, DateTime? begin, DateTime? end);
        LeagueStage GetLeagueStage(League league, DateTime compareDate);
        LeagueBowlingYearAndSeason GetCurrentMaxBowlingYearAndSeason();
        bool IsEditable(League league, LocalAssociation localAssociation);
        bool IsLeagueAssociatedDataEditable(League league);
        bool CanEditScheduleBegins(long sessionId);
        bool IsLeagueLocked(League league);
        long? GetContactPersonId(OBSession session);
        bool IsLeagueOldForEditOfficers(DateTime? scheduleBegins, DateTime? scheduleEnds);
        void DeleteInactiveLeague(string leagueName);
        IEnumerable<short> GetAllBowlingYears(long? centerId);
    }
}
