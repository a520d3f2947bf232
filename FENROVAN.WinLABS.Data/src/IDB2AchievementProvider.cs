/*
 * Declares data access for DB2Achievement records: the inherited get, save and delete contracts
 * plus a count.
 */
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public interface IDB2AchievementProvider : IProvider<DB2Achievement>, IGetProvider<DB2Achievement>, ISaveProvider<DB2Achievement>, IDeleteProvider<DB2Achievement>
	{
        int GetCount();
	}
}
