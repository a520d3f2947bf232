/*
 * Transition command named by a command name and the name of the state that raises it; states
 * declare theirs as static fields.
 */
using FENROVAN.WinLabs.Presenters.Workflow.Base;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow
{
    public class AppCommand : ITransitionCommand
    {
        public AppCommand()
        {
        }
        public AppCommand(string name, string state)
        {
            Name = name;
            OriginatingState = state;
        }

        public string Name { get; set; }
        public string OriginatingState { get; set; }
    }
}
