/*
 * Defines the base state contract: an entry hook, a link to the previous trigger state, and
 * delegate properties for adding and requesting data items alongside a method that receives them.
 */
namespace FENROVAN.WinLabs.Presenters.Workflow.Base
{
    using System;
    using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;

    public interface IState
    {
        EventHandler<StateDataItemArg> AddDataItem { get; set; }
        ITriggerState PreviousState { get; set; }
        EventHandler<StateDataItemArg> RequestDataItem { get; set; }
        void OnEntry();
        void ReceiveDataItem(StateDataItem item);
    }
}
