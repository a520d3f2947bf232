/*
 * Loads the viewer control by reflection from a DLL in the test output folder and hands it
 * NamesReport, an in-memory section report that prints one Name column. Each test puts the viewer
 * in a real Form, calls ShowReportCriteria, shows the form and pumps the message queue with
 * Application.DoEvents before asserting. What the viewer displays is read back from its named
 * child controls, with toolstrip items as a fallback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Options;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Reporting
{
    /// <summary>
    /// The report window: ReportViewerForm loads the viewer from FENROVAN.WinLABS.Reporting.Viewer.dll
    /// by type name and constructor, then asks it for the criteria, which runs the report.
    /// </summary>
    public class ReportViewerTests
    {
        /// <summary>
        /// A report as the program hands it to the viewer: a section report behind IReport, whose
        /// NoData event becomes NoDataFound (as ReportBase does).
        /// </summary>
        private class NamesReport : SectionReport, IReport
        {
            /// <summary>
            /// Builds one detail section holding a text box bound to the Name column.
            /// </summary>
            public NamesReport(DataTable names)
            {
                var detail = new Detail { Name = "detail" };
                detail.Controls.Add(new GrapeCity.ActiveReports.SectionReportModel.TextBox { Name = "textBoxName", DataField = "Name" });
                Sections.Add(detail);
                // The table is bound at ReportStart, so every run binds the table passed to the
                // constructor.
                ReportStart += (sender, e) => { DataSource = names; };
                // With no rows, the handler clears DataFound and then raises NoDataFound; the
                // null-conditional call allows for having no subscribers.
                NoData += (sender, e) =>
                {
                    DataFound = false;
                    NoDataFound?.Invoke(this, new CancelEventArgs());
                };
                // The filter and option lists are empty but not null.
                ReportFilters = new List<ReportFilter>();
                ReportOptions = new List<ReportOptionBase>();
            }

            public event NoDataFoundEventHandler NoDataFound;
            /// <summary>
            /// Counts only runs started through IReport.
            /// </summary>
            public int Runs { get; private set; }
            public string ConnectionString { get; set; }
            public string HelpTopicId { get; set; }
            public bool MustShowReportCriteria { get; set; }
            public bool IgnoreNoData { get; set; }
            public bool DataFound { get; set; }
            /// <summary>
            /// True only while a document exists and ActiveReports reports it as still in progress.
            /// </summary>
            public bool IsInProgress { get { return Document != null && Document.InProgress; } }
            public int RowCount { get { return 0; } }
            public string Query { get { return string.Empty; } }
            public IReportInfo ReportInformation { get { return null; } }
            public List<ReportOptionBase> ReportOptions { get; set; }
            public List<ReportFilter> ReportFilters { get; set; }
            public List<ReportOptionBase> DefaultReportOptions { get; set; }
            public List<ReportFilter> DefaultReportFilters { get; set; }
            public void ResetDefaultFilter() { }
            public void InitFilters(List<ReportFilter> filters, ILastSelection selection) { }
            public void ExportPdf(string fileName) { }
            public void ExportRtf(string fileName) { }
            public void ExportText(string fileName) { }
            public void ExportExcel(string fileName) { }
            public void ExportCSV(string fileName) { }

            /// <summary>
            /// Explicit interface implementation: inside it, the plain Run call binds to
            /// SectionReport.Run rather than to this method, so the run is counted once and there
            /// is no recursion.
            /// </summary>
            void IReport.Run()
            {
                Runs++;
                Run();
            }
        }

        /// <summary>
        /// One string column named Name with one row per name; with no names the table is empty,
        /// which leads the report into its NoData handler.
        /// </summary>
        private static DataTable Names(params string[] names)
        {
            var table = new DataTable();
            table.Columns.Add("Name", typeof(string));
            foreach (var name in names)
            {
                table.Rows.Add(name);
            }

            return table;
        }

        /// <summary>The viewer, created the way ReportViewerForm creates it.</summary>
        private static Control CreateViewer(IReport report, ViewerOption viewerOption)
        {
            // Assembly.LoadFile needs an absolute path, so the file name is joined to the test's
            // base directory.
            var viewerAssembly = Assembly.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FENROVAN.WinLABS.Reporting.Viewer.dll"));
            // With throwOnError false, a missing type gives null here rather than throwing.
            var viewerType = viewerAssembly.GetType("FENROVAN.WinLABS.Reporting.Viewer.Views.ReportViewer", false, false);
            // The viewer must have a public constructor with four parameters; this passes the
            // report, two nulls and the viewer options.
            return (Control)Activator.CreateInstance(viewerType, new object[] { report, null, null, viewerOption });
        }

        /// <summary>
        /// Searches the viewer's whole control tree for the first control with that name. If none
        /// exists, it expects exactly one control named toolStrip and reads the item with that
        /// name.
        /// </summary>
        private static string Shown(Control viewer, string name)
        {
            var control = viewer.Controls.Find(name, true).FirstOrDefault();
            if (control != null)
            {
                return control.Text;
            }

            return ((ToolStrip)viewer.Controls.Find("toolStrip", true).Single()).Items[name].Text;
        }

        [Fact]
        public void Viewer_runs_the_report_and_shows_it_in_a_window()
        {
            // No criteria dialog, so ShowReportCriteria goes straight to running the report.
            var report = new NamesReport(Names("Smith", "Jones")) { MustShowReportCriteria = false };
            var viewer = CreateViewer(report, new ViewerOption());
            var loaded = 0;
            ((IReportViewer)viewer).ReportLoaded += (sender, e) => loaded++;

            using (var form = new Form())
            {
                viewer.Dock = DockStyle.Fill;
                form.Controls.Add(viewer);

                // Expected to return true, meaning the report was started.
                Assert.True(((IReportViewer)viewer).ShowReportCriteria(form));
                form.Show();
                // Processes pending window messages, so the run and the page rendering finish
                // before the assertions.
                Application.DoEvents();

                // The report was run once through IReport and ReportLoaded fired once.
                Assert.Equal(1, report.Runs);
                Assert.Equal(1, loaded);
                Assert.Contains("Smith", Shown(viewer, "textBoxPage"));
                Assert.Contains("Jones", Shown(viewer, "textBoxPage"));
                // Two rows fit on a single page.
                Assert.Equal("Page 1 of 1", Shown(viewer, "labelPage"));
                form.Close();
            }
        }

        [Fact]
        public void Report_without_data_says_so_instead_of_showing_pages()
        {
            // An empty table, so the report's NoData event fires.
            var report = new NamesReport(Names()) { MustShowReportCriteria = false };
            var viewer = CreateViewer(report, new ViewerOption());

            using (var form = new Form())
            {
                form.Controls.Add(viewer);
                Assert.True(((IReportViewer)viewer).ShowReportCriteria(form));
                form.Show();
                Application.DoEvents();

                // The page box shows the no-data message instead of rows.
                Assert.Equal("No data was found for the selected criteria.", Shown(viewer, "textBoxPage"));
                // The NoData handler in NamesReport cleared the flag.
                Assert.False(report.DataFound);
                form.Close();
            }
        }
    }
}
