/*
 * Declares importing merging-association data from a file request, with progress reported through
 * a ProgressInfo callback and a MergeImportResult returned. It also counts the lines of such a
 * file and carries two settable flags, memberships and averages.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.Tournament;

namespace FENROVAN.WinLABS.Business
{
    public interface IImportMergingAssociationDataService
    {
        MergeImportResult ImportMergingAssociationDataByFileName(ImportMergingAssociationRequest mergingAssociationRequest, System.Action<FENROVANSystem.ProgressInfo> onProgress);
        int ImportMergingAssociationDataLineCount(string importMergingAssociationDataFileName);
        bool MembershipsFlag { get; set; }
        bool AveragesFlag { get; set; }
    }
}
