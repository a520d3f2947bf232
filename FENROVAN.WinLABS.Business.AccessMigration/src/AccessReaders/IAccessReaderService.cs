/*
 * Declares how migration sources are read: opening a data reader over a connection, counting
 * records in a table field, and turning reader rows into entities.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Business.AccessMigration.Notifications;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.AccessMigration.AccessReaders
{
    public interface IAccessReaderService
    {
        /// <summary>
        /// process maps one reader row to one entity, and total, onProgress and onCompleted carry
        /// progress reporting for the read.
        /// </summary>
        List<TEntity> GetItemsFromReader<TEntity>(MigrationProcessBase readingProcess, string sql, Func<IDataReader, TEntity> process, int total, ConnectionProvider connectionProvider, Action<ReadMigrationProgress> onProgress, Action<ReadMigrationProgress> onCompleted) where TEntity : EntityBase;

        int GetRecordCount(string tableName, string fieldName, ConnectionProvider connectionProvider);

        IDataReader CreateReader(DbConnection con, string sql, ConnectionProvider connectionProvider);
    }
}
