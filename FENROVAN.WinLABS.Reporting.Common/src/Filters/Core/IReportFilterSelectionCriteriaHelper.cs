/*
 * Returns a filter's selection criteria as display strings, one per list entry.
 */
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Reporting.Common.Filters.Core
{
    public interface IReportFilterSelectionCriteriaHelper
    {
        List<string> GetSelectionCriteriaDisplayList();
    }
}
