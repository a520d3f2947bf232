/*
 * Contract for TransmittalReport records over the generic data-change service. Create and delete
 * go by sequence number, the existence check by received-package id, and import by file path.
 */
using System;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface ITransmittalReportService : IDataChangeService<TransmittalReport>
    {
        SaveResponse CreateNewReport(int sequenceNo);
        int DeleteExistingTransmittalReport(int sequenceNo);
        bool ReportExists(int packageReceivedId);

        void ImportFile(String filePath);
    }
}
