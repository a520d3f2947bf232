/*
 * Age groupings coded by letter; each member's number is its letter's char code.
 */
namespace FENROVAN.WinLABS.Reporting.Common.Filters.Enums
{
    public enum AgeCategory
    {
        AdultWithYouth = 'W',
        AdultOnly = 'A',
        YouthOnly = 'Y',
        AdultThenYouth = 'T'
    }
}
