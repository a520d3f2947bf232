/*
 * Holds the last picked center, tournament, league and person as nullable ids with their names.
 * Copy returns another ILastSelection of the same shape.
 */
using System;

namespace FENROVAN.WinLABS.Reporting.Common.ReportServices
{
    public interface ILastSelection
    {
        Int64? LastCenterId { get; set; }
        string LastCenterName { get; set; }

        Int64? LastTournamentId { get; set; }
        string LastTournamentName { get; set; }

        Int64? LastLeagueId { get; set; }
        string LastLeagueName { get; set; }

        Int64? LastPersonId { get; set; }
        string LastPersonFirstName { get; set; }
        string LastPersonLastName { get; set; }

        ILastSelection Copy();
    }
}
