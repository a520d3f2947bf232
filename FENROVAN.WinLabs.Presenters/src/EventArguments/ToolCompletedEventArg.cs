/*
 * Event data for a finished tool: a title, a message, and whether to show it as a warning.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class ToolCompletedEventArg : EventArgs
    {
        public bool IsWarning { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
    }
}
