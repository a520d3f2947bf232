/*
 * Event data that reports whether updating ranks hit an error, along with the exception involved.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class UpdateRanksEventArgs : EventArgs
    {
        public bool HasError { get; set; }
        public Exception Exception { get; set; }
    }
}
