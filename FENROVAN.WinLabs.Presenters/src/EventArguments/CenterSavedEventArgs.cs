/*
 * Event data that carries a saved center.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class CenterSavedEventArgs : EventArgs
    {
        public Center Center { get; set; }
    }
}
