/*
 * Declares a people import that takes a request, a ProgressInfo callback and a completion Action,
 * and returns a long.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem;

namespace FENROVAN.WinLABS.Business
{
    public interface IImportAssociationPeopleService
    {
        long ImportAssociationPeopleByFileName(ImportAssociationPeopleRequest importAssociationPeopleRequest, System.Action<ProgressInfo> onProgress, System.Action complete);
    }
}
