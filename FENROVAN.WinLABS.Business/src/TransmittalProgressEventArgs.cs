using System;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Progress of building a transmittal: the percent done and a status text for the user.
    /// </summary>
    public class TransmittalProgressEventArgs : EventArgs
    {
        public TransmittalProgressEventArgs(int percent, string status)
        {
            Percent = percent;
            Status = status;
        }

        public int Percent { get; private set; }

        public string Status { get; private set; }
    }
}
