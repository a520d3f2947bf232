using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.Unimplemented
{   
    /// <summary>
    /// Lookups of DB2Award by achievement ID. There is one overload for a list of IDs and one for a
    /// single ID.
    /// </summary>
    public interface IDB2AwardService : IDataChangeService<DB2Award>
    {
        /// <summary>
        /// Get all DB2Awards entities by AchievementIdIN (ID list)
        /// </summary>
        /// <param name="AchievementIds">Convenience property to accept a List of longs instead of IEnumerable</param>
        List<DB2Award> GetDB2AwardsByAchievementIds(IEnumerable<long> AchievementIds);

        /// <summary>
        /// Get all DB2Awards entities by AchievementIdIN (single ID passed in)
        /// </summary>
        List<DB2Award> GetDB2AwardsByAchievementId(long id);

    }
}
