/*
 * Defines the League data operations on top of the generic get, save and delete provider
 * interfaces. It adds queries by center id, by organized bowling id, by sanction number with
 * bowling year and season, by active flag and by name. It also adds BowlerSession searches, a list
 * of league types, and listings of bowling years and current maximum year and season pairs.
 * Results come back as lists of entities, ids or strings, or as a single BowlerSession.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using System.Collections.Generic;
    using WinLABS.Data.Interfaces;


    public interface ILeagueProvider : IProvider<League>, IGetProvider<League>, ISaveProvider<League>, IDeleteProvider<League>
    {

        List<League> GetOBSessionsByCenterIds(IEnumerable<long> centerIds);

        List<League> GetOBSessionsByCenterId(long id);

        List<League> GetOBSessionsByOrganizedBowlingIds(IEnumerable<long> organizedBowlingIds);

        List<League> GetOBSessionsByOrganizedBowlingId(long id);

        int GetCount();
        List<League> GetAll();

        List<League> GetByYearAndSeason(int sanctionNo, short? year, string season);

        List<long> GetLeagueIdInSeasonByActive(int bowlingYear, string season, bool isActive);

        List<League> GetByActive(bool isActive);

        bool LeagueExistFor(string name, bool isActive);

        List<League> GetByNameAndStatus(bool isActive, string name);
        
        /// <summary>
        /// Every filter after sessionId has a default of null, so a caller may pass only the center
        /// and session ids and name just the extra filters it needs.
        /// </summary>
        List<BowlerSession> GetBowlerSessions(long? centerId, long? sessionId, string lastName = null, string firstName = null,
            string nationalId = null, string primary = null, string secondary = null, string email = null, bool? isActive = default);
        
        BowlerSession GetBowlerSessionByParticipant(long participantId);

        List<LeagueBowlingYearAndSeason> GetCurrentMaxBowlingYearAndSeason();
        int GetSessionCountByOrganizedBowlingId(long id);

        List<string> GetLeagueTypes();

        IEnumerable<short> GetAllBowlingYears(long? centerId);
    }
}
