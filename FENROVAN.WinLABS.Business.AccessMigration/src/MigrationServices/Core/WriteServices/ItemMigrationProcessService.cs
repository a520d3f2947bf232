/*
 * Lets a subclass supply a list of arbitrary items and an action to apply to each one. Save
 * fetches the items and hands them to the save provider's ProcessEntities, with Process as the
 * callback and save progress reporting. It then calls onCompleted and returns the provider's
 * result.
 */
#region

using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.AccessMigration.Notifications;
using FENROVAN.WinLABS.Data.AccessMigration;

#endregion

namespace FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.Core.WriteServices
{
    public abstract class ItemMigrationProcessService<TEntity> : IWriteMigrationProcessService
    {
        private readonly ISaveMigrationProvider _saveMigrationProvider;
        public abstract string Description { get; }
        public abstract MigrationProcessTypes MigrationProcessType { get; }
        /// <summary>
        /// TEntity has no constraint here, so the items need not be entities; AccessCopyFileService
        /// uses file system entries.
        /// </summary>
        protected abstract List<TEntity> GetItems();
        protected abstract void Process(TEntity entity);

        protected ItemMigrationProcessService(ISaveMigrationProvider saveMigrationProvider)
        {
            _saveMigrationProvider = saveMigrationProvider;
        }

        public bool Save(ItemMigrationProcess readProcess, Action<SaveMigrationProgress> onSaveProgress, Action onCompleted)
        {
            var entities = GetItems();
            var success = _saveMigrationProvider.ProcessEntities<TEntity>(entities, Process, onSaveProgress);
            onCompleted();
            return success;
        }
    }
}
