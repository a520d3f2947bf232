/*
 * Migration-failure state with no behaviour of its own. It defines no commands and adds nothing to
 * what ApplicationState already does on entry.
 */
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Migration
{
    public class MigrationFailedState : ApplicationState
    {
        public MigrationFailedState(IConfiguration config, IMainView mainView)
            : base(config, mainView)
        {

        }
    }
}
