/*
 * Manages PackageReceived records. It adds lookups by local association ids, a count, packages
 * received before a cut-off date, lookups by sequence number, and DeleteUnknownPackages.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using System;
    using System.Collections.Generic;
    using WinLABS.Data.Interfaces;


    public interface IPackageReceivedProvider : IProvider<PackageReceived>, IGetProvider<PackageReceived>, ISaveProvider<PackageReceived>, IDeleteProvider<PackageReceived>
    {

        void DeleteUnknownPackages();

        IEnumerable<PackageReceived> GetReceivedBefore(DateTime cutOffDate);

        PackageReceived GetBySequenceNumber(int sequencNumber);
        /// <summary>
        /// Unlike GetBySequenceNumber, this returns a list and also takes a topic string.
        /// </summary>
        List<PackageReceived> GetPackages(int sequencNumber, string topic);

        List<PackageReceived> GetPackageReceivedsByLocalAssociationIds(IEnumerable<long> localAssociationIds);

        List<PackageReceived> GetPackageReceivedsByLocalAssociationId(long id);

        int GetCount();
    }
}
