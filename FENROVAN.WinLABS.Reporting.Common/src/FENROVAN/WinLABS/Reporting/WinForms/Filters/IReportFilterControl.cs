/*
 * Declares a named filter tied to a tab by name, and a control whose GetFilters returns its
 * settings as a ReportFilter.
 */
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    public interface IReportFilter
    {
        string Name { get; set; }
        string TabName { get; set; }
    }

    public interface IReportFilterControl
    {
        ReportFilter GetFilters();
    }
}
