/*
 * Describes a report for listing and ordering: its categories, name, path, title, sort order and
 * an int status. ReportsManifest gathers these from each type's ReportInfoAttribute.
 */
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;

namespace FENROVAN.WinLABS.Reporting.Common
{
    public interface IReportInfo
    {
        string RootCategory { get; set; }
        string ReportCategory { get; set; }
        string ReportName { get; set; }
        string ReportPath { get; set; }
        string Title { get; set; }
        int SortOrder { get; set; }
        int Status { get; set; }
        
    }
}
