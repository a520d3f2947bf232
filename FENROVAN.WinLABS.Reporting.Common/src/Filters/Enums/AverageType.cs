/*
 * Letter-coded average kinds; casting a member to char returns its code, for example 'B' for Book.
 */
namespace FENROVAN.WinLABS.Reporting.Common.Filters.Enums
{
    public enum AverageType
    {
        Established = 'A',
        Book = 'B',
        Composite = 'C'
    }
}
