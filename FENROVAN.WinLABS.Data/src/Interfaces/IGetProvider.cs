/*
 * Generic read contract with three overloads: one entity by id, all entities, and a batch by any
 * sequence of ids.
 */
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Data.Interfaces
{
    public interface IGetProvider<TEntity>
    {
        TEntity Get(long id);
        List<TEntity> Get();
        List<TEntity> Get(IEnumerable<long> idList);
    }
}
