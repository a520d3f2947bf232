using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Business.AccessMigration.Notifications;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.Data.AccessMigration;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.AccessMigration.AccessReaders
{
    public class AccessReaderService : IAccessReaderService
    {
        public List<TEntity> GetItemsFromReader<TEntity>(MigrationProcessBase readingProcess, string sql, Func<IDataReader, TEntity> process, int total, ConnectionProvider connectionProvider, Action<ReadMigrationProgress> onProgress, Action<ReadMigrationProgress> onCompleted) where TEntity: EntityBase
        {
            // Sends a zero-total notice before the query runs, so listeners can reset before any
            // row is read.
            if (onProgress != null) onProgress(new ReadMigrationProgress(readingProcess, 0, 0, 0));
         
            var items = new List<TEntity>();

            var failed = 0;
            var processed = 0;
            using (var connection = connectionProvider.GetConnection())
            {
                connection.Open();
                using( var reader = CreateReader(connection, sql, connectionProvider))
                {
                    // A row whose delegate throws is logged and counted as failed, and reading
                    // carries on with the next row.
                    while (reader.Read())
                    {
                        try
                        {
                            var item = process(reader);
                            // A null result still counts as processed but adds nothing, so the
                            // list can be shorter than the processed count.
                            if(item != null) items.Add(item);
                            processed++;
                        }
                        catch (Exception e)
                        {
                            DataMigrationErrorLogger.LogReader<TEntity>(reader, e);
                            Logger.ApplicationException(e);
                            failed++;
                        }
                        // Reported after every row, successful or failed.
                        if (onProgress != null) onProgress(new ReadMigrationProgress(readingProcess, total, processed, failed));
                    }
                }
            }

            // Only reached if the whole reader loop finishes; an exception from opening the
            // connection or creating the reader skips it.
            if (onCompleted != null) onCompleted(new ReadMigrationProgress(readingProcess, total, processed, failed));

            return items;
        }


        public int GetRecordCount(string tableName, string fieldName, ConnectionProvider connectionProvider)
        {
            try
            {
                var value = 0;
                // The field name is used only in the alias, and the count covers every row. For
                // example, "Id" and "Samples" give "SELECT COUNT(*) AS CountOfId FROM Samples".
                var countSql = string.Format("SELECT COUNT(*) AS CountOf{0} FROM {1}", fieldName, tableName);
                using (var connection = connectionProvider.GetConnection())
                {
                    connection.Open();

                    using (var reader = CreateReader(connection, countSql, connectionProvider))
                    {
                        while (reader.Read())
                        {
                            // Keeps the last row's value, and the cast expects an Int32. If no row
                            // comes back, the result is 0.
                            value = (int)reader[0];
                        }
                    }
                }
                return value;
            }
            catch (Exception ex)
            {
                throw Logger.ApplicationException(ex, "Error in AccessMigrationProvider.GetRecordCount : TableName-{0}, FieldName-{1}", tableName, fieldName);
            }
        }

        public IDataReader CreateReader(DbConnection con, string sql, ConnectionProvider connectionProvider)
        {
            try
            {
                var sqlCommand = connectionProvider.CreateCommand();
                sqlCommand.Connection = con;
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.CommandText = sql;
                // Returned open: the caller disposes the reader and must keep the connection open
                // while reading.
                var reader = sqlCommand.ExecuteReader();
                return reader;
            }
            catch (Exception ex)
            {
                throw Logger.ApplicationException(ex, "Error in MigrationProvider.CreateReader : SQL Statement - {0}", sql);
            }
        }
    }
}
