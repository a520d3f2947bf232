/*
 * Covers LocalAssociationOfficial records with the generic get, save and delete provider
 * interfaces. It adds lookups by local association ids and by person ids, each as a collection or
 * a single id, and a count. It also adds date-range queries filtered by role, and a query for
 * current cosigners as of a supplied date.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using System;
    using System.Collections.Generic;
    using WinLABS.Data.Interfaces;


    public interface ILocalAssociationOfficialProvider : IProvider<LocalAssociationOfficial>, IGetProvider<LocalAssociationOfficial>, ISaveProvider<LocalAssociationOfficial>, IDeleteProvider<LocalAssociationOfficial>
    {
        List<LocalAssociationOfficial> GetLocalAssociationOfficialsByLocalAssociationIds(IEnumerable<long> localAssociationIds);

        List<LocalAssociationOfficial> GetLocalAssociationOfficialsByLocalAssociationId(long id);

        List<LocalAssociationOfficial> GetLocalAssociationOfficialsByPersonIds(IEnumerable<long> personIds);

        List<LocalAssociationOfficial> GetLocalAssociationOfficialsByPersonId(long id);

        int GetCount();

        List<LocalAssociationOfficial> GetInRangeByRole(DateTime dateFrom, DateTime dateTo, String roleCode);

        /// <summary>
        /// This overload takes an array of AssociationOfficers values, where the overload above it
        /// takes a single role code string.
        /// </summary>
        List<LocalAssociationOfficial> GetInRangeByRole(DateTime dateFrom, DateTime dateTo, AssociationOfficers[] roles);

        List<LocalAssociationOfficial> GetCurrentCosigners(DateTime today);

    }
}
