using System;
using FENROVAN.WinLabs.Presenters.Workflow.Base;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow
{
    /// <summary>
    /// State change event argument.
    /// </summary>
    public class StateChangeArg : EventArgs
    {
        #region Properties

        /// <summary>
        /// Gets or sets the command.
        /// </summary>
        /// <value>
        /// The command.
        /// </value>
        public ITransitionCommand Command { get; set; }

        /// <summary>
        /// Gets or sets the current.
        /// </summary>
        /// <value>
        /// The current.
        /// </value>
        public ITriggerState Current { get; set; }

        #endregion
    }
}
