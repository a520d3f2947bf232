/*
 * Routes import/export error text to one shared ImporExportErrorLogService through a static facade
 * whose FilePath reads and writes the service's own. Each entry is appended with a line break
 * before and after it, or printed to the console when no path is set.
 */
using System;
using System.IO;

namespace FENROVAN.WinLABS.Data.AccessMigration
{
    public static class ImporExportErrorLoggger
    {
        public static string FilePath

        {
            get { return LogService.FilePath; }
            set { LogService.FilePath = value; }
        }

        private static ImporExportErrorLogService LogService = new ImporExportErrorLogService();

        public static void Log(string error)
        {
            LogService.Log(error);
        }
    }

    public class ImporExportErrorLogService : IImporExportErrorLoggger
    {
        public string FilePath { get; set; }

        public void Log(string error)
        {
            var text = Environment.NewLine + error + Environment.NewLine;
            if (string.IsNullOrWhiteSpace(FilePath))
            {
                Console.WriteLine(text);
                return;
            }
            // A relative FilePath resolves against the current working directory, while
            // Path.Combine keeps a rooted one as given.
            var currentPath = Environment.CurrentDirectory;
            var fullPath = Path.Combine(currentPath, FilePath);

            File.AppendAllText(fullPath, text);
        }
    }
}
