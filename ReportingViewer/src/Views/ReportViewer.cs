/*
 * Lets a user set a report's criteria, run it and page through its result as text, then print or
 * export it. ShowReportCriteria and the criteria button both go through ShowCriteria, which may
 * show ReportCriteriaForm and then calls RunReport. RunReport resets the no-data flag, runs the
 * report and hands off to ShowPage, which reads the pages of the run and enables the buttons. The
 * flag, set by the NoDataFound handler, and the page index are the state these methods share. With
 * the Print option set, the control prints once it has loaded and may then raise CancelButtonClick
 * so its host can close it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Options;
using FENROVAN.WinLABS.Reporting.WinForms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;

namespace FENROVAN.WinLABS.Reporting.Viewer.Views
{
    /// <summary>
    /// Shows one report: asks for its criteria (one tab per filter and per option), runs it, shows
    /// its pages one at a time, prints them and exports the report through its own Export methods.
    /// ReportViewerForm creates it by reflection with these four constructor arguments.
    /// </summary>
    public partial class ReportViewer : UserControl, IReportViewer
    {
        /// <summary>
        /// Shown in place of a page when the run found no data or produced no pages.
        /// </summary>
        private const string NoDataText = "No data was found for the selected criteria.";

        private readonly IReport _report;
        private readonly IFilterTabPageFactory _filterTabPageFactory;
        private readonly IOptionTabPageFactory _optionTabPageFactory;
        private readonly ViewerOption _viewerOption;
        /// <summary>
        /// Set by the report's NoDataFound event unless the report ignores missing data, and
        /// cleared at the start of each run.
        /// </summary>
        private bool _noDataFound;
        /// <summary>
        /// Zero-based index of the page shown; ShowPage clamps it to the pages of the last run.
        /// </summary>
        private int _pageIndex;

        public ReportViewer(IReport report, IFilterTabPageFactory filterTabPageFactory, IOptionTabPageFactory optionTabPageFactory, ViewerOption viewerOption)
        {
            _report = report;
            _filterTabPageFactory = filterTabPageFactory;
            _optionTabPageFactory = optionTabPageFactory;
            // A null option falls back to a default ViewerOption, so later reads of Print, Close,
            // ShowPrintDialog and PrinterName need no null check.
            _viewerOption = viewerOption ?? new ViewerOption();

            InitializeComponent();

            // Subscribed here, before ShowCriteria can run the report.
            _report.NoDataFound += ReportNoDataFound;
        }

        public event CancelButtonClickHandler CancelButtonClick;

        public event EventHandler ReportLoaded;

        public event EventHandler BeforeShowReportCriteria;

        /// <summary>
        /// Asks for the criteria unless the report runs without them, then runs the report.
        /// Returns false when the user cancels the criteria.
        /// </summary>
        public bool ShowReportCriteria(IWin32Window parentForm)
        {
            return ShowCriteria(parentForm, _report.MustShowReportCriteria);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (_viewerOption.Print)
            {
                // Queued so that the window is up before printing starts.
                BeginInvoke((MethodInvoker)PrintAndClose);
            }
        }

        private bool ShowCriteria(IWin32Window parentForm, bool askForCriteria)
        {
            // Raised on every call, including when the report runs without showing the criteria
            // dialog.
            BeforeShowReportCriteria?.Invoke(this, EventArgs.Empty);

            if (askForCriteria)
            {
                using (var criteriaForm = new ReportCriteriaForm(_report, _filterTabPageFactory, _optionTabPageFactory))
                {
                    if (criteriaForm.ShowDialog(parentForm) != DialogResult.OK)
                    {
                        // On cancel the report is not run again, so the pages of any earlier run
                        // stay shown.
                        return false;
                    }
                }
            }

            RunReport();
            return true;
        }

        private void RunReport()
        {
            // Cleared first so a NoDataFound from an earlier run does not hide the pages of this
            // one.
            _noDataFound = false;
            var cursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                _report.Run();
            }
            finally
            {
                // Restored in finally so an exception from Run does not leave the wait cursor on;
                // the exception then skips the page reset, ShowPage and ReportLoaded.
                Cursor.Current = cursor;
            }

            // Each run starts at the first page.
            _pageIndex = 0;
            ShowPage();
            ReportLoaded?.Invoke(this, EventArgs.Empty);
        }

        private void ReportNoDataFound(object sender, CancelEventArgs e)
        {
            // When the report ignores missing data its pages are shown as they are; ShowPage still
            // shows the no-data text if there are none.
            _noDataFound = !_report.IgnoreNoData;
        }

        private IList<Page> Pages
        {
            get
            {
                // Only a SectionReport with a Document has pages; any other IReport, or one whose
                // Document is null, gives an empty list, which the callers treat as no data.
                var sectionReport = _report as SectionReport;
                if (sectionReport == null || sectionReport.Document == null)
                {
                    return new List<Page>();
                }

                return sectionReport.Document.Pages;
            }
        }

        private void ShowPage()
        {
            var pages = Pages;

            if (_noDataFound || pages.Count == 0)
            {
                textBoxPage.Text = NoDataText;
                labelPage.Text = string.Empty;
            }
            else
            {
                // Clamps the index into 0..Count-1: with 3 pages an index of 5 becomes 2 and an
                // index of -1 becomes 0, so the previous and next handlers can step without
                // checking bounds.
                _pageIndex = Math.Max(0, Math.Min(_pageIndex, pages.Count - 1));
                textBoxPage.Text = pages[_pageIndex].Text;
                labelPage.Text = string.Format("Page {0} of {1}", _pageIndex + 1, pages.Count);
            }

            buttonPreviousPage.Enabled = !_noDataFound && _pageIndex > 0;
            // With no pages, index 0 is not below Count - 1 = -1, so Next stays disabled as well.
            buttonNextPage.Enabled = !_noDataFound && _pageIndex < pages.Count - 1;
            buttonPrint.Enabled = !_noDataFound && pages.Count > 0;
            buttonExport.Enabled = !_noDataFound && pages.Count > 0;
        }

        private void PrintAndClose()
        {
            // Uses the option's dialog setting, whereas the print button always shows the dialog.
            Print(_viewerOption.ShowPrintDialog);

            if (_viewerOption.Close)
            {
                // Raises the same event as the close button, leaving the closing to the host.
                CancelButtonClick?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Prints the pages of the last run, each on its own sheet, on the named printer or the
        /// default one.
        /// </summary>
        private void Print(bool showPrintDialog)
        {
            var pages = Pages;
            // Nothing is printed when the last run has no data.
            if (_noDataFound || pages.Count == 0)
            {
                return;
            }

            using (var printDocument = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(_viewerOption.PrinterName))
                {
                    // Set before the dialog so the dialog starts on that printer.
                    printDocument.PrinterSettings.PrinterName = _viewerOption.PrinterName;
                }

                if (showPrintDialog)
                {
                    using (var printDialog = new PrintDialog { Document = printDocument, UseEXDialog = true })
                    {
                        if (printDialog.ShowDialog(this) != DialogResult.OK)
                        {
                            // Cancelling the dialog leaves without printing anything.
                            return;
                        }
                    }
                }

                // Index of the next page to draw, captured by the handler below and advanced once
                // per sheet.
                var next = 0;
                using (var font = new Font(FontFamily.GenericMonospace, 8f))
                {
                    printDocument.PrintPage += (sender, e) =>
                    {
                        var y = (float)e.MarginBounds.Top;
                        // Draws each line of the page from the top margin down, one font height
                        // apart, at the left margin.
                        foreach (var line in pages[next].Lines)
                        {
                            e.Graphics.DrawString(line, font, Brushes.Black, e.MarginBounds.Left, y);
                            y += font.GetHeight(e.Graphics);
                        }

                        next++;
                        // With 2 pages, the first call draws page 0 and sets next to 1 with more
                        // pages to come; the second draws page 1, sets next to 2 and ends the job.
                        e.HasMorePages = next < pages.Count;
                    };
                    // Print raises PrintPage for every sheet before it returns, so the font is
                    // still undisposed while the handler draws with it.
                    printDocument.Print();
                }
            }
        }

        private void Export(string filter, Action<string> export)
        {
            // The filter limits the dialog to one file type, and the user is asked before an
            // existing file is replaced.
            using (var saveFileDialog = new SaveFileDialog { Filter = filter, OverwritePrompt = true })
            {
                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Only a confirmed dialog calls the report's export method, with the chosen
                    // path.
                    export(saveFileDialog.FileName);
                }
            }
        }

        private void buttonCriteria_Click(object sender, EventArgs e)
        {
            // Always shows the criteria dialog, whatever MustShowReportCriteria says, and reruns
            // the report if the user confirms.
            ShowCriteria(FindForm(), true);
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void exportPdf_Click(object sender, EventArgs e)
        {
            Export("PDF files (*.pdf)|*.pdf", _report.ExportPdf);
        }

        private void exportRtf_Click(object sender, EventArgs e)
        {
            Export("Word files (*.rtf)|*.rtf", _report.ExportRtf);
        }

        private void exportText_Click(object sender, EventArgs e)
        {
            Export("Text files (*.txt)|*.txt", _report.ExportText);
        }

        private void exportExcel_Click(object sender, EventArgs e)
        {
            Export("Excel files (*.xls)|*.xls", _report.ExportExcel);
        }

        private void exportCsv_Click(object sender, EventArgs e)
        {
            Export("CSV files (*.csv)|*.csv", _report.ExportCSV);
        }

        private void buttonPreviousPage_Click(object sender, EventArgs e)
        {
            // No bound check is needed here: the button is disabled on the first page and ShowPage
            // clamps the index.
            _pageIndex--;
            ShowPage();
        }

        private void buttonNextPage_Click(object sender, EventArgs e)
        {
            _pageIndex++;
            ShowPage();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // The control does not close itself; the host decides what the event does.
            CancelButtonClick?.Invoke(this, EventArgs.Empty);
        }
    }
}
