/*
 * Declares a small report interface with two implementations and a data type, so that
 * ServiceLocator.Scan finds types in the test assembly, then checks lookups on the container it
 * returns. Both reports take their data through the constructor, which lets the test see whether
 * an argument passed to GetObjectByType reaches the built object.
 */
using FENROVAN.WinLABS.Common;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Base
{
    public interface IScannedReport
    {
        IScannedReportData Data { get; }
    }

    public interface IScannedReportData
    {
    }

    public class ScannedReportData : IScannedReportData
    {
    }

    public class LeagueScannedReport : IScannedReport
    {
        public LeagueScannedReport(IScannedReportData data)
        {
            Data = data;
        }

        public IScannedReportData Data { get; private set; }
    }

    public class BowlerScannedReport : IScannedReport
    {
        public BowlerScannedReport(IScannedReportData data)
        {
            Data = data;
        }

        public IScannedReportData Data { get; private set; }
    }

    /// <summary>
    /// The scan the program starts with: every FENROVAN.WinLABS assembly beside it, default
    /// conventions plus the registrations by full name that reports are found by.
    /// </summary>
    public class ServiceLocatorTests
    {
        [Fact]
        public void Scan_registers_each_implementation_under_its_full_name_and_the_default_convention()
        {
            // The container is disposed when the using block ends.
            using (var container = ServiceLocator.Scan(new[] { new TypeRegistration(typeof(IScannedReport), true, false) }))
            {
                var data = new ScannedReportData();

                // IScannedReport has two implementations, so the concrete type argument selects
                // which one is built; the data must arrive as the same instance, not a copy.
                var report = container.GetObjectByType<IScannedReport>(typeof(BowlerScannedReport), data);

                Assert.IsType<BowlerScannedReport>(report);
                Assert.Same(data, report.Data);
                // ScannedReportData is not in the registration list given to Scan, so this lookup
                // depends on the scan alone.
                Assert.IsType<ScannedReportData>(container.Retrieve<IScannedReportData>());
            }
        }
    }
}
