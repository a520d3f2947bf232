/*
 * A change response that also carries the entity being built from transmittal lines.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business
{
    public class NdcResponse : ChangeResponse
    {
        public ProcessedEntity ProcessedPackage { get; set; }
    }
}
