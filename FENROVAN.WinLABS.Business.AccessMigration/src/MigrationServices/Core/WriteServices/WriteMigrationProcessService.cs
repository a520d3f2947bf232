/*
 * Saves entities produced by a subclass through the save provider and the entity's data provider,
 * passing the process's item name to Save as the destination. There is no per-item hook; the
 * subclass only builds the list.
 */
#region

using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.AccessMigration.Notifications;
using FENROVAN.WinLABS.Data.AccessMigration;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

#endregion

namespace FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.Core.WriteServices
{
    public abstract class WriteMigrationProcessService<TEntity> : IWriteMigrationProcessService where TEntity : EntityBase, new()
    {
        private readonly ISaveMigrationProvider _saveMigrationProvider;
        private readonly IProvider<TEntity> _provider;

        public abstract string Description { get; }
        public abstract MigrationProcessTypes MigrationProcessType { get; }
        protected abstract List<TEntity> GetItems();

        protected WriteMigrationProcessService(ISaveMigrationProvider saveMigrationProvider, IProvider<TEntity> provider)
        {
            _saveMigrationProvider = saveMigrationProvider;
            _provider = provider;
        }

        public bool Save(ItemMigrationProcess readProcess, Action<SaveMigrationProgress> onSaveProgress, Action onCompleted)
        {
            var entities = GetItems();
            // The destination comes from readProcess.GetItemName(), so readProcess must not be
            // null here, and onCompleted runs only after Save returns.
            var success = _saveMigrationProvider.Save(entities, _provider, readProcess.GetItemName(), onSaveProgress);
            onCompleted();
            return success;
        }
    }
}
