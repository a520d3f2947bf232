/*
 * Existence check by long id, plus a covariant extension that also fetches the entity by id.
 */
namespace FENROVAN.WinLABS.Business.ImportExport.CleanupRules
{
    public interface IExistsService
    {
        bool Exists(long id);
    }

    public interface IExistsService<out TEntity> : IExistsService
    {
        TEntity Get(long id);
    }
}
