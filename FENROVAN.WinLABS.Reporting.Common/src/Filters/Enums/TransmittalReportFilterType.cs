/*
 * Transmittal layouts. Both is 3, the sum of Summary and Detail, though the enum carries no Flags
 * attribute.
 */
namespace FENROVAN.WinLABS.Reporting.Common.Filters.Enums
{
    public enum TransmittalReportFilterType
    {
        Summary = 1,
        Detail = 2,
        Both = 3
    }
}
