/*
 * Passes the application startup path to AppProcessStarter.StartMigration, then requests the Exit
 * transition. The migration is started from within this workflow state, and the current
 * application then moves on to its exit path.
 */
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;
using FENROVAN.WinLABS.Business;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Migration
{
    public class MigratingState : ApplicationState
    {
        #region Commands

        /// <summary>
        /// OnEntry raises only Exit, never Pass or Fail, though all three commands are built in the
        /// static constructor.
        /// </summary>
        public static AppCommand Pass;
        public static AppCommand Fail;
        public static AppCommand Exit;

        #endregion

        #region Ctor

        static MigratingState()
        {
            Pass = new AppCommand("Pass", "MigratingState");
            Fail = new AppCommand("Fail", "MigratingState");
            Exit = new AppCommand("Exit", "MigratingState");
        }

        public MigratingState(IConfiguration config, IMainView mainView)
            : base(config, mainView)
        {
        }

        #endregion

        #region Overrides

        public override void OnEntry()
        {
            // Exit is requested only after this call returns; if the call throws, this method
            // requests no transition.
            AppProcessStarter.StartMigration(Config.ApplicationStartupPath);
            RaiseStateChangeRequest(Exit);
        }

        #endregion
    }
}
