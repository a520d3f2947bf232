using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.Unimplemented
{   
    /// <summary>
    /// Lookups of BowlopolisAchievement by DB2AchievementId. Pass an ID list to fetch several keys
    /// in a single call.
    /// </summary>
    public interface IBowlopolisAchievementService : IDataChangeService<BowlopolisAchievement>
    {
        /// <summary>
        /// Get all BowlopolisAchievements entities by DB2AchievementIdIN (ID list)
        /// </summary>
        /// <param name="DB2AchievementIds">Convenience property to accept a List of longs instead of IEnumerable</param>
        List<BowlopolisAchievement> GetBowlopolisAchievementsByDB2AchievementIds(IEnumerable<long> DB2AchievementIds);

        /// <summary>
        /// Get all BowlopolisAchievements entities by DB2AchievementIdIN (single ID passed in)
        /// </summary>
        List<BowlopolisAchievement> GetBowlopolisAchievementsByDB2AchievementId(long id);

    }
}
