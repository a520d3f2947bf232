/*
 * Event data for a failed validation: control, property, offending value and error messages.
 */
using System;
using System.Collections.Generic;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class ValidationErrorEventArgs : EventArgs
    {
        public ValidationErrorEventArgs()
        {
            // Starts empty, so handlers can add messages without a null check.
            Messages = new List<string>();
        }

        public string ControlName { get; set; }

        public string PropertyName { get; set; }

        public object Value { get; set; }

        public List<string> Messages { get; set; }
    }
}
