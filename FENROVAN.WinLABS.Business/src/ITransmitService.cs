/*
 * Contract for creating transmittals, backup packages and NDC confirmation packages. It exposes
 * the pre-transmit and post-transmit backup file names as read-only values and raises progress
 * through the Changed event.
 */
using System;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface ITransmitService
    {
        string PostTransmitBackUpFileName { get; }
        string PreTransmitBackUpFileName { get; }
        SaveResponse CreateTransmittal(CreateTransmittalParams transmittalParams);
        event EventHandler<TransmittalProgressEventArgs> Changed;
        void CreateHeadquartersBackup(string postTransmitBackUpFileName);
        /// <summary>
        /// Returns the PackageSent rather than a response object.
        /// </summary>
        PackageSent CreateBackupPackage(string fileName);
        SaveResponse CreateNDCConfirmationPackage(PackageReceived ndcPackageReceived);
    }
}
