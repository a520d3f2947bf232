/*
 * Holds two values of the same type, named original and context, in read-only fields that the
 * constructor sets once.
 */
namespace FENROVAN.WinLABS.Common.Configurations
{
    public class CacheResult<TEntity>
    {
        public readonly TEntity Original;

        public readonly TEntity Context;

        public CacheResult(TEntity original, TEntity context)
        {
            Original = original;
            Context = context;
        }
    }
}
