/*
 * Runs the installer from start to exit: it parses the command-line arguments, sets up logging,
 * then decides whether SQL Server setup is needed. Setup is skipped when the skipSQLInstall
 * setting is 1, or when an instance at or above the version threshold exists and the run isn't a
 * custom install. Otherwise the install form runs modally and its WasSuccess decides the outcome.
 * The finally block turns the outcome into the exit code; on success it also calls
 * InstallingSqlUtility.FinishedInstallingSql and launches the companion executable.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using SQLInstaller.Args;
using SQLInstaller.Services.Sql;

namespace SQLInstaller
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Stays true unless the form reports failure or an exception is caught, so the early
            // returns below still take the success branch of the finally block, including exit
            // code 0.
            bool succeed = true;
            try
            {
                var appArgService = new AppArgService();
                var appArgs = appArgService.GetArgs(args);
                
                // Runs after GetArgs, so an exception while parsing arguments happens before the
                // file appender exists.
                Logger.Configure();

                bool shouldSkip = GetSkipSqlInstall();
                if (shouldSkip)
                {
                    return;
                }

                bool hasSql2012Plus = SqlInfoService.HasSQlServer2012OrBetter();
                if (hasSql2012Plus && !appArgs.IsCustomInstall)
                {
                    Logger.Info("SQL Installation skipped - equal or higher version detected");
                    return;
                }

                if (appArgs.CheckIfNeedsToInstall)
                {
                    // Ends the process here with 2: the finally block would set 0, clear the marker
                    // and start WinLABS.
                    Environment.Exit(2);
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // Paired with FinishedInstallingSql, which the finally block calls only when
                // succeed is still true.
                if (!appArgs.IsCustomInstall)
                {
                    InstallingSqlUtility.MarkAsNeedsToInstallSql();
                }

                var form = new InstallForm(appArgs.IsCustomInstall);
                Application.Run(form);
                if (!form.WasSuccess)
                {
                    succeed = false;
                }

            }
            catch (Exception ex)
            {
                // Covers exceptions from argument parsing, logging setup, version detection and
                // the form alike.
                succeed = false;
                MessageBox.Show(ex.Message, "SQL Installer", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (succeed)
                {
                    InstallingSqlUtility.FinishedInstallingSql();
                    OpenWinLabs();
                    Environment.ExitCode = 0;
                }
                else
                {
                    Environment.ExitCode = 1;
                }
                
            }
            
        }

        /// <summary>
        /// Reads skipSQLInstall from the running executable's own config and treats a missing key
        /// as 0. Only when that value is exactly 0 does it also open SQLInstaller.exe.config from
        /// the current directory and take its value; errors while opening it are swallowed and
        /// leave 0. Only the exact string 1 skips, so true or yes does not.
        /// </summary>
        private static bool GetSkipSqlInstall()
        {
            var skipSQLInstall = ConfigurationManager.AppSettings["skipSQLInstall"] ?? "0";

            if (skipSQLInstall == "0")
            {
                try
                {
                    var map = new ExeConfigurationFileMap {ExeConfigFilename = "SQLInstaller.exe.config"};

                    Configuration configuration = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
                    if (configuration.AppSettings != null)
                    {
                        var element = configuration.AppSettings.Settings["skipSQLInstall"];
                        if (element != null)
                        {
                            skipSQLInstall = element.Value;
                        }
                    }
                }
                catch
                {
                }
            }

            return skipSQLInstall == "1";
        }


        /// <summary>
        /// Looks for the companion executable in the current working directory; if it isn't there,
        /// nothing is started and no error is raised.
        /// </summary>
        private static void OpenWinLabs()
        {
            var fileInfo = new FileInfo(@"FENROVAN.WinLABS.exe");
            if (!fileInfo.Exists)
            {
                return;
            }

            var startInfo = new ProcessStartInfo(fileInfo.Name);
            Process.Start(startInfo);
        }

    }
}
