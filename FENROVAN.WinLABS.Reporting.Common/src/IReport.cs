/*
 * Contract for a runnable report. It covers the connection and help topic, current and default
 * lists of filters and options, progress and data-found state, row count and query text. It also
 * declares exports to PDF, RTF, text, Excel and CSV, and a NoDataFound event.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;

namespace FENROVAN.WinLABS.Reporting.Common
{
    /// <summary>
    /// NoDataFound passes CancelEventArgs, so a handler receives a settable Cancel flag.
    /// </summary>
    public delegate void NoDataFoundEventHandler(object sender, System.ComponentModel.CancelEventArgs e);

    public interface IReport
    {
        event NoDataFoundEventHandler NoDataFound;

        string ConnectionString { get; set; }
        string HelpTopicId { get; set; }

        bool MustShowReportCriteria { get; set; }
        bool IgnoreNoData { get; set; }
        bool DataFound { get; set; }
        bool IsInProgress { get; }

        int RowCount { get; }
        string Query { get; }

        IReportInfo ReportInformation { get; }

        List<ReportOptionBase> ReportOptions { get; set; } 
        List<ReportFilter> ReportFilters { get; set; }

        List<ReportOptionBase> DefaultReportOptions { get; set; }
        List<ReportFilter> DefaultReportFilters { get; set; }

        void ResetDefaultFilter();
        /// <summary>
        /// InitFilters receives the filters together with an ILastSelection, which carries the last
        /// center, tournament, league and person picked.
        /// </summary>
        void InitFilters(List<ReportFilter> filters, ILastSelection selection);
        void ExportPdf(string fileName);
        void ExportRtf(string fileName);
        void ExportText(string fileName);
        void ExportExcel(string fileName);
        void ExportCSV(string fileName);
        void Run();
    }
}
