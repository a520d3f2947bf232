/*
 * Contract that cleans entities for export or for import. It handles single entities or lists,
 * either untyped or typed to an EntityBase subtype, and exposes an Entities list alongside
 * AddEntity.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.ImportExport.CleanupRules
{
    public interface IImportExportScrubService
    {
        List<EntityBase> Entities { get; }
        void AddEntity(EntityBase entity);
        List<EntityBase> CleanupListForExport(List<EntityBase> entities);
        List<EntityBase> CleanupListForImport(List<EntityBase> entities);
        List<T> CleanupListForExport<T>(List<T> entities) where T : EntityBase;
        List<T> CleanupListForImport<T>(List<T> entities) where T : EntityBase;
        /// <summary>
        /// The generic single-entity forms take an EntityBase and return T, so the caller chooses
        /// the result type.
        /// </summary>
        T CleanupEntityForExport<T>(EntityBase entity) where T : EntityBase;
        T CleanupEntityForImport<T>(EntityBase entity) where T : EntityBase;

        EntityBase CleanupEntityForExport(EntityBase entity);
        EntityBase CleanupEntityForImport(EntityBase entity);
    }
}
