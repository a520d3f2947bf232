/*
 * Base service for import and export that holds no cleanup logic of its own. Every member besides
 * the constructor forwards to the IImportExportScrubService passed in, which keeps the entity list
 * and applies the export and import cleanup. Derived services, such as the JSON export service,
 * call these helpers. The cleanup methods are virtual, so a subclass can change one of them
 * without changing the scrub service.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.ImportExport.CleanupRules;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class ImportExportService : BaseService
    {
        #region Private Members

        /// <summary>
        /// Shared by every member; none of them checks it for null.
        /// </summary>
        private readonly IImportExportScrubService _importExportScrubService;

        #endregion

        public ImportExportService(IConfiguration config, IImportExportScrubService importExportScrubService)
            :base (config)
        {
            _importExportScrubService = importExportScrubService;
        }

        #region Entities Information

        /// <summary>
        /// Read from the scrub service on each access, so it reflects whatever that service holds
        /// at the time, including entities added through AddEntity.
        /// </summary>
        public List<EntityBase> Entities
        {
            get { return _importExportScrubService.Entities; }
        }

        public void AddEntity(EntityBase entity)
        {
            _importExportScrubService.AddEntity(entity);
        }

        public virtual List<EntityBase> CleanupListForExport(List<EntityBase> entities)
        {
            return _importExportScrubService.CleanupListForExport(entities);
        }

        public virtual List<EntityBase> CleanupListForImport(List<EntityBase> entities)
        {
            return _importExportScrubService.CleanupListForImport(entities);
        }

        /// <summary>
        /// The generic overloads keep the element type, so callers get a List&lt;T&gt; back without
        /// casting; the non-generic ones work on mixed EntityBase lists.
        /// </summary>
        public virtual List<T> CleanupListForExport<T>(List<T> entities) where T : EntityBase
        {
            return _importExportScrubService.CleanupListForExport(entities);
        }

        public virtual List<T> CleanupListForImport<T>(List<T> entities) where T : EntityBase
        {
            return _importExportScrubService.CleanupListForImport(entities);
        }

        /// <summary>
        /// The type argument sets only the return type; the input is typed as EntityBase, so the
        /// scrub service produces the T.
        /// </summary>
        public virtual T CleanupEntityForExport<T>(EntityBase entity) where T : EntityBase
        {
            return _importExportScrubService.CleanupEntityForExport<T>(entity);
        }

        public virtual T CleanupEntityForImport<T>(EntityBase entity) where T : EntityBase
        {
            return _importExportScrubService.CleanupEntityForImport<T>(entity);
        }

        public virtual EntityBase CleanupEntityForExport(EntityBase entity)
        {
            return _importExportScrubService.CleanupEntityForExport(entity);
        }

        public virtual EntityBase CleanupEntityForImport(EntityBase entity)
        {
            return _importExportScrubService.CleanupEntityForImport(entity);
        }
        #endregion
    }
}
