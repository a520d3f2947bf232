using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Validation
{
    /// <summary>
    /// Validates LocalAssociationOfficial entities for saving and for deletion.
    /// </summary>
    public interface ILocalAssociationOfficialValidationService : IValidationService<LocalAssociationOfficial>
    {
    }
}
