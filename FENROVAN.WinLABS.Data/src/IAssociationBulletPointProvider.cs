/*
 * Declares data access for AssociationBulletPoint records: the inherited get, save and delete
 * contracts plus a row count.
 */
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public interface IAssociationBulletPointProvider : IProvider<AssociationBulletPoint>, IGetProvider<AssociationBulletPoint>, ISaveProvider<AssociationBulletPoint>, IDeleteProvider<AssociationBulletPoint>
	{
        int GetCount();
	}
}
