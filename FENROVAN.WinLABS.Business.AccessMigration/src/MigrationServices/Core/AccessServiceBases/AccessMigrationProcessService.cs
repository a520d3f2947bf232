/*
 * Migrates one Access table by pairing an entity-specific reading service with a generic Access
 * reader. The reading service supplies the query, row mapping, cleanup and list post-processing,
 * and the Access reader executes the query and reports progress. ReadAndSave drives the sequence:
 * GetItems builds the query, reports an initial zero progress, counts the source rows, and reads
 * every row through ReadItem. The reading service then adjusts the whole list, and the save
 * provider writes it to the reading service's destination table.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Business.AccessMigration.AccessReaders;
using FENROVAN.WinLABS.Business.AccessMigration.Notifications;
using FENROVAN.WinLABS.Data.AccessMigration;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

#endregion

namespace FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.Core.AccessServiceBases
{
    public class AccessMigrationProcessService<TEntity> : IAccessMigrationProcessService, IAccessReadSaveProcessService where TEntity : EntityBase, new()
    {
        private readonly ISaveMigrationProvider _saveMigrationProvider;
        private readonly IAccessMigrationService<TEntity> _readingService;
        private readonly IProvider<TEntity> _provider;
        private readonly IAccessReaderService _accessService;

        public AccessMigrationProcessService(ISaveMigrationProvider saveMigrationProvider, IProvider<TEntity> provider, IAccessMigrationService<TEntity> readingService, IAccessReaderService accessService)
        {
            _saveMigrationProvider = saveMigrationProvider;
            _provider = provider;
            _readingService = readingService;
            _accessService = accessService;
        }

        /// <summary>
        /// These properties pass straight through to the reading service, so its table names and
        /// entity type are the ones used for counting and saving.
        /// </summary>
        public bool IsAccess
        {
            get { return _readingService.IsAccess; }
            set { _readingService.IsAccess = value; }
        }

        public Type EntityType
        {
            get { return _readingService.EntityType; }
        }

        public string SourceTable
        {
            get { return _readingService.SourceTable; }
        }

        public string DestinationTable
        {
            get { return _readingService.DestinationTable; }
        }

        public bool ReadAndSave(MigrationProcess readProcess, Action<ReadMigrationProgress> onReadProgress, Action<ReadMigrationProgress> onReadCompleted, Action<SaveMigrationProgress> onSaveProgress, Action onCompleted, ConnectionProvider connectionProvider)
        {
            var entities = GetItems(readProcess, onReadProgress, onReadCompleted, connectionProvider);
            var success = _saveMigrationProvider.Save(entities, _provider, DestinationTable, onSaveProgress);
            onCompleted();
            return success;
        }

        private List<TEntity> GetItems(MigrationProcess readingProcess, Action<ReadMigrationProgress> onProgress, Action<ReadMigrationProgress> onCompleted, ConnectionProvider connectionProvider)
        {
            var sql = _readingService.CreateSelectQuery();
            var readingCountProcess = new MigrationReadingCountProcess(readingProcess);
            // The first progress report wraps the process in a counting process with all figures
            // at zero, before any count or rows are fetched.
            onProgress(new ReadMigrationProgress(readingCountProcess, 0, 0, 0));
            // The count is taken over the source table's ID column and passed to the reader along
            // with the progress callbacks.
            var count = _accessService.GetRecordCount(SourceTable, "ID", connectionProvider);
            var accessEntities = _accessService.GetItemsFromReader<TEntity>(readingProcess, sql, ReadItem, count, connectionProvider, onProgress, onCompleted);
            accessEntities = _readingService.AfterReadingItems(accessEntities);
            return accessEntities;
        }

        /// <summary>
        /// Called for each data reader row: the reading service maps the row to an item, then
        /// CleanItem returns the entity that is kept.
        /// </summary>
        private TEntity ReadItem(IDataReader reader)
        {
            var item = _readingService.ReadItem(reader);
            var entity = _readingService.CleanItem(item);
            return entity;
        }
    }
}
