/*
 * Forwards error and info messages to the log4net logger named NDC_Log, whose output is set by
 * log4net configuration.
 */
using log4net;

namespace FENROVAN.WinLABS.Data.AccessMigration.Logs
{
    public static class NDCImportLogger
    {
        static readonly ILog NDCLog = LogManager.GetLogger("NDC_Log");

        public static void LogError(string message)
        {
            NDCLog.Error(message);
        }

        public static void LogInfo(string message)
        {
            NDCLog.Info(message);
        }
    }
}
