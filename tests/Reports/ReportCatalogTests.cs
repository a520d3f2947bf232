/*
 * Checks that every report the manifest lists can be built and run. Each report type comes from
 * the report assembly beside the test binaries and is built through a shared scan of the
 * container. Mocks stand in for three report services. Two batch reports are built by hand with
 * fixed constructor arguments. One test collects every failure before asserting, so a single run
 * names all broken reports. A second test runs one report with no rows to check its no-data path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Reports
{
    /// <summary>
    /// The reports as the program finds and makes them: ReportsManifest lists the report library's
    /// [ReportInfo] types, and each is built by its ReportPath as ReportFactory does: by the
    /// scanned container with the connection string, or, for the NDC and transmittal reports that
    /// take a batch, with the batch arguments the transmittal jobs pass. The services the business
    /// library registers stand in as mocks.
    /// </summary>
    public class ReportCatalogTests
    {
        /// <summary>
        /// Resolved against the test run's base directory, so the report assembly has to be copied
        /// next to the test binaries.
        /// </summary>
        internal static string ReportDll
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FENROVAN.WinLABS.Reports.dll"); }
        }

        /// <summary>
        /// Callers own the returned container and dispose it. The three mock registrations let
        /// reports whose constructors ask for these services be resolved without a database.
        /// </summary>
        internal static ServiceLocatorContainer ScanReports()
        {
            var container = ServiceLocator.Scan(new[] { new TypeRegistration(typeof(IReport), true, false) });
            container.RegisterInstance<IRoleReportService, IRoleReportService>(new Mock<IRoleReportService>().Object);
            container.RegisterInstance<IBowlerAchievementReportService, IBowlerAchievementReportService>(new Mock<IBowlerAchievementReportService>().Object);
            container.RegisterInstance<IBowlerAverageReportService, IBowlerAverageReportService>(new Mock<IBowlerAverageReportService>().Object);
            return container;
        }

        /// <summary>
        /// Activator picks the constructor whose parameters fit the positional arguments. An
        /// argument list that no constructor accepts throws, and the test loop records that throw
        /// as a failure for that report.
        /// </summary>
        private static IReport Create(ServiceLocatorContainer container, Type reportType)
        {
            if (reportType.Name == "NDCReport")
            {
                return (IReport)Activator.CreateInstance(reportType, new object[] { string.Empty, 1 });
            }

            if (reportType.Name == "TransmittalReportSummary")
            {
                return (IReport)Activator.CreateInstance(reportType, new object[] { string.Empty, 1, "LeagueName", "Association" });
            }

            return container.GetObjectByType<IReport>(reportType, string.Empty);
        }

        [Fact]
        public void Every_listed_report_is_created_by_its_path_and_reports_its_own_info()
        {
            // The count is exact: adding or removing a [ReportInfo] type in the report library
            // breaks this line until it is updated.
            var manifest = ReportsManifest.GetReportList(ReportDll);
            Assert.Null(manifest.Exception);
            Assert.Equal(86, manifest.Reports.Count);

            // GetType is called with throwOnError true, so a manifest path with no matching type
            // throws inside the try and is recorded instead of yielding null.
            var assembly = System.Reflection.Assembly.LoadFile(ReportDll);
            var failures = new List<string>();
            using (var container = ScanReports())
            {
                foreach (var info in manifest.Reports)
                {
                    try
                    {
                        var report = Create(container, assembly.GetType(info.ReportPath, true));
                        // A report passes only if its own information repeats the manifest path
                        // and carries a non-empty title.
                        if (report.ReportInformation.ReportPath != info.ReportPath || string.IsNullOrEmpty(report.ReportInformation.Title))
                        {
                            failures.Add(info.ReportPath + ": reports " + report.ReportInformation.ReportPath);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Constructors invoked through reflection wrap their exceptions, so the
                        // inner exception's type and message are recorded when there is one.
                        failures.Add(info.ReportPath + ": " + (ex.InnerException ?? ex).GetType().Name + " " + (ex.InnerException ?? ex).Message);
                    }
                }
            }

            // The failure message lists one report per line.
            Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
        }

        [Fact]
        public void A_report_with_no_rows_prints_its_header_and_footer_and_says_no_data_was_found()
        {
            var assembly = System.Reflection.Assembly.LoadFile(ReportDll);
            using (var container = ScanReports())
            {
                var report = container.GetObjectByType<IReport>(assembly.GetType("FENROVAN.WinLABS.Reports.Association.General.DeceasedPeopleReport", true), string.Empty);
                var noDataFound = false;
                // The handler only records that the event fired; the assertions below check it
                // together with DataFound.
                report.NoDataFound += (sender, e) => noDataFound = true;

                report.Run();

                // Single() also asserts that exactly one page was rendered, which the "Page 1 of
                // 1" check relies on.
                var text = ((GrapeCity.ActiveReports.SectionReport)report).Document.Pages.Single().Text;
                Assert.True(noDataFound);
                Assert.False(report.DataFound);
                Assert.Contains("Deceased Person Listing", text);
                Assert.Contains("Page 1 of 1", text);
            }
        }
    }
}
