/*
 * Event data carrying an optional center and session, each as a nullable id paired with a name.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class NullableCenterIdSessionIdEventArg : EventArgs
    {
        public long? CenterId { get; set; }
        public string CenterName { get; set; }
        public long? SessionId { get; set; }
        public string SessionName { get; set; }
    }
}
