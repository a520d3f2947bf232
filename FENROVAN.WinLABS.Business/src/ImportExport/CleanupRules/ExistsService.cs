/*
 * Answers whether an entity with a given id exists, and returns it, by fetching through a provider
 * at most once per id. Exists and Get both go through GetEntityInfo. Misses are cached too, so a
 * missing id later reports false or null without another provider call.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;

namespace FENROVAN.WinLABS.Business.ImportExport.CleanupRules
{
    public class ExistsService<TEntity> : IExistsService<TEntity>, IExistsService
    {
        private readonly IProvider<TEntity> _provider;
        /// <summary>
        /// Lives as long as this instance and is never cleared, so changes made after an id's first
        /// lookup are not seen.
        /// </summary>
        private readonly Dictionary<long, EntityInfo<TEntity>> _existsList = new Dictionary<long, EntityInfo<TEntity>>();

        public ExistsService(IProvider<TEntity> provider)
        {
            _provider = provider;
        }

        public bool Exists(long id)
        {
            EntityInfo<TEntity> entityInfo = GetEntityInfo(id);

            return entityInfo.Exists;
        }

        public TEntity Get(long id)
        {
            EntityInfo<TEntity> entityInfo = GetEntityInfo(id);

            return entityInfo.Entity;
        }

        private EntityInfo<TEntity> GetEntityInfo(long id)
        {
            EntityInfo<TEntity> entityInfo;

            if (!_existsList.TryGetValue(id, out entityInfo))
            {
                TEntity entity = _provider.Get(id);
                // An entity counts as existing only when the provider returns non-null for it.
                entityInfo = new EntityInfo<TEntity>(entity, entity != null);
                _existsList.Add(id, entityInfo);
            }

            return entityInfo;
        }

    }
}
