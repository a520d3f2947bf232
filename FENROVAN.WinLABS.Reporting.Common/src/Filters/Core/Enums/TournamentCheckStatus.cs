/*
 * Check states coded as letters; UpdateTournamentCheckService writes the same codes, moving checks
 * from 'A' (NotPrinted) to 'B' (Printed).
 */
namespace FENROVAN.WinLABS.Reporting.Common.Filters.Core.Enums
{
    public enum TournamentCheckStatus
    {
        NotPrinted = 'A',
        Printed = 'B',
        Reconciled = 'C',
        Voided = 'D'
    }
}
