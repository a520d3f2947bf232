/*
 * Holds one piece of workflow state data: a StateDataDefinition key and its untyped value, which
 * readers cast.
 */
namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow
{
    public class StateDataItem
    {
        public StateDataItem()
        {
        }

        public StateDataItem(StateDataDefinition key, object value)
        {
            this.Key = key;
            this.Value = value;
        }

        public StateDataDefinition Key { get; set; }

        public object Value { get; set; }
    }
}
