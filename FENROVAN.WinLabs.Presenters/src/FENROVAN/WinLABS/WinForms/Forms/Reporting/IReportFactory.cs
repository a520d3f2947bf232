/*
 * Creates report objects from a report path; the overloads add report-specific parameters such as
 * a nullable sequence number, grouping key, output name, association name or bowler id.
 */
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.WinForms.Forms.Reporting
{
    public interface IReportFactory
    {
        IReport Create(string reportPath);
        IReport CreateTransmittalReport(string reportPath, int? sequenceNo, string groupSortBy, string associationName );
        IReport CreateTransmittalReport(string reportPath, int? sequenceNo, string groupSortBy, string output, string associationName);
        IReport CreateBowlerProfileReport(string reportPath, long bowlerId);
        IReport CreateNDCReport(string reportPath, int? sequenceNo);
    }
}
