/*
 * Letter-coded states: Complete is 'C', so (int)Complete is 67 and (char)Complete gives 'C' back.
 */
namespace FENROVAN.WinLABS.Reporting.Common.Filters.Enums
{
    public enum ApplicationStatus
    {
        Complete = 'C',
        Incomplete = 'I',
        Pending = 'P'
    }
}
