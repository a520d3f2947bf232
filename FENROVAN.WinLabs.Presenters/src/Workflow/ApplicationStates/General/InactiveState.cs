/*
 * Entry state that does no work of its own. On entry it at once requests the CheckForUpgrade
 * transition, so the state that the workflow maps to that command runs next.
 */
using FENROVAN.WinLabs.Presenters.Workflow.Base;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Deployment;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.General
{
    public class InactiveState : ApplicationState
    {
        #region Commands

        public static AppCommand CheckForUpgrade;

        #endregion

        #region Ctor

        static InactiveState()
        {
            CheckForUpgrade = new AppCommand("CheckForUpgrade", "InactiveState");
        }

        public InactiveState(IConfiguration config, IMainView mainView)
            : base(config, mainView)
        {
        }

        #endregion

        #region Overrides

        public override void OnEntry()
        {
            // Nothing is requested or shown first, so this state is left as soon as it is entered.
            RaiseStateChangeRequest(CheckForUpgrade);
        }

       
        
        #endregion

    }
}
