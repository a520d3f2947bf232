/*
 * Sponsor codes that use the same letters as CollectFromChoice for the same names, without League
 * 'A' and Member 'G'.
 */
namespace FENROVAN.WinLABS.Reporting.Common.Filters.Enums
{
    public enum SponsorChoice
    {
        Local = 'B',
        State = 'C',
        ABC = 'D',
        WIBC = 'E',
        YABA = 'F',
        FENROVAN = 'U'
    }
}
