/*
 * Generic save contract returning a long. The in modifier makes TEntity contravariant, so a saver
 * for a base type can serve where a saver for a derived type is expected.
 */
namespace FENROVAN.WinLABS.Data.Interfaces
{
    public interface ISaveProvider<in TEntity>
    {
        long Save(TEntity entity);
    }
}
