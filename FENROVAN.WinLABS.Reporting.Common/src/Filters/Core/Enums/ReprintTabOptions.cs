/*
 * Bit flags meant to be combined with |. Each single option takes one bit, from 1 up to 8192, and
 * CenterLeague and All are shortcut masks.
 */
using System;

namespace FENROVAN.WinLABS.Reporting.Common.Filters.Core.Enums
{
    [Flags]
    public enum ReprintTabOptions
    {
        None = 0,
        Center = (1 << 0),
        League = (1 << 1),
        Bowler = (1 << 2),
        ReprintPickTickets = (1 << 3),
        /// <summary>
        /// CenterLeague is 3 (1|2) and All is 7, so All covers Center, League and Bowler but not
        /// ReprintPickTickets or any higher bit.
        /// </summary>
        CenterLeague = Center | League,
        All = Center | League | Bowler,
        Association = (1 << 4),
        ReportFilter = (1 << 5),
        ReportForm = (1 << 6),
        Both = (1 << 7),
        Name = (1 << 8),
        Newly = (1 << 9),
        TabC = (1 << 10),
        NotPrintedOnly = (1 << 11),
        ValuesForReprintOption = (1 << 12),
        LeagueIKit = (1 << 13),
        /// <summary>
        /// Alias for ReprintPickTickets with the same value 8, so the two names can't be told apart
        /// at run time.
        /// </summary>
        ShowRePrintPickTicketDate = ReprintPickTickets
    }
}
