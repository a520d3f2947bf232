/*
 * Contract that takes any EntityBase and returns a ResolveDuplicateResponse for it.
 */
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IResolveDuplicatesService
    {
        ResolveDuplicateResponse ResolveDuplicateEntity(EntityBase entity);
    }
}
