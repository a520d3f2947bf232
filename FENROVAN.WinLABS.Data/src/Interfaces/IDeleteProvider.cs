/*
 * Generic delete contract keyed by a long id, returning an int.
 */
namespace FENROVAN.WinLABS.Data.Interfaces
{
    public interface IDeleteProvider<TEntity>
    {
        int Delete(long id);
    }
}
