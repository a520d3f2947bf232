/*
 * Wizard step for the transmit print report. It has boolean flags for report kind, sort and output
 * target, printer and output file fields, print options as SimpleLookup items, and enum selections
 * for report type, grouping and output.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface ITransmitPrintReportView : ITransmitWizardView
    {
        bool SummaryReport { get; set; }
        bool DetailReport { get; set; }
        bool SummaryAndDetail { get; set; }
        bool SortyByProductName { get; set; }
        bool SortByLeagueAndProductName { get; set; }
        string PrinterName { get; set; }
        bool OutputToScreen { get; set; }
        bool OutputToPrinter { get; set; }
        bool OutputToFile { get; set; }
        string OutputFileName { get; set; }
        string OutputFilePath { get; set; }
        List<SimpleLookup>PrintOptions { get; set; }

        ReportType SelectedReportType { get; set; }
        GroupSortBy SelectedGroupSortBy { get; set; }
        ReportOutput SelectedReportOutput { get; set; }
    }

    /// <summary>
    /// Two values: Screen is 0 and Printer is 1. File output is carried by the separate
    /// OutputToFile flag.
    /// </summary>
    public enum ReportOutput
    {
        Screen,
        Printer
    }

    /// <summary>
    /// Summary is 0, Detail 1 and Both 2, so a ReportType left at its default value is Summary.
    /// </summary>
    public enum ReportType
    {
        Summary,
        Detail,
        Both
    }
}
