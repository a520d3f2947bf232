/*
 * Contract for an error sink: callers can set or read its target file path and pass error text to
 * Log.
 */
namespace FENROVAN.WinLABS.Data.AccessMigration
{
    public interface IImporExportErrorLoggger
    {
        string FilePath { get; set; }
        void Log(string error);
    }
}
