/*
 * Existence check by long id, where the entity type is a generic argument of the call.
 */
namespace FENROVAN.WinLABS.Business.ImportExport.CleanupRules
{
    public interface IMultiExistsService
    {
        bool Exists<TEntity>(long id);
    }
}
