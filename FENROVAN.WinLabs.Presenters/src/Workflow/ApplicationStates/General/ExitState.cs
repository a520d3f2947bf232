/*
 * End point of the application workflow. Entering it tells the main view to exit, and IsFinal
 * always returns true so the workflow can treat this state as final.
 */
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;
using FENROVAN.WinLabs.Presenters.Workflow.Base;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.General
{
    public class ExitState : ApplicationState, IFinalState
    {
        public ExitState(IConfiguration config, IMainView mainView)
            : base(config, mainView)
        {

        }

        public override void OnEntry()
        {
            MainView.Exit();
        }

        #region IFinalState Members

        public bool IsFinal 
        { 
            get { return true; }
        }

        #endregion
    }
}
