/*
 * Contract that gets sent-package responses from an association ID and a maximum sequence number,
 * and transmittal info from a national ID string.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.ImportExport.Import;

namespace FENROVAN.WinLABS.Business.IBM
{
    public interface IIbmService
    {

        PackageSentResponse GetSendPackages(int associationID, int maxSeqNum);
        List<TransmittalInfo> GetTransmittalInfo(string nationalID);
    }
}
