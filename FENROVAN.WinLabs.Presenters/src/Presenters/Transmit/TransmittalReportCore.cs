/*
 * Builds the transmittal summary report, the detail report, or both for a sequence number and
 * grouping, and either shows them on screen or prints them. Only when both reports exist and the
 * output is the screen does it show them side by side and return the two views. Every other case
 * returns null.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Options;
using FENROVAN.WinLABS.WinForms.Forms.Reporting;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters.Presenters.Transmit
{
    public static class TransmittalReportCore
    {
        public static List<IBaseView> ShowReport(TransmittalPrintOptions transmittalPrintOptions, IReportFactory reportFactory)
        {
            var sequenceNo = transmittalPrintOptions.SequenceNo;
            var groupSortBy = transmittalPrintOptions.GroupSortBy;
            var view = transmittalPrintOptions.View;
            // The sort order passed to the factory is always an empty string.
            var sortBy = "";
            IReport report = null;
            IReport reportSummary = null;
            var viewNameSummary = "Transmittal Report Summary";
            var viewName = "Transmittal Report Detail";

            // Only ReportType Summary, Detail and Both create a report. Any other value leaves
            // both null, so nothing is shown.
            switch (transmittalPrintOptions.ReportType)
            {
                case ReportType.Summary:
                    reportSummary = reportFactory.CreateTransmittalReport(ReportNames.TransmittalReportSummary, sequenceNo,
                        groupSortBy.ToString(), sortBy);
                    break;
                case ReportType.Detail:
                    report = reportFactory.CreateTransmittalReport(ReportNames.TransmittalReportDetail, sequenceNo,
                        groupSortBy.ToString(), sortBy);
                    break;
                case ReportType.Both:
                    reportSummary = reportFactory.CreateTransmittalReport(ReportNames.TransmittalReportSummary, sequenceNo,
                        groupSortBy.ToString(), sortBy);
                    report = reportFactory.CreateTransmittalReport(ReportNames.TransmittalReportDetail, sequenceNo,
                        groupSortBy.ToString(), sortBy);
                    break;
            }

            // When both reports go to the screen, they open without the viewer options. The
            // returned views let the caller keep track of them.
            if (report != null && reportSummary != null && transmittalPrintOptions.ReportOutput == ReportOutput.Screen)
            {
                return new List<IBaseView>
                           {
                               view.ShowReport(viewName, report),
                               view.ShowReport(viewNameSummary, reportSummary)
                           };
            }
            var viewerOption = new ViewerOption {Close = false};
            // Printer output prints to the named printer without a print dialog and closes the
            // viewer afterwards. Screen output keeps Close false.
            if (transmittalPrintOptions.ReportOutput == ReportOutput.Printer)
            {
                viewerOption.ShowPrintDialog = false;
                viewerOption.Close = true;
                viewerOption.Print = true;
                viewerOption.PrinterName = transmittalPrintOptions.PrinterName;
            }
            if (report != null)
                view.ShowReport(viewName, report, viewerOption: viewerOption) ;
            // The summary opens modally, while the detail report uses the non-modal ShowReport.
            if (reportSummary != null)
                view.ShowReportModal(viewNameSummary, reportSummary, viewerOption);
            return null;
        }
    }
}
