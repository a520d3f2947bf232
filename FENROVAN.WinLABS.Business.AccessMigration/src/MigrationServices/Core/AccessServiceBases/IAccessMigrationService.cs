/*
 * Per-entity hooks for a table migration: the select query to run, the mapping from one reader row
 * to an entity, a pass over the whole read set, and cleaning of each item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.Core.AccessServiceBases
{
    public interface IAccessMigrationService<TEntity> where TEntity : EntityBase, new()
    {
        bool IsAccess { get; set; }

        Type EntityType { get; }

        string SourceTable { get; }

        string DestinationTable { get; }

        string CreateSelectQuery();

        TEntity ReadItem(IDataReader reader);

        List<TEntity> AfterReadingItems(IEnumerable<TEntity> items);

        TEntity CleanItem(TEntity item);
    }
}
