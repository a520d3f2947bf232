/*
 * A BaseResponse with one extra settable flag, SentFirstWinLabs12TransmittalFile.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business.ImportExport.Export.Transmit.Data
{
    public class UploadFileResponse : BaseResponse
    {
        public bool SentFirstWinLabs12TransmittalFile { get; set; }
    }
}
