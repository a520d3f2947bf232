using System;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    /// <summary>
    /// Use this for when interaction with validation result.  The event
    /// handler can be used to set HasError.
    /// </summary>
    public class ValidatingEventArgs : EventArgs
    {
        public bool HasError { get; set; }

        public string ControlName { get; set; }
    }
}
