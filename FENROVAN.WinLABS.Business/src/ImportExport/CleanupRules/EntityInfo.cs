/*
 * Holds an entity fetched by id together with whether the fetch found it.
 */
namespace FENROVAN.WinLABS.Business.ImportExport.CleanupRules
{
    public class EntityInfo<TEntity>
    {
        public readonly TEntity Entity;
        public readonly bool Exists;

        public EntityInfo(TEntity entity, bool exists)
        {
            Entity = entity;
            Exists = exists;
        }
    }

}
