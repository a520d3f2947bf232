/*
 * Wraps another save provider so entity lists pass through the import scrub rules before being
 * saved. Save cleans the list and then delegates with the same arguments. ProcessEntities
 * delegates unchanged, with no scrubbing.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.ImportExport.CleanupRules;
using FENROVAN.WinLABS.Data.AccessMigration;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.AccessMigration
{
    public class SaveMigrationDataScrubWrapper : ISaveMigrationProvider
    {
        private readonly ISaveMigrationProvider _provider;
        private readonly ImportExportScrubService _importExportScrubService;

        public SaveMigrationDataScrubWrapper(ISaveMigrationProvider provider, ImportExportScrubService importExportScrubService)
        {
            _provider = provider;
            _importExportScrubService = importExportScrubService;
        }

        public bool Save<TEntity>(List<TEntity> entities, IProvider<TEntity> provider, string destinationTable, Action<SaveMigrationProgress> onProgress) where TEntity : EntityBase, new()
        {
            // Cleaning comes first so the inner provider saves the scrubbed entities. Any return
            // value of the cleanup call is discarded, so only the changes it makes to the list or
            // its entities take effect.
            _importExportScrubService.CleanupListForImport(entities);

            return _provider.Save(entities, provider, destinationTable, onProgress);
        }

        public bool ProcessEntities<TEntity>(List<TEntity> items, Action<TEntity> processMethod, Action<SaveMigrationProgress> onProgress)
        {
            return _provider.ProcessEntities(items, processMethod, onProgress);
        }
    }
}
