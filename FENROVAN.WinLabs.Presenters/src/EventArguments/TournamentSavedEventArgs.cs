/*
 * Event data that carries a saved tournament.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class TournamentSavedEventArgs : EventArgs
    {
        public Tournament Tournament { get; set; }
    }
}
