/*
 * Identifies a transition as a pair of one state and one command, with value equality so two
 * instances for the same pair match as dictionary keys. Equality compares both parts by reference.
 * The hash weights both parts the same, so hashes 2 and 3 give 17 + 62 + 93 = 172.
 */
namespace FENROVAN.WinLabs.Presenters.Workflow.Base
{
    public class StateTransition
    {
        private readonly ITransitionCommand Command;
        private readonly ITriggerState CurrentState;

        public string StateName
        {
            get
            {
                return CurrentState.ToString();
            }
        }

        public string CommandName
        {
            get
            {
                return Command.Name;
            }
        }

        public StateTransition(ITriggerState currentState, ITransitionCommand command)
        {
            this.CurrentState = currentState;
            this.Command = command;
        }

        public override bool Equals(object obj)
        {
            var other = obj as StateTransition;
            bool isEqual = other != null &&
                CurrentState == other.CurrentState &&
                Command == other.Command;
            return isEqual;
        }

        public override int GetHashCode()
        {
            return 17 + 31 * CurrentState.GetHashCode() + 31 * Command.GetHashCode();
        }
    }
}
