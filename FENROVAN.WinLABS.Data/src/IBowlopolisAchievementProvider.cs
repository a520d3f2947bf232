/*
 * Declares data access for BowlopolisAchievement records: inherited get, save and delete, lookups
 * by DB2 achievement id in batch and single form, and a count.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public interface IBowlopolisAchievementProvider : IProvider<BowlopolisAchievement>, IGetProvider<BowlopolisAchievement>, ISaveProvider<BowlopolisAchievement>, IDeleteProvider<BowlopolisAchievement>
	{
        List<BowlopolisAchievement> GetBowlopolisAchievementsByDB2AchievementIds(IEnumerable<long> dB2AchievementIds);
        List<BowlopolisAchievement> GetBowlopolisAchievementsByDB2AchievementId(long id);
        int GetCount();
	}
}
