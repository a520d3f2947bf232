/*
 * Declares a validator that accepts any IEntity and returns a ValidationResponse for both saving
 * and deletion.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface ICountryStateValidator
    {
        ValidationResponse Validate(IEntity entity);
        ValidationResponse ValidateDeletion(IEntity entity);
    }
}
