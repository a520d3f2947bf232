using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using FENROVAN.WinLABS.Data.AccessMigration;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.Core.AccessServiceBases
{
    /// <summary>
    /// Each subclass supplies the table names, the select query and the mapping from a reader row
    /// to an entity.
    /// </summary>
    public abstract class AccessMigrationServiceBase<TEntity> : IAccessMigrationService<TEntity> where TEntity : EntityBase, new()
    {
        public abstract string SourceTable { get; }
        public abstract string DestinationTable { get; }
        public abstract string CreateSelectQuery();

        public abstract TEntity ReadItem(IDataReader reader);

        public Type EntityType { get { return typeof(TEntity);}}

        public bool IsAccess { get; set; }

        /// <summary>
        /// The default keeps every item and turns the sequence into a list.
        /// </summary>
        public virtual List<TEntity> AfterReadingItems(IEnumerable<TEntity> items)
        {
            return items.ToList();
        }

        /// <summary>
        /// The default returns the item unchanged.
        /// </summary>
        public virtual TEntity CleanItem(TEntity item)
        {
            return item;
        }

        protected void LogWarningNotMigrated(TEntity item, string error)
        {
            DataMigrationErrorLogger.LogWarningEntity(item, "Not migrated: " + error);
        }

        protected void LogWarning(TEntity item, string error)
        {
            DataMigrationErrorLogger.LogWarningEntity(item, error);
        }

        protected void LogWarning(TEntity item, StringBuilder errors)
        {
            // An empty builder logs nothing, so callers can append errors only when needed and
            // always call this.
            if (errors.Length == 0) return;
            DataMigrationErrorLogger.LogWarningEntity(item, errors.ToString());
        }
    }
}
