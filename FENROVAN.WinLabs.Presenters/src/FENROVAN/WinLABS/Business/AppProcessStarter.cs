/*
 * Starts the application's companion processes: the notifications executable that runs migrations,
 * the main executable with a switch argument, and the SQL installer. Paths for the migration flow
 * are built from a startup folder that the caller passes in. The other launches use the current
 * application's base directory. Launches meant to run elevated set the runas verb.
 * RunAsAdministrator turns any start failure into a logged false, while StartSqlStarter and the
 * unelevated starts let exceptions reach the caller. QuoteArgument wraps free text so the target
 * receives it as one argument.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using FENROVAN.WinLABS.Common.Logging;

namespace FENROVAN.WinLABS.Business
{
	public static class AppProcessStarter
    {
        public static string MigrationError = "-MigrationError";
        public static string StartSql = "-StartSql";
        public static string StartUpdate = "-StartUpdate";
        public static string SqlInstaller = "SQLInstaller";
        public static string NewAssociation = "-NewAssociation";

        public static string WinLABS
        {
            get { return "FENROVAN.WinLABS.exe"; }
        }

        #region public methods

        /// <summary>
        /// Opens the Migration notifications app which does the update work for migration.
        /// </summary>
        /// <param name="startUpPath">The working folder of the notification app is where we look for active form to see if it should verify you really do want to quit the app.</param>
        public static void StartMigration(string startUpPath)
        {
            string exePath = GetMigrationPath(startUpPath);
            var startInfo = new ProcessStartInfo(exePath, QuoteArgument(startUpPath));
            Process.Start(startInfo);
        }

        public static void MarkAccessAsNonTransmitting(string startUpPath, string associationName)
        {
            string exePath = GetMigrationPath(startUpPath);
            var startInfo = new ProcessStartInfo(exePath, "MarkAccessAsNonTransmitting " + QuoteArgument(associationName));
            Process.Start(startInfo);
        }

		/// <summary>
        /// Closes the Migration notifications app and opens to WinLABS.exe. Also checks for errors during the migration.
        /// </summary>
        /// <param name="startUpPath">The working folder of the notification app is where we look for active form to see if it should verify you really do want to quit the app.</param>
        /// <param name="hadErrors"></param>
        /// <param name="associationName"></param>
        public static void MigrationEnded(string startUpPath, bool hadErrors, string associationName)
        {
            string exePath = GetWinLabsPath(startUpPath);
            if (File.Exists(exePath))
            {
                var startInfo = new ProcessStartInfo(exePath);
                if (hadErrors)
                {
                    // The name follows the switch with no space; standard Windows argument parsing
                    // drops the quotes, so the receiver gets one argument such as
                    // -MigrationErrorSmith, which GetAssociationName splits.
                    startInfo.Arguments = MigrationError + QuoteArgument(associationName);
                }
                Process.Start(startInfo);
            }
        }

        public static string GetAssociationName(string arg)
        {
            // Strips the switch by its length, so -MigrationErrorSmith gives Smith; an argument
            // shorter than the switch makes Substring throw.
            int indexStart = MigrationError.Length;
            int len = arg.Length - indexStart;
            string name = arg.Substring(indexStart, len);
            return name;
        }

        public static Process StartSqlStarter()
        {
            string exePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, WinLABS);
            // Unlike the starts that go through RunAsAdministrator, a failed start throws here,
            // and the started process is returned to the caller.
            var startInfo = new ProcessStartInfo(exePath, StartSql) { Verb = "runas" };
            return Process.Start(startInfo);
        }

        public static bool StartWinLabsUpdater()
        {
            string exePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, WinLABS);
            var startInfo = new ProcessStartInfo(exePath, StartUpdate);
            return RunAsAdministrator(startInfo);
        }
        public static bool StartWinLabsAsAdmin()
        {
            string exePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, WinLABS);
            var startInfo = new ProcessStartInfo(exePath, NewAssociation);
            return RunAsAdministrator(startInfo);
        }
        public static void StartSqlInstaller()
        {
            var startInfo = new ProcessStartInfo(SqlInstaller);
            RunAsAdministrator(startInfo); ;
        }



        /// <summary>
        /// Sets the runas verb on the given start info and reports whether the start succeeded,
        /// logging any exception instead of throwing.
        /// </summary>
        private static bool RunAsAdministrator(ProcessStartInfo startInfo)
        {
            startInfo.Verb = "runas";

            try
            {
                Process.Start(startInfo);
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }

            return false;
        }

        /// <summary>
        /// Quotes a value the way the Windows command-line parser reads it back: backslashes are
        /// doubled only where they precede a quote, and each embedded quote is escaped. For
        /// example, C:\Dir\ becomes "C:\Dir\\", and a"b becomes "a\"b"; null yields an empty quoted
        /// string.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            var sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in value ?? string.Empty)
            {
                if (c == '\\')
                {
                    // Backslashes are counted rather than written until the next character shows
                    // whether they precede a quote.
                    backslashes++;
                    continue;
                }
                if (c == '"')
                {
                    sb.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    sb.Append('\\', backslashes);
                }
                sb.Append(c);
                backslashes = 0;
            }
            // Trailing backslashes are doubled so that the closing quote is not read as escaped.
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        #endregion

        #region private methods

        public static string GetMigrationPath(string startupPath)
        {
            return Path.Combine(startupPath, "FENROVAN.WinLABS.Notifications.exe");
        }
        public static string GetWinLabsPath(string startupPath)
        {
            return Path.Combine(startupPath, WinLABS);
        }

        #endregion
    }
}
