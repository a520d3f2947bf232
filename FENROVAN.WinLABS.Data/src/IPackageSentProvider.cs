/*
 * Covers PackageSent records: lookups by one or many local association ids, a count, and an
 * enumeration of packages created before a given date.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using System;
    using System.Collections.Generic;
    using WinLABS.Data.Interfaces;


    public interface IPackageSentProvider : IProvider<PackageSent>, IGetProvider<PackageSent>, ISaveProvider<PackageSent>, IDeleteProvider<PackageSent>
    {

        List<PackageSent> GetPackageSentsByLocalAssociationIds(IEnumerable<long> localAssociationIds);

        List<PackageSent> GetPackageSentsByLocalAssociationId(long id);

        int GetCount();

        IEnumerable<PackageSent> GetCreatedBefore(DateTime createdBefore);
    }
}
