using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Validates Center entities for saving and for deletion.
    /// </summary>
    public interface ICenterValidationService : IValidationService<Center>
    {
    }
}
