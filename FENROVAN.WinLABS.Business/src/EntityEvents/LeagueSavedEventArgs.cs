/*
 * Domain event carrying a saved OBSession, exposed as League; unlike the other save events, it has
 * no deleted flag.
 */
using System;
using FENROVAN.WinLABS.Common.Events;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.EntityEvents
{
    public class LeagueSavedEventArgs : EventArgs, IDomainEvent
    {
        public LeagueSavedEventArgs(OBSession league)
        {
            League = league;
        }

        public OBSession League { get; private set; }
    }
}
