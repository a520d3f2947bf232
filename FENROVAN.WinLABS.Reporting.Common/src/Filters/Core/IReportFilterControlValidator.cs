/*
 * Validates a filter control and returns its ValidationError results as a list rather than a
 * single error.
 */
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Reporting.Common.Filters.Core
{
    public interface IReportFilterControlValidator
    {
        List<ValidationError> ValidateFilter();
    }
}
