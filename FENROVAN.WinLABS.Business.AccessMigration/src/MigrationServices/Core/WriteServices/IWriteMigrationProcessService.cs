using System;
using FENROVAN.WinLABS.Business.AccessMigration.Notifications;
using FENROVAN.WinLABS.Data.AccessMigration;

namespace FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.Core.WriteServices
{
    public interface IWriteMigrationProcessService
    {
        /// <summary>
        /// Process Name
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Whether or not it will mark a record as either Table, Relationship or Files
        /// </summary>
        MigrationProcessTypes MigrationProcessType { get; }

        /// <summary>
        /// Returns whether the save succeeded; onCompleted is the caller's hook for the end of the
        /// step.
        /// </summary>
        bool Save(ItemMigrationProcess readProcess, Action<SaveMigrationProgress> onSaveProgress, Action onCompleted);
    }
}
