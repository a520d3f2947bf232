using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Validation
{
    /// <summary>
    /// Validates LocalAssociation entities for saving and for deletion.
    /// </summary>
    public interface ILocalAssociationValidationService : IValidationService<LocalAssociation>
    {
    }
}
