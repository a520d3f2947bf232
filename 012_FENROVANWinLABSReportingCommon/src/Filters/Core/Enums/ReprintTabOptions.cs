using System;

namespace FENROVAN.WinLABS.Reporting.Common.Filters.Core.Enums
{
    [Flags]
    public enum ReprintTabOptions
    {
        Center = (1 << 0),
        League = (1 << 1),
        Bowler = (1 << 2),
        ReprintPickTickets = (1 << 3),
        CenterLeague = Center | League,
        All = Center | League | Bowler
    }
}
