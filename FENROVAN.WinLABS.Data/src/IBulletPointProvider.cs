/*
 * Declares data access for BulletPoint records: the inherited get, save and delete contracts plus
 * a count.
 */
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public interface IBulletPointProvider : IProvider<BulletPoint>, IGetProvider<BulletPoint>, ISaveProvider<BulletPoint>, IDeleteProvider<BulletPoint>
	{
        int GetCount();
	}
}
