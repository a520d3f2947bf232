/*
 * Checks option settings against the given report and returns one ValidationError.
 */
namespace FENROVAN.WinLABS.Reporting.Common.Filters.Core
{
    public interface IReportOptionsControlValidator
    {
        ValidationError ValidateOption(IReport report);
    }
}
