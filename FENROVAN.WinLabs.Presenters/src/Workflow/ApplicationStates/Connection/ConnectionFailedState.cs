/*
 * On entry, closes the current association through the main view's application state machine.
 * OnEntry raises no transition itself, so the workflow leaves this state only when something else
 * issues the Continue command.
 */
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Workflow.Base;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Connection
{
    public class ConnectionFailedState : ApplicationState
    {
        public static AppCommand Continue;

        static ConnectionFailedState()
        {
            Continue = new AppCommand("Continue", "ConnectionFailedState");
        }

        public ConnectionFailedState(IConfiguration config, IMainView mainView)
            : base(config, mainView)
        {

        }

        public override void OnEntry()
        {
            MainView.ApplicationStateMachine.CloseAssociation();
        }
    }
}
