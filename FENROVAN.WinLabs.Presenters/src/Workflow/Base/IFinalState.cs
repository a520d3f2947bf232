/*
 * Extends IState with a single read-only IsFinal flag for implementers to report.
 */
namespace FENROVAN.WinLabs.Presenters.Workflow.Base
{
    public interface IFinalState : IState
    {
        bool IsFinal { get; }
    }
}
