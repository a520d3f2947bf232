/*
 * Declares data access for Achievement records: inherited get, save and delete, lookups by DB2
 * achievement id in batch and single form, and a row count.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public interface IAchievementProvider : IProvider<Achievement>, IGetProvider<Achievement>, ISaveProvider<Achievement>, IDeleteProvider<Achievement>
	{
        List<Achievement> GetAchievementsByDB2AchievementIds(IEnumerable<long> dB2AchievementIds);
        List<Achievement> GetAchievementsByDB2AchievementId(long id);
        int GetCount();
	}
}
