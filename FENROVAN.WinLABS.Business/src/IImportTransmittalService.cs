/*
 * Declares importing a transmittal from a file request, with progress reported by callback and a
 * nullable long returned, alongside the same memberships and averages flags as the other import
 * services.
 */
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IImportTransmittalService
    {
        long? ImportTransmittalFromFile(ImportTransmittalRequest importTransmittalRequest, System.Action<FENROVANSystem.ProgressInfo> onProgress);
        bool MembershipsFlag { get; set; }
        bool AveragesFlag { get; set; }
    }
}
