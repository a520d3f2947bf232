/*
 * Declares sent-package handling beside the shared data-change members. It looks packages up by
 * association and reads the last package, file and transmittal sent, along with sequence numbers
 * and unsent packages. It also removes partial packages, deletes packages, matches a received
 * package, and processes a confirmation with a dollar amount.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common.Configurations;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IPackageSentService : IDataChangeService<PackageSent>
    {
        List<PackageSent> GetPackageSentsByLocalAssociationIds(IEnumerable<long> LocalAssociationIds);
        List<PackageSent> GetPackageSentsByLocalAssociationId(long id);
        PackageSent GetLastPackageSent();
        int GetNextSequenceNumber();
        string GetLastFileSent();
        SaveResponse MatchReceivedPackage(PackageReceived packageReceived);
        PackageSent GetLastTransmittalPackageSent();
        List<PackageSent> GetUnsentPackages();
        void RemovePartialPackages();
        DeleteResponse DeletePackage(PackageSent packageSent);
        ChangeResponse DeleteOldTransmittals(System.DateTime cutOff);
        int GetMaxSentSequenceNo();
        SaveResponse ProcessConfirmation(PackageReceived packageReceived, string dollarAmount);
    }
}
