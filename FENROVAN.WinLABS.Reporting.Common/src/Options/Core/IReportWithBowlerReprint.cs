/*
 * Lets a report state, read-only, whether its output is sorted by bowler name.
 */
namespace FENROVAN.WinLABS.Reporting.Common.Options.Core
{
    public interface IReportWithBowlerReprint
    {
        bool IsReportSortedByBowlerName { get; }
    }
}
