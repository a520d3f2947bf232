/*
 * Runs a table-driven state machine in which Transitions maps a state and command pair to the next
 * state. MoveNext looks up the target, refuses to leave a final state, then calls OnExit on the
 * old state, switches, records the previous state and calls OnEntry on the new one. Lookups that
 * fail are logged; GetNext turns them into exceptions while CanMoveNext only reports false.
 * Exceptions from OnExit or OnEntry go to the onError callback instead of the caller.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using FENROVAN.WinLABS.Common.Logging;

namespace FENROVAN.WinLabs.Presenters.Workflow.Base
{
    public abstract class BaseStateMachine : IStateMachine
    {
        public Dictionary<StateTransition, ITriggerState> Transitions { get; protected set; }
        public ITriggerState PreviousState { get; protected set; }
        public ITriggerState CurrentState { get; protected set; }
        public abstract void AddTransition(ITriggerState startingState, ITransitionCommand command, ITriggerState endingState);


        private readonly Action<Exception, string> _onError;

        /// <summary>
        /// onError receives the exception with a message naming the thread, the command and both
        /// states.
        /// </summary>
        protected BaseStateMachine(Action<Exception, string> onError)
        {
            _onError = onError;
        }

        public ITriggerState GetNext(ITransitionCommand command)
        {
            ITriggerState result;
            if (!TryGetNext(command, out result))
            {
                var message = "Invalid transition: " + CurrentState + " -> " +
                              command.OriginatingState + "." + command.Name;
                throw new Exception(message);
            }
            return result;
        }

        public bool CanMoveNext(ITransitionCommand command)
        {
            ITriggerState ignore;
            return TryGetNext(command, out ignore);
        }

        public ITriggerState MoveNext(ITransitionCommand command)
        {
            var originalState = CurrentState;
            // The lookup runs before the final-state check, so an unknown command throws from
            // GetNext even in a final state; both of these exceptions reach the caller, not
            // onError.
            var nextStage = GetNext(command);
            LogNextStage(command, originalState, nextStage);

            if (CurrentState is IFinalState)
                throw new ApplicationException("Cannot transition from a final state to another state!");
            
            try
            {
                CurrentState.OnExit();
                // Order matters: OnExit runs on the old state first, and if it throws,
                // CurrentState is unchanged; if OnEntry throws, the machine already sits in the
                // new state and returns it.
                CurrentState = nextStage;
                CurrentState.PreviousState = originalState;
                Logger.AdminLogInfo("Transitioned to : {0}", CurrentState.ToString());
                CurrentState.OnEntry();
            }
            catch (Exception ex)
            {
                OnTransitionError(ex, command, originalState, nextStage);
            }
            return CurrentState;
        }

        private bool TryGetNext(ITransitionCommand command, out ITriggerState result)
        {
            // A match is found only when Transitions holds a key equal to this pair, as
            // StateTransition defines equality.
            var trasition = new StateTransition(CurrentState, command);

            ITriggerState output;
            if (!Transitions.TryGetValue(trasition, out output))
            {
                var message = "Invalid transition: " + CurrentState + " -> " + command.OriginatingState + "." + command.Name;
                Logger.AdminLogInfo(message);
                result = null;
                return false;
            }

            result = output;
            return true;
        }

        private void OnTransitionError(Exception ex, ITransitionCommand command, ITriggerState currentState, ITriggerState nextStage)
        {
            var message = GetTransitionErrorMessage(command, currentState, nextStage);
            _onError(ex, message);
        }

        private static void LogNextStage(ITransitionCommand command, ITriggerState currentState, ITriggerState nextStage)
        {
            // Reuses the error message format for the normal log line, so each move logs the same
            // text whether or not it later fails.
            var message = GetTransitionErrorMessage(command, currentState, nextStage);
            Logger.AdminLogInfo(message);
        }

        private static string GetTransitionErrorMessage(ITransitionCommand command, ITriggerState currentState, ITriggerState nextStage)
        {
            var threadId = Thread.CurrentThread.ManagedThreadId;
            var originalStateString = currentState.ToString();
            var message = string.Format("Moving Next -- Thread id: {0} , Command: {1}.{2},  Current state: {3},  New state: {4}", threadId, command.OriginatingState, command.Name, originalStateString, nextStage);
            return message;
        }

        public string ListTransitions()
        {
            var sb = new StringBuilder();
            // Emits C# source text for a method returning one tuple of state name, command name
            // and next state per transition, e.g. list.Add(new Tuple<string, string, string>("A",
            // "Go", "B"));.
            sb.AppendLine("public List<Tuple<string, string, string>> GetTransitions(){");
            sb.AppendLine("var list = new List<Tuple<string, string, string>>();");
            foreach (var stateTransition in Transitions)
            {
                var stateName = stateTransition.Key.StateName;
                var commandName = stateTransition.Key.CommandName;
                var nextStateValue = stateTransition.Value.ToString();

                var arg = string.Format("new Tuple<string, string, string>(\"{0}\", \"{1}\", \"{2}\")", stateName, commandName, nextStateValue);
                sb.AppendLine(string.Format("list.Add({0});", arg));
            }
            sb.AppendLine("return list; }");
            return sb.ToString();
        }

    }
}
