/*
 * Event arguments carrying one StateDataItem; the keyed constructor builds the item, while the
 * empty constructor leaves DataItem null.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow
{
    public class StateDataItemArg : EventArgs
    {
        public StateDataItemArg()
        {
        }

        public StateDataItemArg(StateDataDefinition key, object value)
        {
            this.DataItem = new StateDataItem();
            this.DataItem.Key = key;
            this.DataItem.Value = value;
        }

        public StateDataItem DataItem { get; set; }
    }
}
