/*
 * Declares the center service. It adds lookups by certification number, local association, manager
 * and owner, plus list ordering and an exportable-centers query, to the inherited data operations.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface ICenterService : IDataChangeService<Center>
    {
        /// <summary>
        /// ExistByCertificationNo returns a bool and GetByCertificationNo returns the Center, so
        /// callers can test first or fetch directly.
        /// </summary>
        bool ExistByCertificationNo(int certificationNumber);

        List<Center> GetCentersByLocalAssociationIds(IEnumerable<long> LocalAssociationIds);
        List<Center> GetCentersByLocalAssociationId(long id);
        List<Center> GetCentersByManagerIds(IEnumerable<long> ManagerIds);
        List<Center> GetCentersByManagerId(long id);
        List<Center> GetCentersByOwnerIds(IEnumerable<long> OwnerIds);
        List<Center> GetCentersByOwnerId(long id);
        /// <summary>
        /// Takes a list of centers and returns a list, leaving the caller to choose the input.
        /// </summary>
        List<Center> OrderCenterList(List<Center> centers);
        /// <summary>
        /// Unlike GetCentersByLocalAssociationId, this returns only the exportable subset for the
        /// association.
        /// </summary>
        List<Center> GetExportableCentersByLocalAssociationId(long id);
        Center GetByCertificationNo(int certificationNumber);
    }
}
