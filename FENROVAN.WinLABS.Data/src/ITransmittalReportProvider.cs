/*
 * TransmittalReport provider contract. It combines the shared get, save and delete operations with
 * delete and create by sequence number, an existence check by package-received id, a file import
 * and a count.
 */
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public interface ITransmittalReportProvider :
        IProvider<TransmittalReport>, IGetProvider<TransmittalReport>,
        ISaveProvider<TransmittalReport>, IDeleteProvider<TransmittalReport>
    {
        int DeleteBySequenceNumber(int sequenceNumber);
        int CreateNewReport(int sequenceNumber);
        bool ReportExists(int packageReceivedId);
        void ImportFile(string filePath);
        int GetCount();
    }
}
