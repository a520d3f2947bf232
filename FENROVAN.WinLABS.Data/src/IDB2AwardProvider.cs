/*
 * Declares data access for DB2Award records: inherited get, save and delete, lookups by
 * achievement id in batch and single form, and a count.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public interface IDB2AwardProvider : IProvider<DB2Award>, IGetProvider<DB2Award>, ISaveProvider<DB2Award>, IDeleteProvider<DB2Award>
	{
        List<DB2Award> GetDB2AwardsByAchievementIds(IEnumerable<long> achievementIds);
        List<DB2Award> GetDB2AwardsByAchievementId(long id);
        int GetCount();
	}
}
