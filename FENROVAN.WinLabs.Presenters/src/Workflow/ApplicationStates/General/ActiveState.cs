/*
 * An application state whose entry action unlocks the main view with LockStatus.Unlocked; the
 * configuration and view are handed to the ApplicationState base.
 */
using FENROVAN.WinLabs.Presenters.Locking;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.General
{
    public class ActiveState : ApplicationState
    {

        public ActiveState( IConfiguration config, IMainView mainView )
            : base( config, mainView )
        {
        }
        public override void OnEntry()
        {
            this.MainView.Unlock(LockStatus.Unlocked);
        }
    }
}
