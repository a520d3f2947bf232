/*
 * Defines a final application state that restarts the application through the main view as soon as
 * it is entered.
 */
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.Workflow.Base;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.General
{
    public class RestartState : ApplicationState, IFinalState
    {
        public static AppCommand Restart { get; set; }

        static RestartState()
        {
            // Runs before the type is first used and builds the shared Restart command, passing
            // this class's name as its second argument.
            Restart = new AppCommand("Restart", typeof(RestartState).Name);
        }
        public RestartState(IConfiguration config, IMainView mainView)
            : base(config, mainView)
        {
        }


        public override void OnEntry()
        {
            this.MainView.Restart();
        }

        /// <summary>
        /// Always returns true, which marks this state as final.
        /// </summary>
        public bool IsFinal
        {
            get { return true; }
        }
    }
}
