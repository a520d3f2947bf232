/*
 * Declares a single operation that queues any IEntity for transmitted deletions and returns a
 * BaseResponse.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IDeletedObjectService
    {
        BaseResponse AddToTransmitDeletions(IEntity entity);
    }
}
