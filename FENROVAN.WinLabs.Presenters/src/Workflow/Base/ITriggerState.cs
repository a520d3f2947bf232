/*
 * Extends IState with an exit hook and a settable delegate for requesting a state change.
 */
namespace FENROVAN.WinLabs.Presenters.Workflow.Base
{
    using System;
    using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;

    public interface ITriggerState : IState
    {
        void OnExit();
        EventHandler<StateChangeArg> StateChangeRequested { get; set; }
    }
}
