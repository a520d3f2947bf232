/*
 * Declares the bowler average service. It combines generic data changes and reporting with lookups
 * by person, session, year and season, average arithmetic, and cleanup by cut-off.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Also extends IBowlerAverageReportService, so an implementation carries both the data-change
    /// and the report contracts.
    /// </summary>
    public interface IBowlerAverageService : IDataChangeService<BowlerAverage>, IBowlerAverageReportService
    {
        List<BowlerAverage> GetByPersonId(long id);
        List<BowlerAverage> GetByYearAndSeason(short year, string season);
        /// <summary>
        /// Year is nullable here, unlike GetByYearAndSeason, so a call can be made without a year.
        /// </summary>
        List<BowlerAverage> GetByPersonYearAndSeason(long personId, short? year, string season);
        List<BowlerAverage> GetByPersonAndSession(long personId, long sessionId);
        BowlerAverage GetPrimaryAverage(long personId, long leagueId);        
        /// <summary>
        /// CalculateAverage has two overloads. One takes an average entity and returns a short. The
        /// other takes games and nullable pins and returns a nullable short, so callers of that one
        /// must handle a null result.
        /// </summary>
        short CalculateAverage(BowlerAverage bowlerAverageItem);
        short? CalculateAverage(short games, int? pins);
        short GetLastYearsAverage(long personId, BowlerMembership membership, MembershipProduct product);
        BowlerAverage CreateNewAverage(OBSession session);
        ChangeResponse RemoveSeasonAverages(long personId, League league);
        /// <summary>
        /// The second overload adds a nullable endingAfterDate to the same cut-off year and season.
        /// </summary>
        ChangeResponse DeleteAverageBowled(int cutOffYear, LeagueSeasons cutOffSeason);
        ChangeResponse DeleteAverageBowled(int cutOffYear, LeagueSeasons cutOffSeason, DateTime? endingAfterDate);
        List<BowlerAverage> GetBySessionId(long id);
        /// <summary>
        /// GetBookAverage and GetCompositeAverage take the same parameter shape. In both, the year
        /// and the minimum games are nullable.
        /// </summary>
        BowlerAverage GetBookAverage(long personId, GameFormat sGameFormat, short? year, DefaultAverageSeasons season, short? iMinGames);
        BowlerAverage GetCompositeAverage(long personId, GameFormat sGameFormat, short? year, DefaultAverageSeasons season, short? nullableMinGames);
        /// <summary>
        /// gameFormat defaults to null, so callers may omit it.
        /// </summary>
        BowlerAverage GetEnteringAverage(long personId, long sessionId, GameFormat gameFormat = null);
        List<BowlerAverage> GetBowlerAveragesByOBSessionIds(IEnumerable<long> OBSessionIds);
        List<BowlerAverage> GetBowlerAveragesByOBSessionId(long id);
        List<BowlerAverage> GetBowlerAveragesByPersonIds(IEnumerable<long> personIds);
        List<BowlerAverage> GetBowlerAveragesByPersonId(long id);
        /// <summary>
        /// The import flag lets the same duplicate check be called with different behaviour for
        /// imports.
        /// </summary>
        bool FindDuplicateBowlerAverage(BowlerAverage targetBowlerAverage, bool import);
        BowlerAverage FindSimilarBowlerAverage(BowlerAverage targetBowlerAverage);
        /// <summary>
        /// Exposes the cache service read-only. The membership service declares the same property.
        /// </summary>
        ICacheService CacheService { get; }
        List<BowlerAverage> GetBookAveragesByPersonId(long personId);
        bool ShouldBeDeleted(BowlerAverage average);
        ChangeResponse ChangeOwner(long fromPersonId, long targetPersonId);
        /// <summary>
        /// primaryAverageId defaults to null, so callers may pass only the person and session ids.
        /// </summary>
        SaveResponse UpdatePrimaryAverageForImport(long personId, long sessionId, long? primaryAverageId = null);
    }
}
