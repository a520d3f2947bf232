using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.ImportExport.CleanupRules
{
    /// <summary>
    /// The typed forms of the single-entity cleanups: the same rules, the entity handed back as T.
    /// </summary>
    public partial class ImportExportScrubService
    {
        public virtual T CleanupEntityForExport<T>(EntityBase entity) where T : EntityBase
        {
            return (T)CleanupEntityForExport(entity);
        }

        public virtual T CleanupEntityForImport<T>(EntityBase entity) where T : EntityBase
        {
            return (T)CleanupEntityForImport(entity);
        }
    }
}
