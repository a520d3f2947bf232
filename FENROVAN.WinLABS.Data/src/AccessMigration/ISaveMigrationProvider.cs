/*
 * Contract for saving migrated data in bulk. Save writes EntityBase-derived entities through an
 * IProvider to a named destination table. ProcessEntities runs an action on each item. Both report
 * SaveMigrationProgress through a callback and return a bool.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Data.Interfaces;

namespace FENROVAN.WinLABS.Data.AccessMigration
{
    public interface ISaveMigrationProvider
    {
        /// <summary>
        /// The new() constraint means TEntity must have a public parameterless constructor, so an
        /// implementation can create instances itself.
        /// </summary>
        bool Save<TEntity>(List<TEntity> entities, IProvider<TEntity> provider, string destinationTable, Action<SaveMigrationProgress> onProgress)
            where TEntity : EntityBase, new();

        bool ProcessEntities<TEntity>(List<TEntity> items, Action<TEntity> processMethod, Action<SaveMigrationProgress> onProgress);
    }
}
