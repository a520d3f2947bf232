/*
 * Declares data access for BowlerAverage records, including the IForTransmittalProvider contract.
 * It adds filters by year and season, person and session, an age cutoff and composite averages. It
 * also offers batch deletion by id, per-key lookups and a count.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public interface IBowlerAverageProvider : IProvider<BowlerAverage>, IGetProvider<BowlerAverage>, ISaveProvider<BowlerAverage>, IDeleteProvider<BowlerAverage>, IForTransmittalProvider<BowlerAverage>
	{
        List<BowlerAverage> GetByYearAndSeason(int year, string season);
        /// <summary>
        /// Unlike GetByYearAndSeason, the year here is a nullable short.
        /// </summary>
        List<BowlerAverage> GetByPersonYearAndSeason(long personId, short? year, string season);
        List<BowlerAverage> GetByPersonAndSession(long personId, long sessionId);
        List<BowlerAverage> GetBySessionId(long sessionId);
        /// <summary>
        /// The flag decides whether the cutoff year itself is included, and the LeagueSeasons value
        /// qualifies that year.
        /// </summary>
        List<BowlerAverage> GetOldBowlerAverage(int cutOffYear, bool includeCutOffYear, LeagueSeasons cutOffYearSeasonCode);
        /// <summary>
        /// This extra overload takes a list of ids and returns an int, beside the inherited delete
        /// contract.
        /// </summary>
        int Delete(List<long> ids);
        /// <summary>
        /// Returns CompositeAverage results rather than BowlerAverage rows, shaped by a required
        /// game count and a default season.
        /// </summary>
        List<CompositeAverage> GetCompositeAverages(long personId, int gamesRequired, string defaultSeason);
        List<BowlerAverage> GetBowlerAveragesByOBSessionIds(IEnumerable<long> oBSessionIds);
        List<BowlerAverage> GetBowlerAveragesByOBSessionId(long id);
        List<BowlerAverage> GetBowlerAveragesByPersonIds(IEnumerable<long> personIds);
        List<BowlerAverage> GetBowlerAveragesByPersonId(long id);
        int GetCount();
	}
}
