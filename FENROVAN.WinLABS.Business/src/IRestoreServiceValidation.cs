/*
 * Contract with two checks: one on a zip file path alone, and one that combines validation options
 * with a RestoreInfo.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Data;

namespace FENROVAN.WinLABS.Business
{
    public interface IRestoreServiceValidation
    {
        BaseResponse ValidateZipExists(string zipFilePath);
        BaseResponse Validate(RestoreValidationOptions restoreValidationOptions, RestoreInfo restoreInfo);
    }    
}
