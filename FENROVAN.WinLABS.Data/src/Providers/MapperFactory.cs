/*
 * Hands out one shared Mapper per entity type. Under a static lock it scans the cached mappers for
 * a Mapper<TEntity>, creating and caching one on first request, so later callers reuse its
 * property index and column pairing.
 */
using System.Collections.Generic;
using System.Linq;

using FENROVAN.WinLABS.Data.Helpers;

namespace FENROVAN.WinLABS.Data.Providers
{
    public class MapperFactory
    {
        public static Mapper<TEntity> GetMapper<TEntity>() where TEntity : class, new()
        {
            Mapper<TEntity> mapperResult;
            lock (SyncObject)
            {
                mapperResult = Mappers.FirstOrDefault(m => m is Mapper<TEntity>) as Mapper<TEntity>;
                if (mapperResult == null)
                {
                    mapperResult = new Mapper<TEntity>();
                    Mappers.Add(mapperResult);
                }
            }
            return mapperResult;
        }

        private static readonly List<object> Mappers = new List<object>();
        private static readonly object SyncObject = new object();
    }
}
