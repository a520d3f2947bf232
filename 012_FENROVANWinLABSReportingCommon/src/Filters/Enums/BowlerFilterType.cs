namespace FENROVAN.WinLABS.Reporting.Common.Filters.Enums
{
    public enum BowlerFilterType
    {
        Bowler = 1,
        Member = 2,
        People = 3
    }
}
