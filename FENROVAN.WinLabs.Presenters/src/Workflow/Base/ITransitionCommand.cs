/*
 * Defines a transition command by two settable strings: its name and its originating state.
 */
namespace FENROVAN.WinLabs.Presenters.Workflow.Base
{
    public interface ITransitionCommand
    {
        string Name { get; set; }
        string OriginatingState { get; set; }
    }
}
