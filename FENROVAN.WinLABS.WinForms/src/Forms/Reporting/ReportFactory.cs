/*
 * Builds report objects from a type name found in a report assembly whose file path comes from
 * configuration. Each public method passes a construction delegate to CreateCore. CreateCore loads
 * the assembly, resolves the type by its exact name and calls the delegate with that type and the
 * active connection string. A missing setting, an unknown type or a null result each raises an
 * Exception naming the problem.
 */
using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Reports;
using FENROVAN.WinLABS.Reporting.WinForms;

namespace FENROVAN.WinLABS.WinForms.Forms.Reporting
{
    public class ReportFactory : IReportFactory
    {
        /// <summary>
        /// Supplies the report assembly path and the active connection string, both read afresh on
        /// each CreateCore call.
        /// </summary>
        private readonly IConfiguration _config;

        public ReportFactory(IConfiguration config)
        {
            _config = config;
        }

        public IReport CreateBowlerProfileReport(string reportPath, long bowlerId)
        {
            // The cast throws InvalidCastException when the resolved report type does not
            // implement IBowlerReport.
            var report = (IBowlerReport) Create(reportPath);
            report.LoadBowler(bowlerId, true);
            return report;
        }

        public IReport CreateNDCReport(string reportPath, int? sequenceNo)
        {
            // The report type needs a constructor taking the connection string and then the
            // sequence number; a null sequenceNo is passed as a null argument.
            CreateReportMethod createReport = ((reportType2, connection) 
                => Activator.CreateInstance(reportType2, new object[] { connection, sequenceNo }));

            var report = CreateCore(reportPath, createReport);
            return report;
        }

        public IReport Create(string reportPath)
        {
            var report = CreateCore(reportPath, ServiceLocator.GetObjectByType<IReport>);
            return report;
        }

        public IReport CreateTransmittalReport(string reportPath, int? sequenceNo, string groupSortBy, string output, string associationName)
        {
            CreateReportMethod createReport = ((reportType2, connection) 
                => Activator.CreateInstance(reportType2, new object[] { connection, sequenceNo, groupSortBy, associationName }));

            var report = CreateCore(reportPath, createReport);
            return report;
        }

        public IReport CreateTransmittalReport(string reportPath, int? sequenceNo, string groupSortBy, string associationName)
        {
            CreateReportMethod createReport = ((reportType2, connection) 
                => Activator.CreateInstance(reportType2, new object[] { connection, sequenceNo, groupSortBy, associationName }));

            var report = CreateCore(reportPath, createReport);
            return report;
        }

        private IReport CreateCore(string reportPath, CreateReportMethod createReport)
        {
            if (string.IsNullOrEmpty(_config.ReportDll))
            {
                throw new Exception("Report DLL was not found");
            }

            // The assembly is loaded from the configured file path on every call.
            var assembly = System.Reflection.Assembly.LoadFile(_config.ReportDll);
            if (assembly == null)
            {
                throw new Exception("Report DLL was not read");
            }

            // With throwOnError false an unknown name yields null, which the check below turns
            // into an exception; the match is case-sensitive.
            var reportType = assembly.GetType(reportPath, false, false);
            if (reportType == null || string.IsNullOrEmpty(_config.ActiveConnectionString))
            {
                throw new Exception("Report was not found: " + reportPath);
            }

            // An object that does not implement IReport makes this cast throw before the null
            // check is reached.
            var report = (IReport)createReport(reportType, _config.ActiveConnectionString);

            if (report == null)
            {
                throw new Exception("Report was not created: " + reportPath);
            }

            return report;
        }

        private delegate object CreateReportMethod(Type reportType, string connectionString);
    }
}
