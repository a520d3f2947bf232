using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Validates State entities for saving and for deletion.
    /// </summary>
    public interface IStateValidationService : IValidationService<State>
    {
    }
}
