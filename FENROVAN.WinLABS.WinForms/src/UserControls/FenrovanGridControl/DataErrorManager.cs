using System;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.WinForms.UserControls.FenrovanGridControl
{
    /// <summary>
    /// Needed as some grid causes the DataError event to fire twice because we are setting a property back to its original value when an error occurs.
    /// </summary>
    public class DataErrorManager
    {
        private DataGridViewDataErrorEventArgs _lastError;
        private DateTime _lastErrorOn;

        /// <summary>
        /// A repeat counts as the same error only within 200 ms and with equal Context and
        /// exception message.
        /// </summary>
        public bool IsNewError(DataGridViewDataErrorEventArgs newError)
        {
            // ***Note***I've chosen 200 as it seems grids using default behaviour fire the error event twice for same error after about 125 millisecs. Changing this value *may* cause unexpected behaviour
            if ((DateTime.Now - _lastErrorOn).TotalMilliseconds > 200)
            {
                return true;
            }

            if (_lastError == null)
            {
                return true;
            }

            if (_lastError.Context != newError.Context || _lastError.Exception.Message != newError.Exception.Message)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Must be called after handling each new error, or every following error counts as new.
        /// </summary>
        public void Update(DataGridViewDataErrorEventArgs newError)
        {
            _lastError = newError;
            _lastErrorOn = DateTime.Now;
        }
    }
}
