/*
 * Splits the Access migration contract in two. IAccessReadSaveProcessService declares one
 * read-then-save pass, with callbacks for read progress, read completion, save progress and the
 * end. IAccessMigrationProcessService adds the source and destination table names, the entity type
 * and a settable IsAccess switch.
 */
using System;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Business.AccessMigration.AccessReaders;
using FENROVAN.WinLABS.Business.AccessMigration.Notifications;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.AccessMigration;

namespace FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.Core.AccessServiceBases
{
    public interface IAccessMigrationProcessService : IAccessReadSaveProcessService
    {
        bool IsAccess { get; set; }

        Type EntityType { get; }

        string SourceTable { get; }

        string DestinationTable { get; }
    }

    public interface IAccessReadSaveProcessService
    {
        bool ReadAndSave(MigrationProcess readProcess, Action<ReadMigrationProgress> onReadProgress, Action<ReadMigrationProgress> onReadCompleted, Action<SaveMigrationProgress> onSaveProgress, Action onCompleted, ConnectionProvider connectionProvider);
    }
}
