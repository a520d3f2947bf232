/*
 * Event data naming a person by id and display name within a session.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class SessionIdPersonIdEventArgs : EventArgs
    {
        public long SessionId { get; set; }
        public long PersonId { get; set; }
        public string PersonName { get; set; }
    }
}
