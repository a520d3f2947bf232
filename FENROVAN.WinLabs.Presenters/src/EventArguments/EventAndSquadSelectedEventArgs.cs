/*
 * Event data for a selected event and squad; the event id may be null, unlike the squad id.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class EventAndSquadSelectedEventArgs : EventArgs
    {
        public Int64? EventId { get; set; }
        public string EventName { get; set; }
        public Int64 SquadId { get; set; }
        public string SquadName { get; set; }
    }
}
