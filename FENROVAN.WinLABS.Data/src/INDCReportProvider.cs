/*
 * Manages NDCReport records: lookups by received package ids and a count. Two deletes return an
 * int, one keyed by received package id and one by sequence number. An import reads from a file
 * path.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using System.Collections.Generic;
    using WinLABS.Data.Interfaces;


    public interface INDCReportProvider : IProvider<NDCReport>, IGetProvider<NDCReport>, ISaveProvider<NDCReport>, IDeleteProvider<NDCReport>
    {

        List<NDCReport> GetNDCReportsByPackageReceiveds(IEnumerable<long> packageReceiveds);

        List<NDCReport> GetNDCReportsByPackageReceived(long id);

        int GetCount();

        int DeleteByReceivedPackageId(long packageReceived);

        int DeleteBySequenceNumber(int sequenceNumber);

        void ImportFile(string filePath);
    }
}
