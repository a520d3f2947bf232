/*
 * Declares one call that returns a filter's entries as a list of strings.
 */
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Reporting.Common.Filters.Core
{
    public interface IReportFilterQueryHelper
    {
        List<string> GetFilterList();
    }
}
