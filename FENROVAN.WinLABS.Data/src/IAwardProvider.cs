/*
 * Declares data access for Award records: inherited get, save and delete, lookups by achievement,
 * DB2 achievement and DB2 award ids, and a count.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public interface IAwardProvider : IProvider<Award>, IGetProvider<Award>, ISaveProvider<Award>, IDeleteProvider<Award>
	{
        /// <summary>
        /// Each key has a batch overload over any IEnumerable of ids and a single-id overload.
        /// </summary>
        List<Award> GetAwardsByAchievementIds(IEnumerable<long> achievementIds);
        List<Award> GetAwardsByAchievementId(long id);
        List<Award> GetAwardsByDB2AchievementIds(IEnumerable<long> dB2AchievementIds);
        List<Award> GetAwardsByDB2AchievementId(long id);
        List<Award> GetAwardsByDB2AwardIds(IEnumerable<long> dB2AwardIds);
        List<Award> GetAwardsByDB2AwardId(long id);
        int GetCount();
	}
}
