/*
 * Contract for restoring from a zip file path, either with validation options or for an upgrade
 * failure. Progress is reported through a BackUpProgressEventArgs event.
 */
using System;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business
{
    public interface IRestoreService
    {
        event EventHandler<BackUpProgressEventArgs> Progress;
        BaseResponse ValidateAndRestoreFile(RestoreValidationOptions restoreValidationOptions, string zipFilePath);

        BaseResponse UpgradeFailureRestore(string zipFilePath);
    }
}
