using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Validates Association entities for saving and for deletion.
    /// </summary>
    public interface IAssociationValidationService : IValidationService<Association>
    {
    }
}
