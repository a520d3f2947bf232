/*
 * Options for printing a transmittal report: sequence number, report type, grouping, output,
 * printer name and the main view.
 */
namespace FENROVAN.WinLabs.Presenters.Views
{
    public class TransmittalPrintOptions
    {
        public int SequenceNo { get; set; }
        public ReportType ReportType { get; set; }
        public GroupSortBy GroupSortBy { get; set; }
        public IMainView View { get; set; }
        public ReportOutput ReportOutput { get; set; }
        public string PrinterName { get; set; }
    }
}
