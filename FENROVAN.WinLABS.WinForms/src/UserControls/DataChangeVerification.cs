/*
 * Detects bursts of data source changes. Calls within 100 ms of the current window's start are
 * only counted, and the first call after the window ends throws if more than 10 were counted.
 */
using System;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    public class DataChangeVerification
    {
        private DateTime _lastChange;
        private int _changeCount;

        public void VerifyDataSourceChanged()
        {
            DateTime currentChange = DateTime.Now;
            // Only a call past the window opens a new one, and the first call always does, since
            // _lastChange starts at DateTime.MinValue.
            if (_lastChange.AddMilliseconds(100) < currentChange)
            {
                try
                {
                    if (_changeCount > 10)
                    {
                        throw new Exception("Problem: Too many DataSource changes at the same time, this make the system look slow, since the controls would have to refresh all of their data. Also other functionalities might fail or not work." + Environment.NewLine + "Reason: This can be caused by adding or removing multiple items to a BindingList<>." + Environment.NewLine + "Solution: Try creating a new instance of the BindingList<>, performing all inserts and deletes on it and in the end assign it back to the ViewModel, this way a single event is raised in the control." + Environment.NewLine + "Tip: As a general rule, unless is a single add or remove, create a new instance.");
                    }
                }
                finally
                {
                    // Runs even when the exception is thrown, so a window opener followed by 11
                    // quick calls leaves a count of 11, and the next late call throws once and
                    // restarts counting at 0.
                    _changeCount = 0;
                    _lastChange = currentChange;
                }

            }
            else
            {
                _changeCount++;
            }
        }
    }
}
