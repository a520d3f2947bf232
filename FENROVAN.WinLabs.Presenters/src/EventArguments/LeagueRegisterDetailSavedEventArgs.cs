/*
 * Event data that carries a saved league account transaction, exposed under the name
 * LeagueRegisterDetail.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class LeagueRegisterDetailSavedEventArgs : EventArgs
    {
        public LeagueAccountTransaction LeagueRegisterDetail { get; set; }
    }
}
