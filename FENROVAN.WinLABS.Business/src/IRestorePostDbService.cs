/*
 * Contract for post-restore database processing, driven by a RestoreInfo and returning a
 * BaseResponse.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Data;

namespace FENROVAN.WinLABS.Business
{
    public interface IRestorePostDbService
    {
        BaseResponse PostRestoredDbProcessing(RestoreInfo restoreInfo);
    }
}
