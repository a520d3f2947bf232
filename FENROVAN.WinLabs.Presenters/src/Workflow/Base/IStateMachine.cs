/*
 * Defines a state machine that keys transitions by StateTransition and maps each key to an ending
 * trigger state. GetNext and MoveNext both take a command and return a trigger state, and the
 * machine exposes its current and previous states.
 */
namespace FENROVAN.WinLabs.Presenters.Workflow.Base
{
    using System.Collections.Generic;

    public interface IStateMachine
    {
        void AddTransition(ITriggerState startingState, ITransitionCommand command, ITriggerState endingState);
        ITriggerState CurrentState { get; }
        ITriggerState GetNext(ITransitionCommand command);
        ITriggerState MoveNext(ITransitionCommand command);
        ITriggerState PreviousState { get; }
        Dictionary<StateTransition, ITriggerState> Transitions { get; }
    }
}
