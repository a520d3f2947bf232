using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common.Logging;

namespace FENROVAN.WinLABS.WinForms.Utility
{
    /// <summary>
    /// Last stop for errors nothing else handles: the error goes to the log with its stack trace
    /// and the user is shown its message.
    /// </summary>
    public static class ApplicationLogger
    {
        public static void LogAndShowError(Exception ex)
        {
            if (ex == null)
            {
                return;
            }

            Logger.Error(ex.Message, ex);
            MessageBox.Show(ex.Message, "WinLABS", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
