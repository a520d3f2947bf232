using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Validates DuplicatePersonPair entities for saving and for deletion.
    /// </summary>
    public interface IDuplicatePersonPairValidationService : IValidationService<DuplicatePersonPair>
    {
    }
}
