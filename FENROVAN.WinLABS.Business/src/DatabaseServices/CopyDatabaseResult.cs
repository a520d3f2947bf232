/*
 * Holds two read-only file names, one for a database file and one for its log, both set once in
 * the constructor.
 */
namespace FENROVAN.WinLABS.Business.DatabaseServices
{
    public class CopyDatabaseResult
    {
        public readonly string DbFileName;
        public readonly string LogFileName;

        public CopyDatabaseResult(string dbFileName, string logFileName)
        {
            DbFileName = dbFileName;
            LogFileName = logFileName;
        }
    }
}
