using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Security;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Business.AccessMigration.Notifications;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data.AccessMigration;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.AccessMigration.AccessReaders
{
    /// <summary>
    /// Reads a table in pages of 5000 rows ordered by ID. A row that crashes the Access driver then
    /// costs only the rest of its page, and reading resumes after that row's ID.
    /// </summary>
    public class AccessChuckReaderService : IAccessReaderService
    {
        private readonly AccessReaderService _standardReader;

        public AccessChuckReaderService(AccessReaderService standardReader)
        {
            _standardReader = standardReader;
        }

        public List<TEntity> GetItemsFromReader<TEntity>(MigrationProcessBase readingProcess, string sql, Func<IDataReader, TEntity> process, int total, ConnectionProvider connectionProvider, Action<ReadMigrationProgress> onProgress, Action<ReadMigrationProgress> onCompleted) where TEntity: EntityBase
        {
            var upper = sql.ToUpper();
            // Paging needs an ID column in the select list, so " ID " or " ID," must appear in the
            // upper-cased SQL. Any other query goes whole to the standard reader.
            if (!upper.Contains(" ID ") && !upper.Contains(" ID,")) return _standardReader.GetItemsFromReader(readingProcess, sql, process, total, connectionProvider, onProgress, onCompleted);
            if (onProgress != null) onProgress(new ReadMigrationProgress(readingProcess, 0, 0, 0));

            var items = new List<TEntity>();

            var failured = 0;
            var processed = 0;
            
            long? lastRecord = null;
            var chunk = 5000;
            
            // i counts the rows accounted for, read or failed. The loop stops once it reaches
            // total, whatever a page actually returned.
            for (var i = 0; i < total; )
            {
                // The query must end after its FROM clause, because WHERE and ORDER BY are
                // appended. Example: "SELECT A, ID FROM T" becomes "SELECT TOP 5000 A, ID FROM T
                // WHERE ID > 42 ORDER BY ID".
                var formattedSql = upper.Replace("SELECT ", "SELECT TOP " + chunk + " ");
                formattedSql += " ";
                if (lastRecord != null) formattedSql += "WHERE ID > " + lastRecord + " ";
                formattedSql += "ORDER BY ID ";

                var readResult = ReadChunk(process, connectionProvider, formattedSql, items);
                // A page that read no row keeps the previous position.
                if (readResult.LastRecord  != null) lastRecord = readResult.LastRecord;

                processed += readResult.Processed;
                failured += readResult.Failures;
                if(readResult.FatalError)
                {
                    // Only the rows read before the crash count; the crashing row then counts as
                    // one failure. Example: a crash after 1200 rows gives -5000 +1200 +1, then
                    // +5000 below, so i grows by 1201.
                    i -= chunk;
                    i += readResult.Processed;

                    // The crashing row is the first ID after the last one read. That is this
                    // page's, else the previous page's, else -1 at the start, which takes IDs to
                    // be above -1.
                    var qs = readResult.LastRecord != null ? GetNextIdSql(readingProcess, readResult.LastRecord.Value) : (lastRecord != null ? GetNextIdSql(readingProcess, lastRecord.Value) : GetNextIdSql(readingProcess, -1));

                    
                    var nextId = ReadNextId(connectionProvider, qs);
                    // If no later ID exists, the crashing row cannot be named and the whole read
                    // stops.
                    if (nextId == null) throw new Exception("Error Id was not returned");

                    DataMigrationErrorLogger.Log("The fatal error was caused by record: " + readingProcess.GetItemName() + " " + nextId.Value);
                    failured++;
                    i++;
                    lastRecord = nextId.Value;
                }

                if (onProgress != null) onProgress(new ReadMigrationProgress(readingProcess, total, processed, failured));
                i = i + chunk;
            }
            if (onCompleted != null) onCompleted(new ReadMigrationProgress(readingProcess, total, processed, failured));
            return items;
        }

        public int GetRecordCount(string tableName, string fieldName, ConnectionProvider connectionProvider)
        {
            return _standardReader.GetRecordCount(tableName, fieldName, connectionProvider);
        }

        public IDataReader CreateReader(DbConnection con, string sql, ConnectionProvider connectionProvider)
        {
            return _standardReader.CreateReader(con, sql, connectionProvider);
        }

        private class ReadChunkResult
        {
            public readonly long? LastRecord;
            public readonly int Failures;
            public readonly int Processed;
            public readonly bool FatalError;

            public ReadChunkResult(long? lastRecord, int failures, int processed, bool fatalError)
            {
                LastRecord = lastRecord;
                Failures = failures;
                Processed = processed;
                FatalError = fatalError;
            }
        }

        /// <summary>
        /// HandleProcessCorruptedStateExceptions lets the AccessViolationException catches below
        /// run; without it the runtime passes that exception by them.
        /// </summary>
        [SecurityCritical]
        [HandleProcessCorruptedStateExceptions]
        private ReadChunkResult ReadChunk<TEntity>(Func<IDataReader, TEntity> process, ConnectionProvider connectionProvider, string formattedSql, List<TEntity> items) where TEntity : EntityBase
        {
            long? lastRecord = null;
            var processed = 0;
            var failed = 0;
            var fatalError = false;

            try
            {
                using (var connection = connectionProvider.GetConnection())
                {
                    connection.Open();
                    using (var reader = CreateReader(connection, formattedSql, connectionProvider))
                        while (reader.Read())
                        {
                            // If reading ID itself throws, the failure keeps the previous row's
                            // position, so paging never moves back.
                            var rowId = lastRecord;
                            try
                            {
                                rowId = DataConverter.GetLong(reader["ID"]);
                                var item = process(reader);
                                lastRecord = rowId;
                                if (item != null)
                                {
                                    items.Add(item);
                                    lastRecord = item.Id;
                                }
                                processed++;
                            }
                            catch (AccessViolationException ave)
                            {
                                DataMigrationErrorLogger.Log(ave.ToString());
                                fatalError = true;
                                // The reader is left after an access violation, and the rest of
                                // the page is read again after the crashing row.
                                break;
                            }
                            catch (Exception e)
                            {
                                lastRecord = rowId;
                                DataMigrationErrorLogger.LogReader<TEntity>(reader, e);
                                Logger.ApplicationException(e);
                                failed++;
                            }
                        }
                    
                }
            }
            catch (AccessViolationException ave)
            {
                DataMigrationErrorLogger.Log(ave.ToString());
                fatalError = true;
            }
            return new ReadChunkResult(lastRecord, failed, processed, fatalError);
        }

        private static string GetNextIdSql(MigrationProcessBase readingProcess, long lastRecord)
        {
            var sql = string.Format("SELECT TOP 1 CAST(ID as decimal) AS ID FROM {0} WHERE Id > {1} ORDER BY ID", readingProcess.GetItemName(), lastRecord);
            return sql;
        }

        private long? ReadNextId(ConnectionProvider connectionProvider, string sql)
        {
            // Every process of that name on the machine is ended before the next ID is queried,
            // not only ones this read started.
            var procs = Process.GetProcessesByName("dbeng7");
            foreach (var proc in procs) proc.Kill();

            using (var connection = connectionProvider.GetConnection())
            {
                connection.Open();
                using (var reader = CreateReader(connection, sql, connectionProvider))
                {
                    if (reader.Read()) return DataConverter.GetLong(reader["ID"]);
                    return null;
                }
            }
        }

        
    }
}
