/*
 * Exposes a settable Interval, a ScheduleEvent method and a plain EventHandler event that callers
 * subscribe to.
 */
namespace FENROVAN.WinLabs.Presenters.Presenters
{
    using System;

    public interface IDelayedEventWinFormsService
    {
        event EventHandler Event;

        int Interval { get; set; }

        void ScheduleEvent();
    }
}
