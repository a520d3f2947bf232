/*
 * Declares received-package handling: deleting unknown packages and, by cut-off date, old
 * national-data-change and transmittal packages. It also creates a package from a file name, reads
 * an SCT file header and a memo, and writes a package to a MemoryStream. Packages are looked up by
 * association, or by sequence number and topic, and those still to be imported are listed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common.Configurations;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IPackageReceivedService : IDataChangeService<PackageReceived>
    {
        ChangeResponse DeleteUnknownPackages();
        ChangeResponse DeleteOldNationalDataChanges(DateTime cutOffDate);
        ChangeResponse DeleteOldTransmittals(DateTime cutOff);
        BaseResponse WriteToStream(PackageReceived packageReceived, MemoryStream ms);
        void CreateNewReceivePackage(string sczFileName);
        List<PackageReceived> GetPackageReceivedsByLocalAssociationIds(IEnumerable<long> localAssociationIds);
        List<PackageReceived> GetPackageReceivedsByLocalAssociationId(long id);
        ValidationResponse ValidateDeletion(PackageReceived entity);
        SaveResponse ReadMemo(PackageReceived packageReceived);
        void DeleteMatchingReceivedPackages(long? responseReceivedId);
        /// <summary>
        /// Sequence numbers here are ints, and a package is found by its sequence number together
        /// with a topic string.
        /// </summary>
        int GetMostRecentSequenceNo();
        PackageReceivedType ReadHeaderFromSCTFile(string sctFileName);
        string GetConfirmationAmount(ImportExport.Import.RebuildDatabaseOptions rebuildDatabaseOptions, string fileName);
        bool PackageExists(int sequenceNumber, string topic);
        List<PackageReceived> GetPackagesToBeImported();
        PackageReceived GetInLocalAssociationBySequenceAndTopic(int sequenceNo, string topic);
    }
}
