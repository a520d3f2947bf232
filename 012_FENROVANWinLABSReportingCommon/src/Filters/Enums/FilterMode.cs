using System;
using FENROVAN.WinLABS.Reporting.WinForms.Filters;

namespace FENROVAN.WinLABS.Reporting.Common.Filters.Enums
{
    [Flags]
    public enum TournamentFilterMode
    {
        None = 0,
        Events = (1 << 0),
        Divisions = (1 << 1),
        Squads = (1 << 2),
        CompletedBetweenDates = (1 << 3),
        AutomaticSelection = (1 << 4)
    }

    [Flags]
    public enum LeagueFilterMode
    {
        SingleLeague = (1 << 0),
        Leagues = (1 << 1),
        Tournaments = (1 << 2)
    }    
}
