/*
 * Contravariant contract for single-entity save and deletion checks, with no constraint on T.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business
{
    public interface IValidator<in T>
    {
        ValidationResponse Validate(T entity);
        ValidationResponse ValidateDeletion(T entity);
    }
}
