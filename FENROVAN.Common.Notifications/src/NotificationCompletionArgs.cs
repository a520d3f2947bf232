/*
 * Carries the outcome of a finished run: success flag, any exception, item count and failed items.
 */
using System;
using System.Collections.Generic;

namespace FENROVAN.Common.Notifications
{
    public class NotificationCompletionArgs : EventArgs
    {
        public bool IsSuccessful { get; set; }

        public Exception Exception { get; set; }

        public long ItemsProcessed { get; set; }

        public List<object> FailedItems { get; set; }
    }
}
