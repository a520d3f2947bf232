/*
 * Decides what this process does from the first command-line argument and whether SQL still needs
 * installing. If SQL needs installing, CanRun either warns that the installer is already running
 * or starts it, and Main returns without opening any UI. The StartSql argument starts SQL Server
 * from the initial configuration's base connection string and shows no form. Any other argument
 * wires up UI-thread exception handling, checks for a migration-error argument, which ends the
 * process once handled, and then runs the Main form. Exceptions reaching Main are logged and shown
 * through ApplicationLogger.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.Tools;
using FENROVAN.WinLABS.WinForms.Utility;

namespace FENROVAN.WinLABS.WinForms
{
    /// <summary>
    /// The Application class for winforms
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The Main Entry point for winforms
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                if (!CanRun())
                {
                    return;
                }

                string argOne = GetFirstArg(args);

                // Startup continues after this warning is dismissed.
                if (argOne == "FailedInstall")
                {
                    MessageBox.Show("There was a problem installing the next version. Installation was rolled back", "WinLABS 12 Installation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                if (argOne == AppProcessStarter.StartSql)
                {
                    IConfiguration config = Bootstrap.GetInitialConfig();
                    SqlServerService.StartSqlServer(config.BaseConnectionString);
                }
                else
                {

                    // Subscribed before VerifyMigrationResult and Application.Run so that
                    // exceptions raised on the UI thread from here on go to ApplicationLogger; the
                    // outer catch only sees exceptions thrown synchronously within Main.
                    Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
                    VerifyMigrationResult(argOne);

                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Main main = new Main();
                    Application.Run(main);
                }
            }
            catch (Exception ex)
            {
                ApplicationLogger.LogAndShowError(ex);
            }
        }

        /// <summary>
        /// Grabs the first single argument passed.
        /// </summary>
        public static string GetFirstArg(string[] args)
        {
            string result = null;

            // An empty array yields null; args itself must not be null.
            if (args.Length > 0)
            {
                result = args[0];
            }

            return result;
        }

        /// <summary>
        /// Global try/catch for capturing threading exceptions.
        /// </summary>
        [DebuggerStepThrough]
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            ApplicationLogger.LogAndShowError(e.Exception);
        }

        /// <summary>
        /// Verifies if there was an error executing migrations on NextVersionInstaller
        /// </summary>
        private static void VerifyMigrationResult(string argOne)
        {
            try
            {
                // The whitespace check guards StartsWith, because GetFirstArg returns null when no
                // arguments were passed.
                if (!string.IsNullOrWhiteSpace(argOne) && argOne.StartsWith(AppProcessStarter.MigrationError))
                {
                    string association = AppProcessStarter.GetAssociationName(argOne);
                    // Registration has to come before the ServiceLocator lookup below, since the
                    // presenter is resolved from what it registers.
                    Bootstrap.Register(null, true);
                    MigrationErrorPresenter errorPresenter = ServiceLocator.GetObject<MigrationErrorPresenter>();
                    errorPresenter.HandleError(association);
                    // Ends the process after the error is handled, so the main form never opens;
                    // an exception before this point is logged and startup continues.
                    Environment.Exit(0);
                }
            }
            catch (Exception ex)
            {
                ApplicationLogger.LogAndShowError(ex);
            }
        }

        private static bool CanRun()
        {
            Process[] sqlInstaller = Process.GetProcessesByName(AppProcessStarter.SqlInstaller);
            bool needsToInstallSql = InstallingSqlUtility.NeedsToInstallSql();

            // When SQL does not need installing, this returns true whether or not the installer
            // process is running.
            if (sqlInstaller.Length > 0)
            {
                if (needsToInstallSql)
                {
                    MessageBox.Show("The SQL Installer is running, please wait until it finishes.", "WinLABS 12", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                if (needsToInstallSql)
                {
                    AppProcessStarter.StartSqlInstaller();
                    return false;
                }
            }

            return true;
        }
    }
    }
