/*
 * Event data holding a single league id, supplied through the constructor.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class UpdateAverageArgs : EventArgs
    {
        public long LeagueID { get; set; }

        public UpdateAverageArgs(long leagueID)
        {
            LeagueID = leagueID;
        }
    }
}
