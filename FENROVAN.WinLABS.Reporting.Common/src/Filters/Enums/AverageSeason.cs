/*
 * Letter-coded choices of which season or seasons an average is drawn from.
 */
namespace FENROVAN.WinLABS.Reporting.Common.Filters.Enums
{
    public enum AverageSeason
    {
        WinterOnly = 'A',
        SummerOnly = 'B',
        SummerIfNoWinter = 'C',
        WinterAndSummer = 'D'
    }
}
