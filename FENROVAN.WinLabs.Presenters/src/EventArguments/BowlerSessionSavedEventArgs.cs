/*
 * Event data that carries a saved bowler session.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class BowlerSessionSavedEventArgs : EventArgs
    {
        public BowlerSession BowlerSession { get; set; }
    }
}
