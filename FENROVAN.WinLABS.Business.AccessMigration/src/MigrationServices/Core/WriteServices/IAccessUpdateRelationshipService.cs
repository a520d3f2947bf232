/*
 * Records a pending link from an entity to a child id, and later returns the recorded links for an
 * entity type.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.Core.WriteServices
{
    public interface IAccessUpdateRelationshipService
    {
        void CreateRelationship<TEntity>(TEntity entity, long? entityChildId) where TEntity : IEntity;

        List<AccessUpdateRelationship> GetRelationships<TEntity>() where TEntity : IEntity;
    }
}
