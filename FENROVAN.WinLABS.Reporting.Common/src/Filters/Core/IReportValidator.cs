/*
 * Validates a report with no argument and returns one ValidationError.
 */
namespace FENROVAN.WinLABS.Reporting.Common.Filters.Core
{
    public interface IReportValidator
    {
        ValidationError ValidateReport();
    }
}
