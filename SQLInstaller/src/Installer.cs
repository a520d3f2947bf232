using System;
using System.Configuration;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;

namespace SQLInstaller
{
    /// <summary>
    /// Runs SQL Server setup with the command line of a ParameterCollection, and opens connections
    /// to the instance that the collection names.
    /// </summary>
    public static class Installer
    {
        /// <summary>
        /// appSettings key in SQLInstaller.exe.config naming the setup program. A relative path is
        /// taken from the installer's own folder.
        /// </summary>
        public const string SetupPathSetting = "sqlSetupPath";

        /// <summary>
        /// Starts setup, hands each line it writes to output, waits for it to end and returns its
        /// exit code.
        /// </summary>
        public static int Install(ParameterCollection pm, Action<string> output)
        {
            var setting = ConfigurationManager.AppSettings[SetupPathSetting];
            if (string.IsNullOrEmpty(setting))
            {
                throw new ConfigurationErrorsException(string.Format("The setting {0} is missing from SQLInstaller.exe.config", SetupPathSetting));
            }
            var setupPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, setting);

            // The command line holds the sa password, so only the program is logged.
            Logger.Info("Starting SQL Server setup {0}", setupPath);
            var startInfo = new ProcessStartInfo(setupPath, pm.GetParameterString())
                                {
                                    UseShellExecute = false,
                                    CreateNoWindow = true,
                                    RedirectStandardOutput = true
                                };
            using (var process = Process.Start(startInfo))
            {
                string line;
                while ((line = process.StandardOutput.ReadLine()) != null)
                {
                    output(line);
                }
                process.WaitForExit();
                Logger.Info("SQL Server setup exited with code {0}", process.ExitCode);
                return process.ExitCode;
            }
        }

        /// <summary>
        /// A connection to ConnectionName as UserName with Password; it is not opened here.
        /// </summary>
        public static DbConnection CreateConnection(ParameterCollection pm)
        {
            var builder = new SqlConnectionStringBuilder
                              {
                                  DataSource = pm.ConnectionName,
                                  UserID = pm.UserName,
                                  Password = pm.Password,
                                  ConnectTimeout = 5
                              };
            return new SqlConnection(builder.ConnectionString);
        }
    }
}
