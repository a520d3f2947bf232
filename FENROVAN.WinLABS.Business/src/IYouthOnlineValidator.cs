/*
 * Contract that validates any IEntity for saving or deletion and reports, as a bool, whether it
 * was imported from Youth Online.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IYouthOnlineValidator
    {
        ValidationResponse Validate(IEntity entity);
        ValidationResponse ValidateDeletion(IEntity entity);
        bool IsImportedFromYouthOnline(IEntity entity);
    }
}
