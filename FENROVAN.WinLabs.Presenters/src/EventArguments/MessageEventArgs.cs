/*
 * Event data that carries one text message to an event handler.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class MessageEventArgs : EventArgs
    {
        public string Message { get; set; }
    }
}
