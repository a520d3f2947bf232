/*
 * Reprints the transmittal report of a package already sent. Print first checks that PackageSent
 * is set and has a sequence number. It then copies the report type, grouping, output and printer
 * chosen in the embedded TransmitPrintReport control into TransmittalPrintOptions. It passes these
 * to TransmittalReportCore with the service locator's report factory, then closes.
 */
using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.Forms.Reporting;
using FENROVAN.WinLabs.Presenters.Presenters.Transmit;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Transmit;

namespace FENROVAN.WinLABS.WinForms.Forms.Transmit
{
    /// <summary>
    /// Reprints the transmittal report of a package already sent (Data Sent ▸ Reprint Transmittal),
    /// with the same choices of report, grouping and output as the new-transmittal wizard.
    /// </summary>
    public partial class PrintTransmittalReport : BaseForm, IPrintTransmitReport
    {
        public PrintTransmittalReport()
        {
            InitializeComponent();
        }

        public PackageSent PackageSent { get; set; }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // A null package or a missing SequenceNo only shows a warning and returns, leaving the
            // form open.
            if (PackageSent == null || !PackageSent.SequenceNo.HasValue)
            {
                SendWarningMessage("This transmittal has no report to print.");
                return;
            }

            // Unless the user changes them, the designer defaults apply: a Summary report, grouped
            // by product name, sent to the printer. MainView travels with the options.
            var options = new TransmittalPrintOptions
            {
                SequenceNo = PackageSent.SequenceNo.Value,
                ReportType = transmitPrintReport1.SelectedReportType,
                GroupSortBy = transmitPrintReport1.SelectedGroupSortBy,
                ReportOutput = transmitPrintReport1.SelectedReportOutput,
                PrinterName = transmitPrintReport1.PrinterName,
                View = MainView
            };

            TransmittalReportCore.ShowReport(options, ServiceLocator.Retrieve<IReportFactory>());
            // The form closes once ShowReport returns.
            Close();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
