/*
 * Collects id relationships per entity type, keyed by the type's full name, so later steps can
 * fetch every pair recorded for that type.
 */
#region

using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

#endregion

namespace FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.Core.WriteServices
{
    public class AccessUpdateRelationshipService : IAccessUpdateRelationshipService
    {
        private readonly Dictionary<string, List<AccessUpdateRelationship>> _relationships = new Dictionary<string, List<AccessUpdateRelationship>>();

        public void CreateRelationship<TEntity>(TEntity entity, long? entityChildId) where TEntity : IEntity
        {
            // The list is fetched before the null check, so even a call with no child id registers
            // an empty list for the type.
            var relationships = GetRelationships<TEntity>();

            if (entityChildId.HasValue)
            {
                relationships.Add(new AccessUpdateRelationship(entity.Id, entityChildId.Value));
            }
        }

        public List<AccessUpdateRelationship> GetRelationships<TEntity>() where TEntity : IEntity
        {
            var entityType = typeof(TEntity);
            List<AccessUpdateRelationship> relationships;
            
            // A missing key gets a new list stored in the dictionary, and callers receive that
            // live list, so anything added through it is kept.
            if (!_relationships.TryGetValue(entityType.FullName, out relationships))
            {
                relationships = new List<AccessUpdateRelationship>();
                _relationships.Add(entityType.FullName, relationships);
            }

            return relationships;
        }
    }
}
