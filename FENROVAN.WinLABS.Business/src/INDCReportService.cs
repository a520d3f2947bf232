/*
 * Declares NDC report work beside the shared data-change members. It builds a report row from
 * object, field, record data and before and after import values, imports an NDC file by path,
 * checks or deletes reports, and writes an entity change for a received package and sequence
 * number.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common.Configurations;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface INDCReportService : IDataChangeService<NDCReport>
    {
        NDCReport CreateNewNDCReport(string _object, string field, NDCReportRecordData ndcReportRecordData, string afterImport, string beforeImport);
        SaveResponse ImportNDCFile(string filePath);
        void DeleteExistingNDCReports(long packageReceivedId);
        bool ReportExists(long id);
        SaveResponse WriteToNDCReport(EntityBase entity, EntityBase entityBase, long packageReceivedId, int sequenceNo);
    }
}
