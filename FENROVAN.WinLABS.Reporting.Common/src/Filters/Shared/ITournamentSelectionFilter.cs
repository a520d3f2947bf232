/*
 * Tournament sort choices with None as 0, and a filter contract that carries the chosen
 * tournament's id and name.
 */
using System;

namespace FENROVAN.WinLABS.Reporting.Common.Filters.Shared
{
    public enum TournamentSortOrder
    {
        None = 0,
        Name = 1,
        Rank = 2
    }

    public interface ITournamentSelectionFilter
    {
        Int64 TournamentId { get; set; }
        String Tournament { get; set; }
    }
}
