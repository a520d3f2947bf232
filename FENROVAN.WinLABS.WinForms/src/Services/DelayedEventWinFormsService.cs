using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.Presenters;

namespace FENROVAN.WinLABS.WinForms.Services
{
    /// <summary>
    /// Raises Event on the window thread once Interval milliseconds have passed since the last
    /// ScheduleEvent call, so a burst of calls (typing, date edits) gives a single event.
    /// </summary>
    public class DelayedEventWinFormsService : IDelayedEventWinFormsService, IDisposable
    {
        private readonly Timer _timer;

        public DelayedEventWinFormsService()
        {
            _timer = new Timer { Interval = 250 };
            _timer.Tick += Timer_Tick;
        }

        public event EventHandler Event;

        public int Interval
        {
            get { return _timer.Interval; }
            set { _timer.Interval = value; }
        }

        /// <summary>
        /// Starts the wait again, dropping an event still pending.
        /// </summary>
        public void ScheduleEvent()
        {
            _timer.Stop();
            _timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            _timer.Stop();
            var handler = Event;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
