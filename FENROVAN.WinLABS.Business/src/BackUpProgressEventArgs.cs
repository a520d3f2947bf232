/*
 * Carries a status message and a whole-number percentage to handlers of backup and restore
 * progress events.
 */
using System;

namespace FENROVAN.WinLABS.Business
{
  public class BackUpProgressEventArgs : EventArgs
  {
    public string Status { get; internal set; }
    public int Percent { get; internal set; }

    public BackUpProgressEventArgs(string status, int percent)
    {
      Percent = percent;
      Status = status;
    }
  }
}
