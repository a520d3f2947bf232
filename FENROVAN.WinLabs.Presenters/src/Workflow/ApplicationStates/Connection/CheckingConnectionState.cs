/*
 * Checks the database connection at startup. The main window is locked and a confirmation message
 * is shown. Then, on a background task, the database is tested, and if that fails the SQL service
 * is asked to check and start the server; any exception counts as not connected. The continuation
 * given to SyncFinally reads the shared flag, closes the message and restores the subtitle. On
 * success it unlocks the window and raises Pass, which the state machine maps to the
 * database-upgrade check. On failure it opens the connection-string view and leaves the window
 * locked.
 */
using System;
using System.Threading.Tasks;
using FENROVAN.WinLABS.Business.Helpers;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLabs.Presenters.Locking;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Base;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Connection
{
    public class CheckingConnectionState : ApplicationState
    {
        /// <summary>
        /// Maps to the checking-database-upgrade state in the state machine's table.
        /// </summary>
        public static AppCommand Pass = new AppCommand("Pass", "CheckingConnectionState");
        private readonly ISqlServerService _sqlService;
        private readonly IWinFormSyncService _winFormSyncService;

        public CheckingConnectionState(IConfiguration config, IMainView mainView, ISqlServerService sqlService, IWinFormSyncService winFormSyncService)
            : base(config, mainView)
        {
            _sqlService = sqlService;
            _winFormSyncService = winFormSyncService;
        }

        public override void OnEntry()
        {
            // Locked before the test starts, so the user cannot act while the connection is
            // unknown; only the success branch below unlocks it.
            this.MainView.Lock(LockStatus.CompletelyLocked);
            // Kept so the continuation can restore the subtitle in both outcomes.
            string originalSubTitle = this.MainView.SubTitle;
            this.MainView.SubTitle = "Connecting";
            var cnTestingMessage = this.MainView.SendConfirmationMessage("Testing database connection");
            // Captured by both lambdas: written on the background task and read only in the
            // SyncFinally continuation.
            bool databaseConnected = false;
            _winFormSyncService.StartBackground(() =>
                                                    {
                                                        try
                                                        {
                                                            databaseConnected = _sqlService.TestDatabase();
                                                            if (!databaseConnected)
                                                            {
                                                                // Second attempt only when the plain test fails; its
                                                                // result becomes the final answer.
                                                                databaseConnected = _sqlService.CheckServerAndMakeItRun();
                                                            }
                                                        }
                                                        catch (Exception)
                                                        {
                                                            // Any failure from either call is treated the same
                                                            // as a failed test, so the continuation takes the
                                                            // connection-string path.
                                                            databaseConnected = false;
                                                        }
                                                    },
                                                TaskCreationOptions.None)
                               .SyncFinally(() =>
                                                {
                                                    // Closed in both outcomes, before deciding which way
                                                    // to go.
                                                    cnTestingMessage.Close();
                                                    this.MainView.SubTitle = originalSubTitle;
                                                    if (databaseConnected)
                                                    {
                                                        this.MainView.Unlock(LockStatus.Unlocked);
                                                        this.RaiseStateChangeRequest(Pass);
                                                    }
                                                    else
                                                    {
                                                        // No state change is raised here. The table does
                                                        // allow this state to move to Restart, the command
                                                        // ChangingConnectionService sends after a changed
                                                        // connection is saved.
                                                        this.MainView.ShowConnectionString();
                                                    }
                                                });
        }
    }
}
