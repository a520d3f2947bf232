/*
 * Declares a bulk-save contract for one entity type, phrased in SqlBulkCopy's rows-copied callback
 * and column-mapping types, for entity lists or an open data reader.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace FENROVAN.Common.Data.Bulk
{
    public interface IBulkInsertProvider<TEntity>
    {
        void Save(List<TEntity> entities);
        void Save(List<TEntity> entities, SqlRowsCopiedEventHandler notifyCallBack);
        /// <summary>
        /// The reader overload takes caller-built mappings, such as those from CreateMappings,
        /// instead of deriving them from entities.
        /// </summary>
        void Save(IDataReader reader, SqlRowsCopiedEventHandler notifyCallBack, List<SqlBulkCopyColumnMapping> mappings);
        List<SqlBulkCopyColumnMapping> CreateMappings();
    }
}
