/*
 * Declares data access for Center records: inherited get, save and delete, lookups by local
 * association, manager and owner id, a count and certification-number checks.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public interface ICenterProvider : IProvider<Center>, IGetProvider<Center>, ISaveProvider<Center>, IDeleteProvider<Center>
	{
        List<Center> GetCentersByLocalAssociationIds(IEnumerable<long> localAssociationIds);
        List<Center> GetCentersByLocalAssociationId(long id);
        List<Center> GetCentersByManagerIds(IEnumerable<long> managerIds);
        List<Center> GetCentersByManagerId(long id);
        List<Center> GetCentersByOwnerIds(IEnumerable<long> ownerIds);
        List<Center> GetCentersByOwnerId(long id);
        int GetCount();
        /// <summary>
        /// Returns only a bool, whereas GetByCertificationNo below returns the Center itself for
        /// the same number.
        /// </summary>
        bool ExistByCertificationNo(int certificationNumber);
        Center GetByCertificationNo(int certificationNumber);
	}
}
