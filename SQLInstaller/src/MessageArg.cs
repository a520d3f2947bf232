/*
 * Event data carrying one text message for MessageSender handlers.
 */
using System;

namespace SQLInstaller
{
    public class MessageArg : EventArgs
    {
        public string Message { get; set; }
    }
}
