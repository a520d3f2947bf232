/*
 * Declares an application state that adds no behaviour of its own and only hands the configuration
 * and main view to the ApplicationState base constructor.
 */
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;
using FENROVAN.WinLabs.Presenters.Workflow.Base;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Connection
{
    public class UnChangedConnectionState : ApplicationState   
    {
        public UnChangedConnectionState(IConfiguration config, IMainView mainView)
            : base(config, mainView)
        {
        }
    }
}
