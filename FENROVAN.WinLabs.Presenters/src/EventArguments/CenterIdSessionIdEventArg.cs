/*
 * Event data carrying a center, whose id may be null, and a session, each with its display name.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class CenterIdSessionIdEventArg : EventArgs
    {
        public long? CenterId { get; set; }
        public string CenterName { get; set; }
        public long SessionId { get; set; }
        public string SessionName { get; set; }
    }
}
