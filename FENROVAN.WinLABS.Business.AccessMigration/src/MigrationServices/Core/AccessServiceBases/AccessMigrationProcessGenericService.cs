/*
 * Reads one table's entities through a caller-supplied delegate and passes them to the save
 * provider. The provider writes them to the destination table named in the process's table map.
 * Because a delegate stands in for a reading service, any query, counting or per-row cleanup has
 * to happen inside that delegate.
 */
#region

using System;
using System.Collections.Generic;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Business.AccessMigration.Notifications;
using FENROVAN.WinLABS.Data.AccessMigration;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

#endregion

namespace FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.Core.AccessServiceBases
{
    public class AccessMigrationProcessGenericService<TEntity> : IAccessReadSaveProcessService where TEntity : EntityBase, new()
    {
        private readonly ISaveMigrationProvider _saveMigrationProvider;
        private readonly IProvider<TEntity> _provider;
        private readonly Func<MigrationProcess, List<TEntity>> _readingMethod;

        public AccessMigrationProcessGenericService(ISaveMigrationProvider saveMigrationProvider, IProvider<TEntity> provider, Func<MigrationProcess, List<TEntity>> readingMethod)
        {
            _saveMigrationProvider = saveMigrationProvider;
            _provider = provider;
            _readingMethod = readingMethod;
        }

        /// <summary>
        /// The steps run in a fixed order: read, save, then notify. onCompleted fires after Save
        /// returns, whether it reported success or failure, but not if reading or saving throws.
        /// </summary>
        public bool ReadAndSave(MigrationProcess readProcess, Action<AccessReaders.ReadMigrationProgress> onReadProgress, Action<AccessReaders.ReadMigrationProgress> onReadCompleted, Action<SaveMigrationProgress> onSaveProgress, Action onCompleted, ConnectionProvider connectionProvider)
        {
            var entities = _readingMethod(readProcess);
            var destination = readProcess.TableMap.DestinationTable;
            var success = _saveMigrationProvider.Save(entities, _provider, destination, onSaveProgress);
            onCompleted();
            return success;
        }
    }
}
