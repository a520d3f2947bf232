/*
 * Contract with one call that enables auto dial and reports the outcome as a SaveResponse.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business
{
    public interface IRegistryService
    {
        SaveResponse EnableAutoDial();
    }
}
