/*
 * Groups transmittal reports by product (1) or league (2); the default 0 matches neither.
 */
namespace FENROVAN.WinLABS.Reporting.Common.Filters.Enums
{
    public enum TransmittalReportGroupBy
    {
        Product = 1,
        League = 2
    }
}
