/*
 * Letter-coded sources to collect from, running 'A' to 'G' in order, with FENROVAN on its own at
 * 'U'.
 */
namespace FENROVAN.WinLABS.Reporting.Common.Filters.Enums
{
    public enum CollectFromChoice
    {
        League = 'A',
        Local = 'B',
        State = 'C',
        ABC = 'D',
        WIBC = 'E',
        YABA = 'F',
        Member = 'G',
        FENROVAN = 'U'
    }
}
